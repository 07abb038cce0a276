/*
 * Shows the counted records of the local Inventario table in a grid, in one of four layouts chosen
 * in combo_tipo_reporte, and lets the user export, print or delete them. carga_tabla_inventario is
 * the hub: it rebuilds the grid columns, picks the query and a timestamped output name, loads the
 * grid and calls calculaTotales, whose label texts are then reused by the exported file and the
 * printed tickets. The form's Load event runs generaDiferencias first, so the Diferencias layout
 * reads catalogo.cantidad_real as computed from the current counts. Exporting writes the grid as
 * delimited text, and printing switches to the grouped-by-product layout. Deleting empties
 * Inventario.
 */
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Resco.Controls.MessageBox;

namespace SSMWM
{
    public partial class panelExportacion : Form
    {
        private OpenFileDialog archivo = new OpenFileDialog();
        /// <summary>
        /// Connection wrapper for the local SQL CE database; each method opens it just before its
        /// commands and closes it afterwards, including in its catch block.
        /// </summary>
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Second wrapper, used only by the remote branches of imprime_reporte, which query the
        /// inventario table filtered by Inicio.id_inventario.
        /// </summary>
        private ConexionBD llamaMySQL;
        /// <summary>
        /// Rebuilt on every carga_tabla_inventario call from the report kind plus the current date
        /// and time; btnExportarCSV_Click appends the directory and extension to it.
        /// </summary>
        private string nombre_archivo_salida = "";
        /// <summary>
        /// Header texts of the layout currently shown, in the same order as the columns its query
        /// selects.
        /// </summary>
        private string[] columnas = new string[0];
        private static Intermec.Print.LinePrinter ConexionImpresoraIntermec;
        /// <summary>
        /// These three ticket parts are filled by consulta_cuerpo_ticket and passed to
        /// impresionIntermec when a ticket is printed.
        /// </summary>
        private string cuerpo_ticket;
        private string cabecera_ticket;
        private string pie_ticket;


        /// <summary>
        /// Builds the form, creates the connection wrappers, shows the detail layout, applies the
        /// saved delimiter and limits what non-admin users can do.
        /// </summary>
        public panelExportacion()
        {
            this.InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            this.llamaSQLCE = new ConexionBD();
            this.llamaMySQL = new ConexionBD();
            // Setting the index raises SelectedIndexChanged, which was wired in
            // InitializeComponent and loads the grid, so both connection wrappers must already
            // exist at this point.
            this.combo_tipo_reporte.SelectedIndex = 2;
            this.carga_tabla_inventario();
            // nombre_archivo_salida holds the detail report name set by the load above; the hidden
            // text box only displays it.
            this.txtNombreArchivo.Text = this.nombre_archivo_salida;
            // Index 0 makes exports use the .csv extension; index 1 would give .txt.
            this.combo_tipo_archivo.SelectedIndex = 0;
            this.txt_delimitador.Text = General.delimitador;
            // For non-admins the export button is disabled and the third toolbar item is blanked
            // and disabled, so only viewing and printing remain.
            if (LoginForm.es_admin == 0)
            {
                this.btnExportar.Enabled = false;
                this.toolbarItem6.Text = "";
                this.toolbarItem6.Enabled = false;
            }
        }


