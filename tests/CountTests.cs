/*
 * Drives the counting screens end to end through MessageBoxes. Each test sets General's static
 * options, seeds the local or server database, and registers steps for the forms it expects to
 * open. It then shows the first form modally and asserts on the rows saved and on the message
 * texts collected. xUnit builds a new instance for every test, so the constructor reinstalls the
 * database and seeds the catalogue each time. Dispose rereads the settings and clears
 * Inicio.id_inventario, which the tests change directly. Steps that open further windows go
 * through Later, so that those windows get their own steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Xunit;
using static SSMWM.Tests.MessageBoxes;

namespace SSMWM.Tests
{
    /// <summary>Taking a count: InventarioUbicacion opens InventarioCaptura, where codes are read and saved.</summary>
    public class CountTests : IDisposable
    {
        /// <summary>
        /// One per test instance; its timer answers every window shown while the test runs, and
        /// Dispose stops it before the next test.
        /// </summary>
        readonly MessageBoxes boxes = new MessageBoxes();

        public CountTests()
        {
            // The settings are read only after the reinstall, so values loaded from the settings
            // file replace anything a previous test left in them.
            FreshInstall();
            new General().lee_configuraciones();
            // The columns the splash screen adds on start.
            Local("ALTER TABLE Inventario ADD COLUMN fecha_caducidad NVARCHAR(100)");
            Local("ALTER TABLE Inventario ADD COLUMN codigo4 NVARCHAR(100)");
            Local("ALTER TABLE catalogo ADD COLUMN codigo4 NVARCHAR(100)");
            // 7501 carries the alternate code A1 in barras_2; the duplicates test gives a second
            // product that same code.
            Local("INSERT INTO catalogo (sku, barras_2, descripcion, precio, seriado) VALUES ('7501', 'A1', 'Agua 1L', 10, 'NO')");
            Local("INSERT INTO catalogo (sku, descripcion, precio, seriado) VALUES ('7502', 'Jabón', 5, 'NO')");
            // TV01 is seriado 'SI', so counting it opens NumerosSerieForm for serial numbers
            // instead of asking for a quantity.
            Local("INSERT INTO catalogo (sku, descripcion, precio, seriado) VALUES ('TV01', 'Televisor', 3000, 'SI')");
        }

        /// <summary>
        /// Stopping the timer first keeps it from answering windows of the next test. Rereading the
        /// settings restores the values loaded from the file after a test has assigned some of them
        /// directly.
        /// </summary>
        public void Dispose()
        {
            boxes.Dispose();
            new General().lee_configuraciones();
            Inicio.id_inventario = null;
        }

        /// <summary>The rows of a query, each as its values joined by commas, rows joined by " | ".</summary>
        static string Rows(DataTable dt)
        {
            // DBNull values join as empty text, which is why unset columns appear as ",," in the
            // expected strings. For example, rows (7501, 3) and (7502, 2) give "7501,3 | 7502,2",
            // and an empty table gives "".
            var rows = new List<string>();
            foreach (DataRow r in dt.Rows) rows.Add(string.Join(",", r.ItemArray));
            return string.Join(" | ", rows);
        }

        /// <summary>Scans a code (ending in Enter) and, when a quantity is given, types it and presses Enter.</summary>
        static void Count(Form f, string code, string quantity = null)
        {
            Type(f, "txtCodigo", code, true);
            // Without a quantity only the code is entered, as the serial product and the refused
            // unknown code need.
            if (quantity != null) Type(f, "txtCantidad", quantity, true);
        }

        /// <summary>Opens the counting screen as InventarioUbicacion does, for Ana in Bodega 1.</summary>
        static void Capture(Action<Form> step, MessageBoxes boxes)
        {
            // The step runs through Later, then the first toolbar item is tapped; the tests use
            // that tap to leave each screen so that ShowDialog below can return.
            boxes.When("InventarioCaptura", Later(f => { step(f); Menu(f, 0); }));
            // Opened directly with the user and warehouse names the location screen would pass;
            // the remaining arguments stay at 0 and empty.
            new InventarioCaptura(0, "Ana", "Bodega 1", "", "").ShowDialog();
        }

        /// <summary>
        /// Covers the full path: the location screen and a location picked from
        /// InventarioUbicaciones, then a known code, a code with lot and expiry, an unknown code
        /// forced into the catalogue, and a serial product with two numbers.
        /// </summary>
        [Fact]
        public void A_count_of_several_codes_an_unknown_one_and_a_serial_product_lands_in_Inventario()
        {
            // Every location, lot, expiry, catalogue-check, forced-code and serial option is on,
            // so each of those fields is asked for and saved.
            General.solicitar_ubicacion = General.solicitar_sububicacion = General.lote = General.fecha_caducidad = 1;
            General.validar_catalogo = General.codigos_forzados = General.descripcion_codigo_forzado = General.n_series = 1;
            // A prior count at Pasillo 1 gives InventarioUbicaciones a location to list. Being the
            // first row, it has id 1, which the final query skips with id_inventario > 1.
            Local("INSERT INTO Inventario (sku, cantidad, ubicacion, nombre_almacen) VALUES ('7501', 4, 'Pasillo 1', 'Bodega 1')");
            boxes.When("InventarioUbicacion", Later(f =>
            {
                Type(f, "txtUsuario", "Ana");
                Type(f, "comboAlmacen", "Bodega 1");
                Click(f, "INICIAR");
                Menu(f, 0);
            })).When("InventarioUbicaciones", f =>
            {
                // The grid sits behind private fields. The click on column 2 of row 0 picks the
                // only listed location, Pasillo 1, which every saved row then carries.
                var grid = (DataGridView)Field(Field(f, "lstDatos"), "grid");
                Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(2, 0));
            }).When("InventarioCaptura", Later(f =>
            {
                // Typed once and saved with each non-serial count; the serial rows come out
                // without it.
                Type(f, "txtSububicacion", "Anaquel 2");
                Count(f, "7501", "3");
                // 7502 is entered step by step because the lot and expiry must be filled after the
                // code and before the quantity's Enter, which saves the row with both.
                Type(f, "txtCodigo", "7502", true);
                Type(f, "txtLote", "L-9");
                Type(f, "txtCaducidad", "2027-01-31");
                Type(f, "txtCantidad", "2", true);
                // 999 is not in the catalogue. With forced codes allowed, CodigoForzadoNuevo asks
                // for its description, and the row is saved as Galletas with forzado 1.
                Count(f, "999", "1");
                // Opens NumerosSerieForm; each serial number typed there becomes its own row of
                // quantity 1.
                Count(f, "TV01");
                Click(f, "btnGuardar");
                Menu(f, 0);
            })).When("CodigoForzadoNuevo", f =>
            {
                Type(f, "txtDato", "Galletas");
                Click(f, "btn_guardar");
            }).When("NumerosSerieForm", f =>
            {
                // Each number is confirmed with Enter. Ordered by id, the assertion lists SN-2
                // ahead of SN-1.
                Type(f, "txt_dato", "SN-1", true);
                Type(f, "txt_dato", "SN-2", true);
                Click(f, "btn_guardar");
            });

            // Only this window is opened here; every later one is handled by the steps above, and
            // ShowDialog returns once all have closed.
            new InventarioUbicacion().ShowDialog();

            // Catalogue rows carry forzado 0 and the forced row 1, while the serial rows leave
            // forzado, lot and expiry null.
            Assert.Equal("7501,3,Agua 1L,Pasillo 1,Anaquel 2,Bodega 1,Ana,,,,0 | " +
                "7502,2,Jabón,Pasillo 1,Anaquel 2,Bodega 1,Ana,,L-9,2027-01-31,0 | " +
                "999,1,Galletas,Pasillo 1,Anaquel 2,Bodega 1,Ana,,,,1 | " +
                "TV01,1,Televisor,Pasillo 1,,Bodega 1,Ana,SN-2,,, | " +
                "TV01,1,Televisor,Pasillo 1,,Bodega 1,Ana,SN-1,,,",
                Rows(DataTables.dtGeneralSQLCE("SELECT sku, cantidad, descripcion, ubicacion, ubicacion_2, nombre_almacen, usuario, " +
                    "n_serie, lote, fecha_caducidad, forzado FROM Inventario WHERE id_inventario > 1 ORDER BY id_inventario")));
            // The unknown code joined the catalogue, so the next reading of it finds it.
            Assert.Equal("Galletas,1", Rows(DataTables.dtGeneralSQLCE("SELECT descripcion, forzado FROM catalogo WHERE sku='999'")));
            // No message box appeared during the whole count.
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void The_settings_refuse_an_unknown_code_a_zero_or_negative_quantity_and_a_missing_location()
        {
            // Catalogue validation plus a mandatory location; each refusal below should produce
            // exactly one message.
            General.validar_catalogo = 1;
            General.solicitar_ubicacion = General.ubicacion_obligatoria = 1;
            Capture(f =>
            {
                // The unknown code is refused as soon as it is read, before any quantity is asked.
                Count(f, "999");
                Type(f, "txtUbicacion", "Pasillo 1");
                // With a location present, 0 gives the greater-than-zero message, and -2 then
                // gives the separate negative message.
                Count(f, "7501", "0");
                Type(f, "txtCantidad", "-2", true);
                // Clearing the location before an otherwise valid quantity gives the
                // missing-location message.
                Type(f, "txtUbicacion", "");
                Type(f, "txtCantidad", "2", true);
            }, boxes);

            Assert.Equal("El código 999 no está registrado en el catálogo de productos.\n" +
                "La cantidad debe ser mayor a cero.\nNo se permiten cantidades negativas.\n" +
                "Captura la ubicación para continuar.\n", boxes.Text);
            // Nothing was saved: no count at all, and no catalogue row for 999.
            Assert.Equal("", Rows(DataTables.dtGeneralSQLCE("SELECT sku FROM Inventario UNION ALL SELECT sku FROM catalogo WHERE sku='999'")));
        }

        [Fact]
        public void Alternate_codes_unchecked_in_the_reading_settings_stay_unchecked()
        {
            // The file is kept as text and written back in finally, since the test changes it on
            // disk.
            string file = Path.Combine(General.ruta_app, "SystemSettings.xml");
            string saved = File.ReadAllText(file);
            try
            {
                // The server's settings ask for a name for forced codes, which also checks the box.
                var xml = new XmlDocument();
                xml.Load(file);
                xml.SelectSingleNode("parametros/toma_inventario/descripcion_codigo_forzado").InnerText = "1";
                xml.Save(file);
                new General().lee_configuraciones();
                boxes.When("PanelConfigLectura", Later(f =>
                {
                    ((Resco.UIElements.UICheckBox)Field(f, "chk_cod_alternos")).Checked = false;
                    Click(f, "btn_guardar");
                }));
                // The step unchecks alternate codes and saves while the forced-code setting is on.
                new PanelConfigLectura().ShowDialog();

                // A new panel shows the box as saved, so it proves the unchecked choice survived
                // the save.
                Assert.False(((Resco.UIElements.UICheckBox)Field(new PanelConfigLectura(), "chk_cod_alternos")).Checked);
                Assert.Equal("Los parametros fueron guardados exitosamente.\n", boxes.Text);
            }
            finally
            {
                File.WriteAllText(file, saved);
            }
        }

        [Fact]
        public void The_number_pad_refuses_a_quantity_too_long_for_a_decimal()
        {
            string error = null, mensaje = null;
            boxes.When("tecladoNumerico", f =>
            {
                // Thirty nines exceed decimal's range (about 7.9 × 10^28, at most 29 digits), so
                // parsing this quantity would overflow.
                for (int i = 0; i < 30; i++) Click(f, "btn9");
                // Click invokes the handler by reflection, so any exception arrives wrapped in
                // TargetInvocationException. Its inner type is recorded, and the test asserts that
                // none occurred.
                try { Click(f, "btnAceptar"); } catch (Exception x) { error = x.InnerException.GetType().Name; }
                mensaje = ((Resco.UIElements.UITextBox)Field(f, "lblMensaje")).Text;
                Click(f, "btnCancelar");
            });
            // btnCantidad opens tecladoNumerico, whose step above runs inside that dialog.
            Capture(f => Click(f, "btnCantidad"), boxes);

            Assert.Null(error);
            Assert.Equal("La cantidad es demasiado grande", mensaje);
        }

        [Fact]
        public void A_code_of_several_products_is_counted_as_the_one_picked_in_InventarioDuplicados()
        {
            General.opcion_busqueda = 2;
            // 7509 gets A1 as codigo_barras while 7501 already has A1 in barras_2, so reading A1
            // matches two products.
            Local("INSERT INTO catalogo (sku, codigo_barras, descripcion, precio, seriado) VALUES ('7509', 'A1', 'Agua 1L caja', 60, 'NO')");
            boxes.When("InventarioDuplicados", f =>
            {
                var grid = (DataGridView)Field(Field(f, "lstDatos"), "grid");
                // Row 1 of the duplicates list is 7509, which the saved count then carries with
                // its own description.
                Call(grid, "OnCellContentClick", new DataGridViewCellEventArgs(4, 1));
            });
            Capture(f => Count(f, "A1", "6"), boxes);

            Assert.Equal("7509,6,Agua 1L caja", Rows(DataTables.dtGeneralSQLCE("SELECT sku, cantidad, descripcion FROM Inventario")));
            Assert.Equal("", boxes.Text);
        }

        [Fact]
        public void In_remote_mode_the_count_is_read_from_productos_and_saved_in_server_inventario()
        {
            // Remote mode for server inventory 41 and user id 7; Dispose clears id_inventario
            // afterwards.
            General.inventario_remoto = "1";
            Inicio.id_inventario = "41";
            LoginForm.id_usuario = "7";
            // Product 900 has 7501 as codigo_1 in inventory 41, so that count links to it; 888 has
            // no product yet.
            Server("INSERT INTO productos (id_producto, inventario, codigo_1, descripcion, precio) VALUES (900, 41, '7501', 'Agua 1L', 10)");

            Capture(f => { Count(f, "7501", "3"); Count(f, "888", "1"); }, boxes);

            var bd = new ConexionBD();
            bd.AbreConMySQL();
            var dt = new DataTable();
            // The join shows each server count tied to a product row. 888 got a new product with
            // forzado 1 and the description Código forzado.
            new MySqlDataAdapter("SELECT i.codigo_1, i.cantidad, i.descripcion, i.nombre_almacen, i.nombre_usuario, i.usuario, i.forzado, p.forzado " +
                "FROM inventario i JOIN productos p ON p.id_producto = i.id_producto WHERE i.inventario = 41 ORDER BY i.id_registro", bd.ConexionMySQL).Fill(dt);
            bd.CierraConMySQL();
            // Quantities come back from the server as 3.00 and 1.00, and usuario holds
            // LoginForm.id_usuario.
            Assert.Equal("7501,3.00,Agua 1L,Bodega 1,Ana,7,0,0 | 888,1.00,Código forzado,Bodega 1,Ana,7,1,1", Rows(dt));
            // Remote counts leave the local Inventario table empty.
            Assert.Equal("", Rows(DataTables.dtGeneralSQLCE("SELECT sku FROM Inventario")));
            Assert.Equal("", boxes.Text);
        }
    }
}
