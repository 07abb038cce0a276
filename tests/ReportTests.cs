/*
 * Tests the reports screen on four local counts: 8 of A1 over two locations and 7 of B2 (6 typed
 * plus one serial), totalling 15 units worth 57.50. The constructor saves the settings file,
 * reinstalls, and runs the splash screen up to the login so its columns exist. It then seeds the
 * catalogue and the counts; Dispose restores the settings file. Run shows a form with a step
 * registered by On, Exporta drives the export dialogs, Ajusta edits settings, and Servidor reads
 * server values. Tests then assert on grids, files, server rows and the collected messages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Resco.Controls.CommonControls;
using Resco.Controls.SmartGrid;
using Xunit;
using static SSMWM.Tests.MessageBoxes;

namespace SSMWM.Tests
{
    /// <summary>
    /// The reports screen (main menu → panelExportacion) on counts taken: the four reports, export
    /// to files and to the server, ticket printing and deleting the counts.
    /// </summary>
    public class ReportTests : IDisposable
    {
        readonly MessageBoxes boxes = new MessageBoxes();
        readonly string settingsFile = Path.Combine(General.ruta_app, "SystemSettings.xml");
        readonly string settings;
        /// <summary>
        /// Formatted with the current culture for 57.5, that is 8 × 5 for A1 plus 7 × 2.5 for B2,
        /// as the screens show it.
        /// </summary>
        static readonly string Dinero = string.Format("{0:C2}", 57.5m);

        /// <summary>
        /// A fresh install started up to the login (the splash screen adds its columns), a
        /// catalogue of three products and four counts: three typed on the counting screen and one
        /// serial number. The user is an admin.
        /// </summary>
        public ReportTests()
        {
            // Read before the reinstall, so Dispose can put back the file as it was.
            settings = File.ReadAllText(settingsFile);
            MessageBoxes.FreshInstall();
            new General().lee_configuraciones();
            Local("INSERT INTO usuarios (id_usuario, usuario, admin) VALUES ('1', 'ana', '0')"); // else the login lets admin in at once
            // The login is closed as soon as it shows, so the splash screen's ShowDialog returns
            // without anyone logging in.
            boxes.When("LoginForm", f => f.Close());
            new SplashScreen().ShowDialog();
            // Set directly, since the login was skipped; the non-admin test sets it back to 0.
            LoginForm.es_admin = 1;
            // cantidad_teorica (10, 4, 3) is what the differences report compares against; C3 is
            // never counted.
            Local("INSERT INTO catalogo (sku,barras_2,barras_3,descripcion,precio,seriado,forzado,cantidad_teorica) VALUES " +
                "('A1','','','Tornillo',5,'NO','0',10), ('B2','','','Tuerca',2.5,'SI','0',4), ('C3','','','Clavo',1,'NO','0',3)");
            Cuenta("A1", "Tornillo", 5m, 3m, "L1");
            Cuenta("A1", "Tornillo", 5m, 5m, "L2");
            Cuenta("B2", "Tuerca", 2.5m, 6m, "L1");
            // The serial count of B2, S-1, inserted without a forzado value; it is the fourth row
            // in id order.
            Local("INSERT INTO Inventario (sku,barras_2,cantidad,descripcion,ubicacion,precio,proveedor,categoria,almacen,nombre_almacen,id_conteo,barras_3,usuario,id_server,um,lote,fecha,hora,n_serie,inventario,fecha_caducidad,codigo4) " +
                "VALUES ('B2','','1','Tuerca','L1',2.5,'','Ferretería','','Central','','','ana','','PZ','','2024-05-01','10:04:00 AM','S-1','','','')");
        }

        public void Dispose()
        {
            boxes.Dispose();
            File.WriteAllText(settingsFile, settings);
            new General().lee_configuraciones();
        }

        [Fact]
        public void The_four_reports_total_and_compare_the_counts_taken()
        {
            var grids = new List<string>[4];
            var totals = new string[4];
            Run(new panelExportacion(), f =>
            {
                // Each report type is picked in turn, and its grid and totals are read right after
                // the index changes.
                for (int i = 0; i < 4; i++)
                {
                    ((ComboBox)Field(f, "combo_tipo_reporte")).SelectedIndex = i;
                    grids[i] = Grid(f);
                    totals[i] = ((Label)Field(f, "lbl_conteo_total")).Text + " / " + ((Label)Field(f, "lbl_valor_inventario")).Text;
                }
            });
            // Per-product totals: A1 8 × 5 = 40 and B2 7 × 2.5 = 17.5.
            Assert.Equal(new[] { "8|A1|||Tornillo|5|40", "7|B2|||Tuerca|2.5|17.5" }, grids[0]);
            Assert.Equal("Conteo total: 15.00 / Valor de inventario: " + Dinero, totals[0]);
            // Per-location rows: A1 at L1 and L2 are checked exactly, while for B2 only the
            // quantities' sum, 6 + 1 = 7, is checked.
            Assert.Equal(new[] { "3|A1|||Tornillo|5|15|L1||Central", "5|A1|||Tornillo|5|25|L2||Central" }, grids[1].Take(2));
            Assert.Equal(7, grids[1].Skip(2).Sum(r => int.Parse(r.Split('|')[0])));
            Assert.Equal("Conteo total: 15.00 / Valor de inventario: " + Dinero, totals[1]);
            // One row per count, in insertion order; the serial row carries S-1.
            Assert.Equal(new[] { "3", "5", "6", "1" }, grids[2].Select(r => r.Split('|')[0]));
            Assert.Equal("1|B2|||Tuerca|||S-1|2.5|2.5|L1||Central|ana|2024-05-01|10:04:00 AM|", grids[2][3]);
            Assert.Equal("Conteo total: 15.00 / Valor de inventario: " + Dinero, totals[2]);
            // A1 counted 8 against 10 gives -2, and 40 − 50 = -10 in value. B2 counted 7 against 4
            // gives 3, and 17.5 − 10 = 7.5.
            Assert.Equal(new[] { "A1|||Tornillo|5|8|10|-2|40|50|-10", "B2|||Tuerca|2.5|7|4|3|17.5|10|7.5" }, grids[3]);
            Assert.Equal("Conteo real total: 15.00 / Valor real de inventario: " + Dinero, totals[3]);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void The_differences_report_sums_a_sku_counted_under_two_barcodes()
        {
            // Gives the L2 count of A1 a different barras_2, so the same sku appears under two
            // barcodes.
            Local("UPDATE Inventario SET barras_2='A1-X' WHERE sku='A1' AND ubicacion='L2'");
            List<string> grid = null;
            Run(new panelExportacion(), f =>
            {
                ((ComboBox)Field(f, "combo_tipo_reporte")).SelectedIndex = 3;
                grid = Grid(f);
            });
            // Still one A1 row with all 8 units.
            Assert.Equal("A1|||Tornillo|5|8|10|-2|40|50|-10", grid[0]);
        }

        [Fact]
        public void Export_writes_the_report_on_screen_to_a_CSV_file()
        {
            string archivo = null;
            // The export options dialog is accepted as it opens, keeping its default choice.
            On("MenuOpcionesExportacion", m => Click(m, "btnAceptar"));
            Run(new panelExportacion(), f =>
            {
                // The output name is read from the panel before exporting, to find the file
                // written.
                archivo = DirectoriosExtras.ruta_inventarios + Field(f, "nombre_archivo_salida") + ".csv";
                ((Button)Field(f, "btnExportar")).PerformClick();
            });
            string[] lineas = File.ReadAllLines(archivo);
            Assert.Equal("Cantidad,Codigo1,Codigo2,Codigo3,Descripcion,Lote,FechaCaducidad,NSerie,PrecioVenta,Importe,Ubicacion,SubUbicacion,NombreAlmacen,NombreUsuario,FechaCaptura,HoraCaptura,Forzado", lineas[0]);
            Assert.Equal("1,B2,,,Tuerca,,,S-1,2.5,2.5,L1,,Central,ana,2024-05-01,10:04:00 AM", lineas[4]);
            // The total is written as a quoted line, the second from the end.
            Assert.Equal("\"Conteo total: 15.00\"", lineas[lineas.Length - 2]);
            Assert.Contains("Se ha exportado el archivo", boxes.Text);
        }

        [Fact]
        public void Export_to_TXT_splits_the_cells_with_each_delimiter_choice_and_keeps_it()
        {
            // Maps each delimiter choice, as the combo lists it, to the text it should put between
            // cells.
            var elecciones = new Dictionary<string, string> { { ",", "," }, { ";", ";" }, { "|", "|" }, { "Tab", "\t" }, { "2 Tab", "\t\t" } };
            On("MenuOpcionesExportacion", m => Click(m, "btnAceptar"));
            foreach (var d in elecciones)
                for (int vez = 0; vez < 2; vez++) // picked on the screen, then kept for the next time it opens
                {
                    string[] lineas = null;
                    Run(new panelExportacion(), f =>
                    {
                        ((ComboBox)Field(f, "combo_tipo_reporte")).SelectedIndex = 0;
                        ((ComboBox)Field(f, "combo_tipo_archivo")).SelectedIndex = 1;
                        // Only the first run picks the delimiter; the second opens a new panel
                        // without touching it, so equal lines prove the choice was kept.
                        if (vez == 0) ((ComboBox)Field(f, "txt_delimitador")).SelectedItem = d.Key;
                        string archivo = DirectoriosExtras.ruta_inventarios + Field(f, "nombre_archivo_salida") + ".txt";
                        ((Button)Field(f, "btnExportar")).PerformClick();
                        lineas = File.ReadAllLines(archivo);
                    });
                    Assert.Equal(string.Join(d.Value, "Cantidad", "Codigo1", "Codigo2", "Codigo3", "Descripcion", "PrecioVenta", "Importe"), lineas[0]);
                    // The empty second and third codes show up as adjacent delimiters.
                    Assert.Equal(string.Join(d.Value, "8", "A1", "", "", "Tornillo", "5", "40"), lineas[1]);
                }
        }

        [Fact]
        public void A_ticket_prints_on_the_printer_of_each_brand()
        {
            string puerto = Path.Combine(General.ruta_app, "ticket.prn");
            string itc = Path.Combine(General.ruta_app, "ITC_CONFIG.xml");
            string itcAntes = File.Exists(itc) ? File.ReadAllText(itc) : null;
            // Port7 is pointed at the port file with the PR2Bt_37COL printer bound to it; any
            // previous file is kept and put back in finally.
            File.WriteAllText(itc, "<LinePrinterConfig><PrinterPorts><Port7 PORT=\"" + puerto + "\"/></PrinterPorts>" +
                "<Printers><Printer ID=\"PR2Bt_37COL\" PORT=\"Port7\"/></Printers></LinePrinterConfig>");
            var tickets = new Dictionary<string, string>();
            try
            {
                // Each entry is brand|model, as saved in the settings.
                foreach (var impresora in new[] { "Zebra|CPCL (Zebra)", "Intermec|PR2Bt_37COL", "ESCPOS|ESC/POS" })
                {
                    // Emptied before each brand, so each ticket is read alone.
                    File.WriteAllText(puerto, "");
                    Ajusta("impresion/impresora_tickets/marca", impresora.Split('|')[0], "impresion/impresora_tickets/modelo", impresora.Split('|')[1],
                        "impresion/impresora_tickets/puerto", puerto);
                    Run(new panelExportacion(), f => ((Button)Field(f, "btnImprimir")).PerformClick());
                    tickets[impresora.Split('|')[0]] = File.ReadAllText(puerto);
                }
            }
            finally
            {
                if (itcAntes == null) File.Delete(itc); else File.WriteAllText(itc, itcAntes);
                File.Delete(puerto);
            }
            // Each brand's ticket lists A1 with 8 and B2 with 7, followed by the 15.00 total.
            Assert.StartsWith("! 0 200 200 461 1\r\nT 5 0 25 25 REPORTE GENERAL\r\n", tickets["Zebra"]);
            Assert.Contains("T 7 0 25 180 Tornillo\r\nT 5 0 25 205 8.00      A1\r\nT 7 0 25 233 Tuerca\r\nT 5 0 25 258 7.00      B2\r\n", tickets["Zebra"]);
            Assert.EndsWith("T 7 0 25 311 Conteo total: 15.00\r\nT 7 0 25 336 Valor de inventario: " + Dinero + "\r\nT 7 0 25 361 __\r\nPRINT\r\n", tickets["Zebra"]);
            Assert.StartsWith("\u001bEZ{LP}\r\n\r\nREPORTE DE INVENTARIO\r\n", tickets["Intermec"]);
            Assert.EndsWith("\r\n8          A1\r\nTornillo\r\n7          B2\r\nTuerca\r\n\r\n********************************\r\n Conteo total: 15.00\r\n__ \r\n" +
                string.Concat(Enumerable.Repeat("\r\n", 7)), tickets["Intermec"]);
            Assert.Contains("Conteo total: 15.00\r\nValor de inventario: " + Dinero + "\r\n", tickets["ESCPOS"]);
            Assert.Contains("\x1b!\x01Tornillo \r\n\x1b!\b8        A1\r\n\x1b!\x01Tuerca \r\n\x1b!\b7        B2\r\n", tickets["ESCPOS"]);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void An_admin_deletes_the_counts_after_saying_yes()
        {
            bool abierta = false;
            var grids = new List<List<string>>();
            // Queued in the order the confirmations appear: the first delete is refused, the
            // second accepted.
            boxes.Answers.Enqueue(DialogResult.No);
            boxes.Answers.Enqueue(DialogResult.Yes);
            Run(new panelExportacion(), f =>
            {
                Tap(f, "toolbarItem6");
                grids.Add(Grid(f));
                Tap(f, "toolbarItem6");
                grids.Add(Grid(f));
                // The panel is still open after deleting.
                abierta = f.Visible;
            });
            // After No the grid still has four rows; after Yes it is empty.
            Assert.Equal(4, grids[0].Count);
            Assert.Empty(grids[1]);
            Assert.True(abierta);
            Assert.Equal(0, DataTables.dtGeneralSQLCE("SELECT * FROM Inventario").Rows.Count);
            Assert.Contains("Los registros fueron eliminados exitosamente", boxes.Text);
        }

        [Fact]
        public void Other_users_can_neither_delete_nor_export_the_counts()
        {
            // With admin off, the delete and the export are tried as before.
            LoginForm.es_admin = 0;
            On("MenuOpcionesExportacion", m => Click(m, "btnAceptar"));
            Run(new panelExportacion(), f =>
            {
                Tap(f, "toolbarItem6");
                ((Button)Field(f, "btnExportar")).PerformClick();
            });
            // Both were refused without a message: all four counts remain.
            Assert.Equal(4, DataTables.dtGeneralSQLCE("SELECT * FROM Inventario").Rows.Count);
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void The_counts_go_to_the_server_inventory_and_leave_the_device()
        {
            // Both statements run in one command, and ExecuteScalar returns the new inventory's id
            // from the SELECT.
            string id = Servidor("INSERT INTO inventarios (nombre_inventario) VALUES ('Anual'); SELECT LAST_INSERT_ID();");
            Exporta("127.0.0.1", id);
            // Neither code existed on the server, so both products are created with forzado 1.
            Assert.Equal("A1 1;B2 1", Servidor("SELECT GROUP_CONCAT(codigo_1, ' ', forzado ORDER BY codigo_1 SEPARATOR ';') FROM productos WHERE inventario=" + id));
            // One row per sku and location: A1 is split over L1 and L2, and B2's two counts are
            // merged into 7 at L1.
            Assert.Equal("A1 L1 3.00;A1 L2 5.00;B2 L1 7.00", Servidor("SELECT GROUP_CONCAT(codigo_1, ' ', ubicacion_1, ' ', cantidad ORDER BY codigo_1, ubicacion_1 SEPARATOR ';') FROM inventario WHERE inventario=" + id));
            // inventario_detalle keeps all four counts, summing to 15, including serial S-1.
            Assert.Equal("4 15.00 S-1", Servidor("SELECT CONCAT(COUNT(*), ' ', SUM(d.cantidad), ' ', MAX(d.n_serie)) FROM inventario_detalle d " +
                "JOIN inventario i ON i.id_registro=d.id_registro AND i.id_producto=d.id_producto WHERE d.inventario=" + id));
            // The device keeps no counts after a successful export.
            Assert.Equal(0, DataTables.dtGeneralSQLCE("SELECT * FROM Inventario").Rows.Count);
            Assert.Contains("La exportación al sevidor fue exitosa.", boxes.Text);
        }

        [Fact]
        public void A_second_export_adds_to_the_server_products_and_totals_already_there()
        {
            string id = Servidor("INSERT INTO inventarios (nombre_inventario) VALUES ('Semanal'); SELECT LAST_INSERT_ID();");
            // A1 already exists on the server with 2 units at L1 and forzado left at its default.
            string a1 = Servidor("INSERT INTO productos (inventario, codigo_1, descripcion, precio) VALUES (" + id + ", 'A1', 'Tornillo', 5); SELECT LAST_INSERT_ID();");
            Servidor("INSERT INTO inventario (inventario, id_producto, codigo_1, cantidad, ubicacion_1, nombre_almacen) VALUES (" + id + ", " + a1 + ", 'A1', 2, 'L1', 'Central')");
            Exporta("127.0.0.1", id);
            // A1 keeps forzado 0, while B2, created by the export, gets 1.
            Assert.Equal("A1 0;B2 1", Servidor("SELECT GROUP_CONCAT(codigo_1, ' ', forzado ORDER BY codigo_1 SEPARATOR ';') FROM productos WHERE inventario=" + id));
            // The L1 row grows to 2 + 3 = 5 on the existing product id rather than a new one.
            Assert.Equal("A1 L1 5.00 " + a1, Servidor("SELECT CONCAT(codigo_1, ' ', ubicacion_1, ' ', cantidad, ' ', id_producto) FROM inventario WHERE inventario=" + id + " AND ubicacion_1='L1' AND codigo_1='A1'"));
        }

        [Fact]
        public void A_product_new_to_the_server_that_shares_only_its_first_code_gets_the_counts()
        {
            string id = Servidor("INSERT INTO inventarios (nombre_inventario) VALUES ('Quincenal'); SELECT LAST_INSERT_ID();");
            // A1 exists with codigo_2 A1-X, while the local counts have an empty barras_2.
            Servidor("INSERT INTO productos (inventario, codigo_1, codigo_2, descripcion, precio) VALUES (" + id + ", 'A1', 'A1-X', 'Tornillo', 5)");
            Exporta("127.0.0.1", id);
            // All three aggregated rows and all four detail rows join a product whose codigo_2
            // equals the row's own.
            Assert.Equal("3", Servidor("SELECT COUNT(*) FROM inventario i JOIN productos p ON p.id_producto=i.id_producto AND p.codigo_2=i.codigo_2 WHERE i.inventario=" + id));
            Assert.Equal("4", Servidor("SELECT COUNT(*) FROM inventario_detalle d JOIN productos p ON p.id_producto=d.id_producto AND p.codigo_2=d.codigo_2 WHERE d.inventario=" + id));
        }

        [Fact]
        public void A_count_the_server_refuses_stays_on_the_device_with_the_counts_after_it()
        {
            string id = Servidor("INSERT INTO inventarios (nombre_inventario) VALUES ('Diario'); SELECT LAST_INSERT_ID();");
            Local("UPDATE Inventario SET lote=@p0 WHERE sku='B2' AND cantidad=6", new string('7', 60)); // longer than the server's lote
            Exporta("127.0.0.1", id);
            // B2's count of 6 and the serial count after it stay on the device; the two A1 counts
            // before it left.
            Assert.Equal(new[] { "B2 6", "B2 1" }, DataTables.dtGeneralSQLCE("SELECT sku, cantidad FROM Inventario ORDER BY id_inventario").Rows
                .Cast<System.Data.DataRow>().Select(r => r[0] + " " + r[1]));
            // The two A1 counts exported before the refusal reached inventario_detalle.
            Assert.Equal("2", Servidor("SELECT COUNT(*) FROM inventario_detalle WHERE inventario=" + id));
            // The server's error text is shown to the user.
            Assert.Contains("Data too long for column 'lote'", boxes.Text);
        }

        [Fact]
        public void The_server_export_needs_an_inventory_that_exists_and_a_yes()
        {
            string id = Servidor("INSERT INTO inventarios (nombre_inventario) VALUES ('Mensual'); SELECT LAST_INSERT_ID();");
            // Empty id, an id with no inventory (999), and a valid id refused with No.
            Exporta("127.0.0.1", "");
            Exporta("127.0.0.1", "999");
            Exporta("127.0.0.1", id, DialogResult.No);
            Assert.Contains("Captura el ID del inventario para continuar.", boxes.Text);
            Assert.Contains("El ID del inventario seleccionado no existe", boxes.Text);
            // None of the three attempts removed a local count or exported one.
            Assert.Equal(4, DataTables.dtGeneralSQLCE("SELECT * FROM Inventario").Rows.Count);
            Assert.Equal("0", Servidor("SELECT COUNT(*) FROM inventario_detalle WHERE inventario=" + id));
        }

        // ---- helpers ----

        /// <summary>Shows a form modally as its caller does, runs the step on it, then closes it.</summary>
        void Run(Form form, Action<Form> step)
        {
            // Exceptions in the step are captured instead of escaping the modal loop. DialogResult
            // is set in every case, which closes the form. Throw rethrows after ShowDialog
            // returns, with the original stack trace.
            ExceptionDispatchInfo error = null;
            On(form.GetType().Name, f =>
            {
                try { step(f); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                f.DialogResult = DialogResult.Cancel;
            });
            form.ShowDialog();
            error?.Throw();
        }

        /// <summary>Like boxes.When, but the step runs once the timer's tick is over, so that the
        /// dialogs it opens get their own steps.</summary>
        void On(string form, Action<Form> step) => boxes.When(form, Later(step));

        /// <summary>From the reports screen: Export, "send to the server", host and inventory id
        /// typed, the export started and its question answered; Salir if the panel stays open.</summary>
        void Exporta(string host, string id, DialogResult respuesta = DialogResult.Yes)
        {
            // Queued first, so it answers the first message box that shows, normally the export
            // question.
            boxes.Answers.Enqueue(respuesta);
            On("MenuOpcionesExportacion", m => { Click(m, "radioServidor"); Click(m, "btnAceptar"); });
            On("PanelExportacionServidor", p =>
            {
                Type(p, "txtHost", host);
                Type(p, "txtIdInventario", id);
                Click(p, "btn_sincronizar");
                // If the sync did not close the panel with OK, its first toolbar item is tapped to
                // leave it, so the outer Run can return.
                if (p.DialogResult != DialogResult.OK) Tap(p, "toolbarItem1");
            });
            Run(new panelExportacion(), f => ((Button)Field(f, "btnExportar")).PerformClick());
        }

        /// <summary>Sets settings as the program's settings screens do, and reads them again.</summary>
        void Ajusta(params string[] valores)
        {
            var xml = new XmlDocument();
            xml.Load(settingsFile);
            // Arguments come in pairs, a path under parametros and its value; an odd count throws
            // on the missing value.
            for (int i = 0; i < valores.Length; i += 2) xml.SelectSingleNode("parametros/" + valores[i]).InnerText = valores[i + 1];
            xml.Save(settingsFile);
            new General().lee_configuraciones();
        }

        /// <summary>Taps an item of a form's toolbar.</summary>
        static void Tap(Form f, string item) =>
            ((Button)typeof(ToolbarItem).GetProperty("Button", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(f, item))).PerformClick();

        /// <summary>Runs SQL on the server and returns the first value, as text.</summary>
        static string Servidor(string sql)
        {
            var bd = new ConexionBD();
            bd.AbreConMySQL();
            // Null when there is no value.
            string valor = new MySqlCommand(sql, bd.ConexionMySQL).ExecuteScalar()?.ToString();
            bd.CierraConMySQL();
            return valor;
        }

        /// <summary>
        /// Every cell's Data joined by "|", one string per row, so empty cells show as adjacent
        /// bars.
        /// </summary>
        static List<string> Grid(Form f)
        {
            var g = (SmartGrid)Field(f, "smartGrid");
            return Enumerable.Range(0, g.Rows.Count)
                .Select(r => string.Join("|", Enumerable.Range(0, g.Columns.Count).Select(c => g.Cells[r, c].Data.ToString()))).ToList();
        }

        /// <summary>A count saved as the counting screen saves it (local mode).</summary>
        static void Cuenta(string sku, string descripcion, decimal precio, decimal cantidad, string ubicacion) =>
            Local("INSERT INTO Inventario (sku,barras_2,cantidad,descripcion,ubicacion,ubicacion_2,precio,proveedor,categoria,almacen,nombre_almacen,id_conteo,barras_3,usuario,id_server,um,lote,fecha,hora,n_serie,inventario,fecha_caducidad,codigo4,forzado) " +
                "VALUES (@p0,'',@p1,@p2,@p3,'',@p4,'','Ferretería','','Central','','','ana','','PZ','','2024-05-01','10:00:00 AM','','','','','0')",
                sku, cantidad, descripcion, ubicacion, precio);
    }
}