        /// <summary>
        /// Sums quantity and value over every grid row and writes them to the two total labels. The
        /// Diferencias layout (index 3) has no cantidad or importe column, so it sums cantidad_real
        /// and importe_real instead and changes the label wording. Any exception is swallowed.
        /// </summary>
        private void calculaTotales()
        {
            try
            {
                decimal conteo_total = 0;
                decimal inventario_total = 0;
                int filas_seleccionadas = this.smartGrid.Rows.Count;
                // The labels are set to zero before the loop, so an empty grid shows zeros, and a
                // value that fails conversion (a DBNull cell, for example) also leaves them at
                // zero because the final texts are written only after the loop.
                this.lbl_conteo_total.Text = "Conteo total: " + string.Format("{0:N2}", conteo_total);
                this.lbl_valor_inventario.Text = "Valor de inventario: " + string.Format("{0:C}", inventario_total);
                if (filas_seleccionadas > 0)
                {
                    foreach (Resco.Controls.SmartGrid.Row rData in this.smartGrid.Rows)
                    {
                        if (this.combo_tipo_reporte.SelectedIndex != 3)
                        {
                            conteo_total += System.Convert.ToDecimal(rData["cantidad"]);
                            inventario_total += System.Convert.ToDecimal(rData["importe"]);
                        }
                        else
                        {
                            conteo_total += System.Convert.ToDecimal(rData["cantidad_real"]);
                            inventario_total += System.Convert.ToDecimal(rData["importe_real"]);
                        }
                    }
                    if (this.combo_tipo_reporte.SelectedIndex != 3)
                    {
                        this.lbl_conteo_total.Text = "Conteo total: " + string.Format("{0:N2}", conteo_total);
                        // Example: two rows with cantidad 2 and 3 and importe 20 and 45 give
                        // "Conteo total: 5.00" and a value of 65 formatted as currency with two
                        // decimals in the current culture.
                        this.lbl_valor_inventario.Text = "Valor de inventario: " + string.Format("{0:C2}", inventario_total);
                    }
                    else
                    {
                        this.lbl_conteo_total.Text = "Conteo real total: " + string.Format("{0:N2}", conteo_total);
                        this.lbl_valor_inventario.Text = "Valor real de inventario: " + string.Format("{0:C2}", inventario_total);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies the summed counted quantity of each sku in Inventario into
        /// catalogo.cantidad_real. Only skus present in Inventario are updated; other catalogo rows
        /// keep the value already stored. A sku counted under several barcodes, descriptions or
        /// prices gets the sum of all its counts. There is no transaction: a failure midway keeps
        /// the updates already made, and the error is shown.
        /// </summary>
        private void generaDiferencias()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string sku = "";
                decimal cantidad = 0;
                // Sums by sku only, so every Inventario row with the same sku adds to one total;
                // the alias codigo_1 is the name the loop reads.
                string query = @"SELECT SUM(cantidad) AS cantidad, sku AS codigo_1 FROM Inventario GROUP BY sku;";
                DataTable dt = DataTables.dtGeneralSQLCE(query);
                // The aggregate is read before this point; the connection is opened once here and
                // serves every UPDATE in the loop.
                this.llamaSQLCE.AbreConSQLCE();
                foreach (DataRow rData in dt.Rows)
                {
                    sku = rData["codigo_1"].ToString();
                    cantidad = Convert.ToDecimal(rData["cantidad"]);
                    query = @"UPDATE catalogo SET cantidad_real=@cantidad WHERE sku=@sku;";
                    SqlCeCommand cmd = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
                    cmd.Parameters.AddWithValue("@cantidad", cantidad);
                    cmd.Parameters.AddWithValue("@sku", sku);
                    cmd.ExecuteNonQuery();
                }
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;

            }
            catch (Exception ex)
            {
                // Closing here as well keeps the connection from staying open when an UPDATE
                // throws partway through the loop.
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Reloads the grid for the layout selected in combo_tipo_reporte and returns whether
        /// loading succeeded. For each layout it sets the output file name, the SQL text and the
        /// column headers, then binds the query to the grid, loads it and recomputes the totals. On
        /// any exception it closes the connection, shows the message and returns false, which
        /// btnImprimir_Click_1 checks before it prints.
        /// </summary>
        private bool carga_tabla_inventario()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Clears every column, including those defined in the designer, so that each
                // layout builds its own columns from scratch.
                this.smartGrid.Columns.Clear();
                string query = "";
                this.llamaSQLCE.AbreConSQLCE();
                if (this.combo_tipo_reporte.SelectedIndex == 0)
                {
                    // The name is the report kind, a space, the date as yyyy-MM-dd, the literal
                    // "at" and the time as HH.mm.ss; dots are used because colons are not allowed
                    // in file names.
                    this.nombre_archivo_salida = "ReportePorProducto " + DateTime.Now.ToString("yyyy-MM-dd") + "at" + DateTime.Now.ToString("HH.mm.ss");
                    // Grouped by code, the two extra barcodes, description and price: one sku
                    // counted at two prices gives two rows. importe is the sum of cantidad *
                    // precio over the group.
                    query = "SELECT SUM(cantidad) AS cantidad, sku AS codigo_1, barras_2 AS codigo_2, barras_3 AS codigo_3, descripcion, precio, SUM(cantidad * precio) AS importe FROM Inventario GROUP BY sku, barras_2, barras_3, descripcion, precio";
                    this.columnas = new string[7]
                    {
                        "CANT",
                        "CÓDIGO 1",
                        "CÓD 2",
                        "CÓD 3",
                        "DESCRIPCIÓN",
                        "PRECIO",
                        "IMPORTE"
                    };
                    // The header count must match the number of selected columns, in the same
                    // order: seven here.
                    foreach (string columna in this.columnas)
                    {
                        Column column = new Column();
                        column.HeaderText = columna;
                        this.smartGrid.Columns.Add(column);
                    }
                }
                else if (this.combo_tipo_reporte.SelectedIndex == 1)
                {
                    this.nombre_archivo_salida = "ReportePorUbicacion " + DateTime.Now.ToString("yyyy-MM-dd") + "at" + DateTime.Now.ToString("HH.mm.ss");
                    query = "SELECT SUM(cantidad) AS cantidad, sku AS codigo_1, barras_2 AS codigo_2, barras_3 AS codigo_3, descripcion, precio, SUM(cantidad * precio) AS importe, ubicacion, ubicacion_2, nombre_almacen FROM Inventario GROUP BY sku, barras_2, barras_3, descripcion, precio, ubicacion, ubicacion_2, nombre_almacen ORDER BY codigo_1 ASC;";
                    this.columnas = new string[10]
                    {
                        "CANT",
                        "CÓDIGO 1",
                        "CÓD 2",
                        "CÓD 3",
                        "DESCRIPCIÓN",
                        "PRECIO",
                        "IMPORTE",
                        "UBICACIÓN",
                        "SUB-UBICACIÓN",
                        "ALMACÉN"
                    };
                    foreach (string columna in this.columnas)
                    {
                        Column column = new Column();
                        column.HeaderText = columna;
                        this.smartGrid.Columns.Add(column);
                    }
                }
                else if (this.combo_tipo_reporte.SelectedIndex == 2)
                {
                    this.nombre_archivo_salida = "ReporteADetalle " + DateTime.Now.ToString("yyyy-MM-dd") + "at" + DateTime.Now.ToString("HH.mm.ss");
                    // Ungrouped, one grid row per captured record, in capture order by
                    // id_inventario.
                    query = "SELECT cantidad, sku AS codigo_1, barras_2 AS codigo_2, barras_3 AS codigo_3, descripcion, lote, fecha_caducidad, n_serie, precio, cantidad*precio AS importe, ubicacion, ubicacion_2, nombre_almacen, usuario AS nombre_usuario, fecha AS fecha_captura, hora AS hora_captura, forzado FROM Inventario ORDER BY id_inventario ASC";
                    this.columnas = new string[17]
                    {
                        "CANT",
                        "CÓDIGO 1",
                        "CÓD 2",
                        "CÓD 3",
                        "DESCRIPCIÓN",
                        "LOTE",
                        "CADUCIDAD",
                        "N SERIE",
                        "PRECIO",
                        "IMPORTE",
                        "UBICACIÓN",
                        "SUB-UBICACIÓN",
                        "ALMACÉN",
                        "USUARIO",
                        "FECHA",
                        "HORA",
                        "FORZADO"
                    };
                    foreach (string columna in this.columnas)
                    {
                        Column column = new Column();
                        column.HeaderText = columna;
                        this.smartGrid.Columns.Add(column);
                    }

                }
                else if (this.combo_tipo_reporte.SelectedIndex == 3)
                {
                    this.nombre_archivo_salida = "ReporteDiferencias " + DateTime.Now.ToString("yyyy-MM-dd") + "at" + DateTime.Now.ToString("HH.mm.ss");
                    // Reads the product catalogue rather than the counts and keeps only products
                    // with a non-zero real quantity. Example: real 8, theoretical 10, price 5
                    // gives diferencia -2, importe_real 40, importe_teorico 50 and
                    // diferencia_importe -10.
                    query = "SELECT sku AS codigo_1, barras_2 AS codigo_2, barras_3 AS codigo_3, descripcion, precio, cantidad_real, cantidad_teorica, cantidad_real-cantidad_teorica AS diferencia, cantidad_real * precio AS importe_real, cantidad_teorica * precio AS importe_teorico, (cantidad_real * precio) - (cantidad_teorica * precio) AS diferencia_importe FROM catalogo WHERE cantidad_real!='0';";
                    this.columnas = new string[11]
                    {
                        "CÓDIGO 1",
                        "CÓD 2",
                        "CÓD 3",
                        "DESCRIPCIÓN",
                        "PRECIO",
                        "CANT REAL",
                        "CANT TEO",
                        "DIFERENCIA CANT",
                        "IMPORTE REAL",
                        "IMPORTE TEO",
                        "DIFERENCIA IMPORTE"
                    };
                    foreach (string columna in this.columnas)
                    {
                        Column column = new Column();
                        column.HeaderText = columna;
                        this.smartGrid.Columns.Add(column);
                    }
                }
                // If no branch matched (an index of -1, for example), the query is still empty and
                // the load fails into the catch below.
                SqlCeCommand Comando = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
                this.smartGrid.DbConnector.Command = Comando;
                this.smartGrid.LoadData(false);
                this.llamaSQLCE.CierraConSQLCE();
                // The connection is closed before the totals are computed because calculaTotales
                // reads only the grid rows that were already loaded.
                this.calculaTotales();
                Cursor.Current = Cursors.Default;
                return true;
            }
            catch (Exception ex)
            {
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error");
                return false;
            }
        }

        /// <summary>
        /// Asks MenuOpcionesExportacion for options, then writes the current grid to the export
        /// directory if the static exportaCSV flag is set. It always reloads afterwards, which also
        /// gives the next export a fresh timestamped name.
        /// </summary>
        private void btnExportarCSV_Click(object sender, EventArgs e)
        {
            if (this.smartGrid.Rows.Count == 0)
            {
                MessageBoxEx.Show("No hay registros para exportar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                return;
            }
            // The dialog reports its choice through the static flag
            // MenuOpcionesExportacion.exportaCSV, read after ShowDialog returns OK; Cancel leaves
            // the grid and the file name untouched.
            MenuOpcionesExportacion menuOpcionesExportacion = new MenuOpcionesExportacion();
            if (menuOpcionesExportacion.ShowDialog() != DialogResult.OK)
                return;
            if (MenuOpcionesExportacion.exportaCSV)
            {
                int selectedIndex = this.combo_tipo_archivo.SelectedIndex;
                string extension = ".csv";
                if (selectedIndex == 1)
                {
                    extension = ".txt";
                }
                // Directory, timestamped name and extension are joined without a separator, so
                // ruta_inventarios must end with one.
                string Path = DirectoriosExtras.ruta_inventarios + nombre_archivo_salida + extension;
                this.ExportarTXT(Path, extension);
            }
            this.carga_tabla_inventario();
        }

        /// <summary>
        /// Writes a header, one delimited line per grid row, then the two total labels in quotes.
        /// The header is picked to match the current layout's columns, with the detail layout as
        /// the default. File.Create replaces any existing file with the same name. On an error the
        /// writer is closed, and the file keeps whatever had been written up to that point.
        /// </summary>
        private void ExportarTXT(string RutaArchivo, string tipo_archivo)
        {
            StreamWriter streamWriter = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string delimitador = this.txt_delimitador.Text;
                // The combo stores the words "Tab" and "2 Tab"; they are mapped here to one or two
                // tab characters, and any other text is used as the delimiter exactly as written.
                if (delimitador == "Tab")
                {
                    delimitador = "\t";
                }
                if (delimitador == "2 Tab")
                {
                    delimitador = "\t\t";
                }
                Stream flujo = File.Create(RutaArchivo);
                streamWriter = new StreamWriter(flujo, System.Text.Encoding.UTF8);
                // Default header for the detail layout, 17 fields in the order of the detail
                // query; it is replaced below for the other three layouts.
                string encabezado = "Cantidad" + delimitador + "Codigo1" + delimitador + "Codigo2" + delimitador + "Codigo3" + delimitador + "Descripcion" + delimitador + "Lote" + delimitador + "FechaCaducidad" + delimitador + "NSerie" + delimitador + "PrecioVenta" + delimitador + "Importe" + delimitador + "Ubicacion" + delimitador + "SubUbicacion" + delimitador + "NombreAlmacen" + delimitador + "NombreUsuario" + delimitador + "FechaCaptura" + delimitador + "HoraCaptura" + delimitador + "Forzado";
                if (this.combo_tipo_reporte.SelectedIndex == 0)
                {
                    encabezado = "Cantidad" + delimitador + "Codigo1" + delimitador + "Codigo2" + delimitador + "Codigo3" + delimitador + "Descripcion" + delimitador + "PrecioVenta" + delimitador + "Importe";
                }
                else if (this.combo_tipo_reporte.SelectedIndex == 1)
                {
                    encabezado = "Cantidad" + delimitador + "Codigo1" + delimitador + "Codigo2" + delimitador + "Codigo3" + delimitador + "Descripcion" + delimitador + "PrecioVenta" + delimitador + "Importe" + delimitador + "Ubicacion" + delimitador + "SubUbicacion" + delimitador + "NombreAlmacen";
                }
                else if (this.combo_tipo_reporte.SelectedIndex == 3)
                {
                    encabezado = "Codigo1" + delimitador + "Codigo2" + delimitador + "Codigo3" + delimitador + "Descripcion" + delimitador + "PrecioVenta" + delimitador + "CantidadReal" + delimitador + "CantidadTeorica" + delimitador + "DiferenciaCantidad" + delimitador + "ImporteReal" + delimitador + "ImporteTeorico" + delimitador + "DiferenciaImporte";
                }
                streamWriter.WriteLine(encabezado);
                for (int fila = 0; fila < this.smartGrid.Rows.Count; ++fila)
                {
                    string linea = "";
                    for (int columna = 0; columna < this.smartGrid.Columns.Count; ++columna)
                    {
                        // Cells are written as their text, with no quoting, so a value containing
                        // the delimiter adds a field on that line; a null cell value throws and
                        // ends in the catch.
                        string celda = this.smartGrid.Cells[fila, columna].Data.ToString();
                        linea = linea + celda + delimitador;
                    }
                    // TrimEnd removes every trailing delimiter character, so trailing empty
                    // cells are dropped as well: cells "5", "A", "" become "5,A" rather than
                    // "5,A,".
                    char[] trimChars = delimitador.ToCharArray();
                    streamWriter.WriteLine(linea.TrimEnd(trimChars));
                }
                // WriteLine adds its own line break after the two newlines in the string, so blank
                // lines separate the data from the quoted totals.
                streamWriter.WriteLine("\n\n");
                streamWriter.WriteLine("\"" + this.lbl_conteo_total.Text + "\"");
                streamWriter.WriteLine("\"" + this.lbl_valor_inventario.Text + "\"");
                streamWriter.Close();
                sonidosAlertas.suenaExito();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show("Se ha exportado el archivo con el reporte seleccionado en la ruta '/Simple Stock Mobile/Reportes exportados/', conecta este dispositivo a la PC para descargarlo.", "OK", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                if (streamWriter != null) streamWriter.Close();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the three toolbar items by position: 0 is Salir, 1 is the untitled middle item,
        /// 2 deletes all counted records.
        /// </summary>
        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                // Setting Cancel closes the form when it is shown modally, because the Closing
                // handler lets Cancel through.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            else if (menu.SelectedIndex == 1)
            {
                // The middle item has no text and does nothing when selected.
                return;
            }

            if (menu.SelectedIndex == 2)
            {
                // The selection is cleared first so the same item can be tapped again; a selection
                // of -1 matches none of the branches above.
                menu.SelectedIndex = -1;
                this.eliminarInventario();
            }
        }

        /// <summary>
        /// Fills the three ticket fields used by the impresionIntermec branch of
        /// btnImprimir_Click_1. The body is queried again from Inventario, grouped by sku and
        /// description, rather than read from the grid. There is no try block, so a database error
        /// reaches the caller's catch with the connection still open.
        /// </summary>
        private void consulta_cuerpo_ticket()
        {
            this.cabecera_ticket = "\r\nREPORTE DE INVENTARIO\r\n" + DateTime.Now.ToString("yyyy-MM-dd") + "\r\n********************************\r\nCANT.          CODIGO PRODUCTO\r\nDESCRIPCION\r\n********************************\r\n";
            // The footer copies the count label, so calculaTotales must already have run for the
            // current layout.
            this.pie_ticket = "********************************\r\n " + lbl_conteo_total.Text + "\r\n__ \r\n";
            List<string> lista_productos = new List<string>();
            this.llamaSQLCE.AbreConSQLCE();
            string query = "SELECT sku AS codigo_1, descripcion, SUM(cantidad) AS cantidad FROM Inventario GROUP BY sku, descripcion;";
            SqlCeCommand cmd = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
            SqlCeDataReader reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                decimal cantidad = System.Convert.ToDecimal(reader["cantidad"].ToString());
                string cnt = string.Format("{0:N}", cantidad);
                string codigo = reader["codigo_1"].ToString();
                string descripcion = reader["descripcion"].ToString();
                // Each entry is the quantity, ten spaces and the code, then the description on its
                // own line. Example: quantity 3, code A1 and description X give "3", ten spaces,
                // "A1", CRLF, "X", CRLF.
                lista_productos.Add(cantidad + "          " + codigo + "\r\n" + descripcion + "\r\n");
            }
            reader.Dispose();
            reader.Close();
            this.llamaSQLCE.CierraConSQLCE();
            this.cuerpo_ticket = string.Join(string.Empty, lista_productos.ToArray());
        }

        /// <summary>
        /// Prints a grouped-by-product ticket in the format set by General.marca_impresora_tickets:
        /// text-field commands through impresionZebra, fixed parts through impresionIntermec, or
        /// ESC-prefixed text through impresionRS232. Any other value prints nothing. Errors are
        /// shown with the standard MessageBox.
        /// </summary>
        private void btnImprimir_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (this.smartGrid.Rows.Count == 0)
                {
                    MessageBoxEx.Show("No hay registros guardados para imprimir.", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    return;
                }
                // Forcing index 0 makes the column positions read below (0 quantity, 1 code, 4
                // description) valid whatever layout the user had chosen.
                this.combo_tipo_reporte.SelectedIndex = 0;
                if (!this.carga_tabla_inventario())
                    return;
                // The first product line starts at dot row 180, just below the last fixed header
                // line, which is placed at 155 in the command string built later.
                int y = 180;
                string strHora = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string mensaje_impresion = "";
                string mensaje_impresion_2 = "";
                foreach (Resco.Controls.SmartGrid.Row rData in this.smartGrid.Rows)
                {
                    decimal cantidad = System.Convert.ToDecimal(rData[0]);
                    string cnt = string.Format("{0:N2}", cantidad);
                    string codigo = rData[1].ToString();
                    string descripcion = rData[4].ToString();

                    if (General.marca_impresora_tickets == "Zebra")
                    {
                        // Descriptions of 26 to 28 characters are kept whole; only those longer
                        // than 28 are cut to 25. Example: 27 characters print unchanged and 29
                        // print as 25.
                        if (descripcion.Length > 28)
                            descripcion = descripcion.Substring(0, 25);
                        // Each product uses two text lines, the description and then quantity plus
                        // code, and moves y forward by 25 and then 28, so 53 dot rows per product.
                        mensaje_impresion = mensaje_impresion + "T 7 0 25 " + y + " " + descripcion + "\r\n";
                        y += 25;
                        mensaje_impresion = mensaje_impresion + "T 5 0 25 " + y + " " + cnt.PadRight(7) + "   " + codigo + "\r\n";
                        y += 28;
                    }
                    else if (General.marca_impresora_tickets == "ESCPOS")
                    {
                        // This branch allows 30 characters and cuts longer descriptions to exactly
                        // 30.
                        if (descripcion.Length > 30)
                            descripcion = descripcion.Substring(0, 30);
                        // Each description line is preceded by an ESC ! mode command and the
                        // quantity line by another; their values are written as they stand.
                        mensaje_impresion_2 = mensaje_impresion_2 + "\x1B!" + "\x0001";
                        mensaje_impresion_2 = mensaje_impresion_2 + descripcion + " \r\n";
                        mensaje_impresion_2 = mensaje_impresion_2 + "\x1B!" + "\b";
                        mensaje_impresion_2 = mensaje_impresion_2 + cantidad.ToString().PadRight(9) + codigo + "\r\n";
                    }
                }
                if (General.marca_impresora_tickets == "Zebra")
                    mensaje_impresion = mensaje_impresion + "T 5 0 25 " + y + " ***************************\r\n";
                y += 25;
                if (General.marca_impresora_tickets == "Zebra")
                    mensaje_impresion = mensaje_impresion + "T 7 0 25 " + y + " " + this.lbl_conteo_total.Text + "\r\n";
                y += 25;
                if (General.marca_impresora_tickets == "Zebra")
                    mensaje_impresion = mensaje_impresion + "T 7 0 25 " + y + " " + this.lbl_valor_inventario.Text + "\r\n";
                y += 25;
                if (General.marca_impresora_tickets == "Zebra")
                    mensaje_impresion = mensaje_impresion + "T 7 0 25 " + y + " __\r\n";
                // y ends as the label height in the command header. Example: two products move y
                // from 180 to 286, then three 25-row lines and 100 more give a height of 461.
                y += 100;
                if (General.marca_impresora_tickets == "Zebra")
                {
                    // The header uses fixed rows 25 to 155; the product lines and totals
                    // accumulated in mensaje_impresion follow, and PRINT ends the job.
                    string Str_Impresion = "! 0 200 200 " + y + " 1\r\nT 5 0 25 25 REPORTE GENERAL\r\nT 7 0 25 50 FECHA: " + strHora + "\r\nT 5 0 25 75 ***************************\r\nT 5 0 25 100 DESCRIPCIÓN\r\nT 5 0 25 130 CANT       CÓDIGO\r\nT 5 0 25 155 ***************************\r\n" + mensaje_impresion + "PRINT\r\n";
                    new impresionZebra().imprime_zebra(Str_Impresion);
                }
                else if (General.marca_impresora_tickets == "Intermec")
                {
                    // This branch ignores the strings built from the grid and queries the ticket
                    // body again through consulta_cuerpo_ticket.
                    this.consulta_cuerpo_ticket();
                    new impresionIntermec().imprime_intermec(this.cabecera_ticket, this.cuerpo_ticket, this.pie_ticket, General.modelo_impresora_tickets);
                }
                else if (General.marca_impresora_tickets == "ESCPOS")
                {
                    // The ESC/POS string uses the grid totals from the labels before the product
                    // list, while the other formats put them after it.
                    string esc = "\x001B";
                    string chrComandos = esc + "!" + "\x0010";
                    string comandos_titulo = chrComandos + esc + "a" + "\x0001";
                    string Str_Impresion = comandos_titulo + "REPORTE GENERAL DE INVENTARIO\r\n" + esc + "!" + "\0" + esc + "a" + "\0" + "Fecha de consulta " + strHora + " \r\n" + this.lbl_conteo_total.Text + "\r\n" + this.lbl_valor_inventario.Text + "\r\n" + esc + "!" + "\0" + "********************************\r\n" + esc + "!" + "\b" + "DESCRIPCIÓN\r\n" + "CANT         CÓDIGO\r\n" + esc + "!" + "\0" + "********************************\r\n" + mensaje_impresion_2 + esc + "!" + "\0" + esc + "a" + "\0" + "__\r\n" + "\r\n\r\n";
                    new impresionRS232().imprimeRS232(Str_Impresion);
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds a list of ticket lines for the grouping in General.tipo_reporte, reading from the
        /// local database when General.inventario_remoto is "0" and from the remote inventario
        /// table otherwise. Remote queries take only rows of Inicio.id_inventario not marked
        /// eliminado. Database errors close the connection and are otherwise silent.
        /// </summary>
        private void imprime_reporte()
        {
            string conteo_total = this.lbl_conteo_total.Text;
            string clave = "";
            string descripcion = "";
            string cantidad = "";
            List<string> stringList = new List<string>();
            // Grouping 0 reads grid positions 0, 1 and 5 of each row instead of running a query,
            // so the result depends on the layout currently loaded.
            if (General.tipo_reporte == 0)
            {
                foreach (Resco.Controls.SmartGrid.Row rData in this.smartGrid.Rows)
                {
                    cantidad = rData[0].ToString();
                    clave = rData[1].ToString();
                    descripcion = rData[5].ToString();
                    stringList.Add(cantidad + "   " + clave + "          \r\n" + descripcion + "\r\n");
                }
                string.Join(string.Empty, stringList.ToArray());
            }
            else if (General.tipo_reporte == 1)
            {
                // Grouping 1 totals quantity per code and description, the same grouping that
                // consulta_cuerpo_ticket uses.
                if (General.inventario_remoto == "0")
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaSQLCE.AbreConSQLCE();
                        string query1 = "SELECT Inventario.sku AS codigo_1, Inventario.descripcion, SUM(cantidad) AS cantidad FROM Inventario GROUP BY Inventario.sku, Inventario.descripcion";
                        SqlCeCommand cmd1 = new SqlCeCommand(query1, this.llamaSQLCE.ConexionSQLCE);
                        SqlCeDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            clave = reader1["codigo_1"].ToString();
                            descripcion = reader1["descripcion"].ToString();
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + clave + "          \r\n" + descripcion + "\r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaMySQL.AbreConMySQL();
                        string query1 = "SELECT inventario.codigo_1, inventario.descripcion, SUM(inventario.cantidad) AS cantidad FROM inventario WHERE inventario.inventario=@inventario AND inventario.eliminado='0' GROUP BY inventario.codigo_1, inventario.descripcion";
                        MySqlCommand cmd1 = new MySqlCommand(query1, this.llamaMySQL.ConexionMySQL);
                        cmd1.Parameters.Add(new MySqlParameter("@inventario", Inicio.id_inventario));
                        MySqlDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            clave = reader1["codigo_1"].ToString();
                            descripcion = reader1["descripcion"].ToString();
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + clave + "          \r\n" + descripcion + "\r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else if (General.tipo_reporte == 2)
            {
                if (General.inventario_remoto == "0")
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaSQLCE.AbreConSQLCE();
                        // Grouping 2 totals quantity per categoria; its lines have no description
                        // part.
                        string query1 = "SELECT categoria, SUM(cantidad) AS cantidad FROM Inventario GROUP BY categoria";
                        SqlCeCommand cmd1 = new SqlCeCommand(query1, this.llamaSQLCE.ConexionSQLCE);
                        SqlCeDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            clave = reader1["categoria"].ToString();
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + clave + "          \r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaMySQL.AbreConMySQL();
                        string query1 = "SELECT inventario.categoria, SUM(inventario.cantidad) AS cantidad FROM inventario WHERE inventario.inventario=@inventario AND inventario.eliminado='0' GROUP BY inventario.categoria";
                        MySqlCommand cmd1 = new MySqlCommand(query1, this.llamaMySQL.ConexionMySQL);
                        cmd1.Parameters.Add(new MySqlParameter("@inventario", Inicio.id_inventario));
                        MySqlDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            clave = reader1["categoria"].ToString();
                            descripcion = "";
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + clave + "          \r\n" + descripcion + "\r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            else if (General.tipo_reporte == 3)
            {
                if (General.inventario_remoto == "0")
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaSQLCE.AbreConSQLCE();
                        // Grouping 3 totals quantity per description alone, so different codes
                        // with the same description are merged into one line.
                        string query1 = "SELECT descripcion, SUM(cantidad) AS cantidad FROM Inventario GROUP BY descripcion";
                        SqlCeCommand cmd1 = new SqlCeCommand(query1, this.llamaSQLCE.ConexionSQLCE);
                        SqlCeDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            descripcion = reader1["descripcion"].ToString();
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + descripcion + "          \r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                    }
                }
                else
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaMySQL.AbreConMySQL();
                        string query1 = "SELECT inventario.descripcion, SUM(inventario.cantidad) AS cantidad FROM inventario WHERE inventario.inventario=@inventario AND inventario.eliminado='0' GROUP BY inventario.descripcion";
                        MySqlCommand cmd1 = new MySqlCommand(query1, this.llamaMySQL.ConexionMySQL);
                        cmd1.Parameters.Add(new MySqlParameter("@inventario", Inicio.id_inventario));
                        MySqlDataReader reader1 = cmd1.ExecuteReader();
                        while (reader1.Read())
                        {
                            descripcion = reader1["descripcion"].ToString();
                            cantidad = reader1["cantidad"].ToString();
                            if (descripcion.Length > 28)
                                descripcion = descripcion.Substring(0, 25);
                            stringList.Add(cantidad + "   " + descripcion + "\r\n");
                        }
                        reader1.Dispose();
                        reader1.Close();
                        string.Join(string.Empty, stringList.ToArray());
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                    catch
                    {
                        this.llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes every row of Inventario after a Yes/No confirmation whose default button is No,
        /// then empties the grid and zeroes the totals. Only Inventario is cleared;
        /// catalogo.cantidad_real keeps its values, and generaDiferencias never resets skus that
        /// are no longer counted.
        /// </summary>
        private void eliminarInventario()
        {
            try
            {
                if (this.smartGrid.Rows.Count == 0)
                {
                    MessageBoxEx.Show("No hay registros para eliminar", "", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    // The answer is kept apart from the form's DialogResult: set there, it asks the
                    // modal form to close, and the refused close (see Closing) resets it.
                    DialogResult respuesta = MessageBoxEx.Show("Todos los registros guardados serán eliminados de la aplicación.\n¿Deseas continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (respuesta == DialogResult.No)
                        return;
                    // The DELETE has no WHERE clause, so it removes every captured record in the
                    // table, not just the rows shown in the grid.
                    this.llamaSQLCE.AbreConSQLCE();
                    SqlCeCommand sqlCeCommand = new SqlCeCommand("DELETE FROM Inventario;", this.llamaSQLCE.ConexionSQLCE);
                    sqlCeCommand.ExecuteNonQuery();
                    sqlCeCommand.Dispose();
                    this.llamaSQLCE.CierraConSQLCE();
                    // The grid is cleared directly instead of reloaded; with no rows,
                    // calculaTotales leaves both labels at zero.
                    this.smartGrid.Rows.Clear();
                    this.calculaTotales();
                    MessageBoxEx.Show("Los registros fueron eliminados exitosamente", "Atención", MessageBoxButtons.OK,
                        MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                this.llamaSQLCE.CierraConSQLCE();
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void inventario_reporte_chr_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only OK and Cancel may close the form. Any other DialogResult is cancelled here, so
            // the Salir item is the way out.
            if (DialogResult == DialogResult.OK || DialogResult == DialogResult.Cancel)
                return;
            e.Cancel = true;
        }

        private void txt_delimitador_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The word ("Tab", "2 Tab") is saved, not the tabs: whitespace alone in an element
                // is dropped when the settings are read back. ExportarTXT maps the word.
                string delimitador = this.txt_delimitador.Text;
                // Nothing is saved when the settings file is missing, and any error (a missing
                // delimitador node, for example) is swallowed, so the choice then applies only
                // until the grid's combo is set again.
                if (File.Exists(General.ruta_archivo_configuraciones))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // With no resolver, loading does not fetch any external DTD or entity the
                    // settings file might refer to.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(General.ruta_archivo_configuraciones);
                    xmlDocument.SelectSingleNode("parametros/exportacion/delimitador").InnerText = delimitador;
                    xmlDocument.Save(General.ruta_archivo_configuraciones);
                    General general = new General();
                    // The settings are read back through lee_configuraciones so that
                    // General.delimitador, which the constructor copies into this combo, matches
                    // what was just saved.
                    general.lee_configuraciones();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every layout change reloads the grid, which also renews the output file name and the
        /// totals.
        /// </summary>
        private void combo_tipo_reporte_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.carga_tabla_inventario();
        }

        private void imageButton1_Click(object sender, EventArgs e)
        {

        }

        private void txt_ubicacion_GotFocus(object sender, EventArgs e)
        {

        }

        private void txtUbicacion_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtUbicacion_LostFocus(object sender, EventArgs e)
        {

        }

        private void btnAceptar_Click_1(object sender, UIMouseEventArgs e)
        {

        }

        private void txt_lote_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void uiButton3_Click(object sender, UIMouseEventArgs e)
        {

        }

        private void uiButton3_Click_1(object sender, UIMouseEventArgs e)
        {
            // The help text fills toolTip1, which is sized to cover the form above the toolbar and
            // is hidden until this button is tapped.
            this.toolTip1.Text = "Simple Stock Mobile te permite generar diferentes tipos de reporte según tus necesidades.\n" +
                                    "1. AGRUPADO POR PRODUCTO: Concentra todas las lecturas realizadas durante el inventario y suma las cantidades únicamente por producto.\n" +
                                    "2. AGRUPADO POR PRODUCTO Y UBICACIÓN:  Concentra todas las lecturas realizadas durante el inventario y suma las cantidades por producto en las diferentes ubicaciones y almacenes en que las fue contado.\n" +
                                    "3. A DETALLE:  Concentra todas las lecturas realizadas durante el inventario en el orden en que fueron capturadas con detalles como fecha, hora y usuario, este reporte no agrupa cantidades.\n" +
                                    "4. DIFERENCIAS: Compara el inventario teórico contra el inventario real para calcular las diferencias de stock de cada producto e identificar las pérdidas con mayor facilidad.";
            // Brought to the front so it draws over the grid and the buttons that were added to
            // Controls after it.
            this.toolTip1.BringToFront();
            this.toolTip1.Visible = true;
        }

        private void panelExportacion_Load(object sender, EventArgs e)
        {
            // Runs on every load so catalogo.cantidad_real reflects the current counts before the
            // Diferencias layout can be chosen; the constructor's initial load uses the detail
            // layout and does not read that column.
            generaDiferencias();
        }
    }
}
