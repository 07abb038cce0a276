/*
 * Collects serial numbers for one product in a two-column grid and then writes one inventory row
 * per serial, each with quantity 1. Product details come in through the constructor and are copied
 * into every row. General.inventario_remoto picks the store: "0" sends rows to the local SQL
 * Server CE Inventario table, and any other value sends them to the remote MySQL inventario table.
 * Column 0 of the grid is a checkbox flag and column 1 is the serial. Printing labels and bulk
 * deletion act only on rows whose flag is 1. The form closes only after its DialogResult becomes
 * OK (saved) or Cancel (discarded).
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using MySql.Data.MySqlClient;
using System.Data.SqlServerCe;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;
using Resco.Controls.SmartGrid;
using SSMWM;

namespace SSMWM
{
    /// <summary>
    /// Modal capture screen for serial numbers. The serials live only in smartGrid until
    /// guardaNSeries writes them, so closing with Cancel discards them.
    /// </summary>
    public class NumerosSerieForm : Form, IDisposable
    {
        /// <summary>
        /// Used only for the local SQL Server CE calls (AbreConSQLCE, ConexionSQLCE,
        /// CierraConSQLCE). llamaMySQL is a separate instance used only for the MySQL calls.
        /// </summary>
        ConexionBD llamaSQLCE;
        ConexionBD llamaMySQL;
        public static bool Guardado;
        private sonidosAlertas llamaSonidos = new sonidosAlertas();
        /// <summary>
        /// The *_sel fields, precio, marca and the expiry date are set once by the constructor and
        /// bound unchanged into every row that guardaNSeries inserts. The one exception is
        /// id_producto_sel, which the remote forced path replaces.
        /// </summary>
        string codigo1Consultado_sel;
        string codigo2Consultado_sel;
        string codigo3Consultado_sel;
        string descripcion_consultado_sel;
        string categoria_consultado_sel;
        string ubicacion_sel;
        string nombre_almacen_seleccionado_sel;
        string comentarios_conteo_sel;
        string um_sel;
        string lote_sel;
        string nombre_usuario_sel;
        string id_producto_sel;
        /// <summary>
        /// Bound directly, not through valorSQL, because a decimal can never be null.
        /// </summary>
        decimal precio;
        string marca;
        /// <summary>
        /// When true, guardaNSeries also inserts the product itself: one catalogo row locally, or
        /// one productos row remotely.
        /// </summary>
        bool codigo_forzado;
        /// <summary>
        /// Written only by the local insert, as fecha_caducidad. The remote inventario insert has
        /// no expiry column, so this value is dropped there.
        /// </summary>
        string fechaCaducidadSeleccionado = "";

        private System.ComponentModel.IContainer components = null;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.SmartGrid.SmartGrid smartGrid;
        private Resco.Controls.SmartGrid.Column ColumnaSeleccionado;
        private Resco.Controls.SmartGrid.Column column1;
        private Resco.Controls.SmartGrid.Style style1;
        private Resco.Controls.SmartGrid.Style style2;
        private System.Windows.Forms.Label label1;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UITextBox txt_dato;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIButton btnAceptar;
        private Resco.UIElements.UIPanel Panel;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl2;
        private Resco.UIElements.UIListView lstOpciones;
        private Resco.UIElements.UILabel lblTotal;
        private Resco.UIElements.UIButton btn_guardar;
        private Resco.UIElements.UIButton uiButton1;

        /// <summary>
        /// Only stores the product context for the save step. Nothing is read from a database here,
        /// so every value must already be final, except id_producto, which may be replaced when
        /// forzado is true and the inventory is remote.
        /// </summary>
        public NumerosSerieForm(string codigo1Consultado, string codigo2Consultado, string codigo3Consultado, string descripcion_consultado, string categoria_consultado, string ubicacion, string nombre_almacen_seleccionado, string comentarios_conteo, string um, string lote, string nombre_usuario, string id_producto, decimal precio_consultado, string proveedor_consultado, bool forzado, string fechaCaducidad)
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            codigo1Consultado_sel = codigo1Consultado;
            codigo2Consultado_sel = codigo2Consultado;
            codigo3Consultado_sel = codigo3Consultado;
            descripcion_consultado_sel = descripcion_consultado;
            categoria_consultado_sel = categoria_consultado;
            ubicacion_sel = ubicacion;
            nombre_almacen_seleccionado_sel = nombre_almacen_seleccionado;
            comentarios_conteo_sel = comentarios_conteo;
            um_sel = um;
            lote_sel = lote;
            id_producto_sel = id_producto;
            nombre_usuario_sel = nombre_usuario;
            precio = precio_consultado;
            marca = proveedor_consultado;
            codigo_forzado = forzado;
            fechaCaducidadSeleccionado = fechaCaducidad;
            txt_dato.Focus();
        }

        private void txtNSerie_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Adds the trimmed text box value as a new grid row. Empty input is ignored, and a serial
        /// already in column 1 is rejected with a sound and a warning. The comparison is exact
        /// string equality after trimming: if "A1" is listed, typing " A1 " becomes "A1" and is
        /// refused, but "a1" is accepted.
        /// </summary>
        private void inserta_nserie_tabla()
        {
            string serie = txt_dato.Text.Trim();
            
            // Whitespace-only input trims to "" and lands here too, so blank scans never create
            // rows.
            if (String.IsNullOrEmpty(serie))
            {
                txt_dato.Focus();
                return;
            }
            
            Cursor.Current = Cursors.WaitCursor;
            if (smartGrid.Rows.Count > 0)
            {
                foreach (Row row in smartGrid.Rows)
                {

                    // Column 1 holds the serial. Checking each existing row before inserting is
                    // what keeps serials unique within one capture.
                    if (row[1].ToString() == serie)
                    {
                        sonidosAlertas.suenaAlerta();
                        Cursor.Current = Cursors.Default;
                        MessageBoxEx.Show("El número de serie " + serie + " ya está en la lista.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        txt_dato.Text = null;
                        txt_dato.Focus();
                        return;
                    }
                }
            }
            try
            {
                // The two mapping names match the grid's columns: the checkbox flag first, the
                // serial second. Row values are given in that order.
                Mapping mapping = new Mapping(new[] { "seleccionado", "n_serie" });
                smartGrid.BeginInit();
                // New rows start with flag 0, so printing and bulk deletion skip them until the
                // user ticks the checkbox.
                Row row = new Row(new object[] { 0, txt_dato.Text.Trim() }, mapping);
                // Inserting at index 0 keeps the most recent scan at the top of the list.
                this.smartGrid.Rows.Insert(0, row);
                smartGrid.EndInit();
                // lblTotal always mirrors the row count, and every add or remove path refreshes
                // it.
                lblTotal.Text = (this.smartGrid.Rows.Count).ToString();
                Cursor.Current = Cursors.Default;
                // Clearing the box and refocusing lets the next scan or Enter go straight into a
                // new serial.
                txt_dato.Text = null;
                txt_dato.Focus();
            }
            catch (Exception ex)
            {
                llamaSQLCE.CierraConSQLCE();//tengo que cerrar la conexion en caso de que falle
                llamaMySQL.CierraConMySQL();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txt_dato.Text = null;
                txt_dato.Focus();
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            guardaNSeries();
            

        }

        /// <summary>
        /// Replaces null with an empty string so every parameter gets a value. A null lote, for
        /// example, is stored as '' rather than as NULL.
        /// </summary>
        private static object valorSQL(object valor)
        {
            return valor ?? "";
        }

        /// <summary>
        /// Saves every grid row, checked or not, as one inventory record with quantity 1. With
        /// codigo_forzado it also inserts the product. Success sets DialogResult to OK, which
        /// closes the form. On an exception both connections are closed, the message is shown and
        /// the form stays open.
        /// </summary>
        private void guardaNSeries()
        {
            MySqlCommand guarda_nseries;
            SqlCeCommand guarda_nseries_ce;
            MySqlCommand consecutivo;
            MySqlDataReader consecutivo_reader;
            try
            {
                // An empty capture is refused before any connection is opened.
                if (smartGrid.Rows.Count == 0)
                {
                    sonidosAlertas.suenaAlerta();
                    MessageBoxEx.Show("Captura al menos un número de serie para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txt_dato.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // The string "0" selects the local database; every other value, including null,
                // takes the remote branch.
                if (General.inventario_remoto == "0")
                {
                    llamaSQLCE.AbreConSQLCE();//Abre conexiones a la base de datos
                    // Stays empty here and is bound as codigo4 in both local inserts.
                    string id_padre = "";
                    foreach (Row row in smartGrid.Rows)
                    {
                        // Date and time are read from the device clock once per row, so rows
                        // written across a second boundary can differ in hora.
                        string fecha_sistema = System.DateTime.Now.ToString("yyyy-MM-dd");
                        // Twelve-hour clock plus the current culture's AM/PM designator, for
                        // example 14:05:09 becomes "02:05:09 PM" under an English culture.
                        string hora_sistema = System.DateTime.Now.ToString("hh:mm:ss tt");
                        string serie = row[1].ToString();

                        // Quantity is the literal '1' and almacen the literal '', because each
                        // serial counts as one unit. The warehouse name goes in nombre_almacen
                        // instead.
                        guarda_nseries_ce = new SqlCeCommand(@"INSERT INTO Inventario (sku,barras_2,cantidad,descripcion,ubicacion,precio,proveedor,categoria,almacen,nombre_almacen,id_conteo,barras_3,usuario,id_server,um,lote,fecha,hora,n_serie,inventario, fecha_caducidad, codigo4) 
                        VALUES " +
                            "(@sku," +
                              "@barras_2," +
                              "'1'," +
                              "@descripcion," +
                              "@ubicacion," +
                              "@precio," +
                              "@proveedor," +
                              "@categoria," +
                              "''," +
                              "@nombre_almacen," +
                              "@id_conteo," +
                              "@barras_3," +
                              "@usuario," +
                              "@id_server," +
                              "@um," +
                              "@lote," +
                              "@fecha," +
                              "@hora," +
                              "@n_serie," +
                              "@inventario, @fecha_caducidad, @codigo4)", llamaSQLCE.ConexionSQLCE);
                        guarda_nseries_ce.Parameters.AddWithValue("@sku", valorSQL(codigo1Consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@barras_2", valorSQL(codigo2Consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@descripcion", valorSQL(descripcion_consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@ubicacion", valorSQL(ubicacion_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@precio", precio);
                        guarda_nseries_ce.Parameters.AddWithValue("@proveedor", valorSQL(marca));
                        guarda_nseries_ce.Parameters.AddWithValue("@categoria", valorSQL(categoria_consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@nombre_almacen", valorSQL(nombre_almacen_seleccionado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@id_conteo", valorSQL(comentarios_conteo_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@barras_3", valorSQL(codigo3Consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@usuario", valorSQL(nombre_usuario_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@id_server", valorSQL(id_producto_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@um", valorSQL(um_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@lote", valorSQL(lote_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@fecha", fecha_sistema);
                        guarda_nseries_ce.Parameters.AddWithValue("@hora", hora_sistema);
                        guarda_nseries_ce.Parameters.AddWithValue("@n_serie", valorSQL(serie));
                        // Inicio.id_inventario ties every row to the current inventory, in both
                        // branches.
                        guarda_nseries_ce.Parameters.AddWithValue("@inventario", valorSQL(Inicio.id_inventario));
                        guarda_nseries_ce.Parameters.AddWithValue("@fecha_caducidad", valorSQL(fechaCaducidadSeleccionado));
                        guarda_nseries_ce.Parameters.AddWithValue("@codigo4", id_padre);
                        // Each row gets its own command, executed and disposed inside the loop. An
                        // exception jumps to the catch below with the rows already executed left
                        // as they are.
                        guarda_nseries_ce.ExecuteNonQuery();
                        guarda_nseries_ce.Dispose();
                    }
                    //Si es forzado inserto en la tabla catalogo, tambien al catalogo le pongo el codigo 4 donde almaceno id.
                    if (codigo_forzado == true)
                    {
                        // Runs once after all serial rows. It registers the forced product in
                        // catalogo with precio '0', seriado 'NO' and forzado '1', and leaves the
                        // other descriptive columns empty.
                        guarda_nseries_ce = new SqlCeCommand("INSERT INTO catalogo (sku,descripcion,precio,proveedor,barras_2,categoria,nombre_catalogo,barras_3,id_server,seriado,forzado,inventario, codigo4) VALUES (@sku,@descripcion,'0','','',@categoria,'','','','NO','1',@inventario,@codigo4)", llamaSQLCE.ConexionSQLCE);
                        guarda_nseries_ce.Parameters.AddWithValue("@sku", valorSQL(codigo1Consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@descripcion", valorSQL(descripcion_consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@categoria", valorSQL(categoria_consultado_sel));
                        guarda_nseries_ce.Parameters.AddWithValue("@inventario", valorSQL(Inicio.id_inventario));
                        guarda_nseries_ce.Parameters.AddWithValue("@codigo4", id_padre);
                        guarda_nseries_ce.ExecuteNonQuery();
                        guarda_nseries_ce.Dispose();
                    }
                    // The connection is closed before DialogResult is set, because setting it lets
                    // numeros_serie_Closing allow the form to close.
                    llamaSQLCE.CierraConSQLCE();
                    Cursor.Current = Cursors.Default;
                    System.Media.SystemSounds.Beep.Play();
                    DialogResult = DialogResult.OK;
                    
                }
                else //Si el inventario es remoto
                {
                    // The remote branch does the product insert first, because its id must be
                    // known before the inventario rows that reference it.
                    llamaMySQL.AbreConMySQL();//abre la conexión con la base de datos

                    //Si el código es forzado entonces lo inserto a productos
                    if (codigo_forzado == true)
                    {
                        // Only the first two codes, the description and the category are sent.
                        // marca and codigo_3 are stored empty, and forzado is '1'.
                        guarda_nseries = new MySqlCommand("INSERT INTO productos (inventario,codigo_1,descripcion,marca,codigo_2,categoria,codigo_3,forzado) VALUES (?inventario,?codigo_1,?descripcion,'',?codigo_2,?categoria,'','1')", llamaMySQL.ConexionMySQL);
                        guarda_nseries.Parameters.AddWithValue("?inventario", valorSQL(Inicio.id_inventario));
                        guarda_nseries.Parameters.AddWithValue("?codigo_1", valorSQL(codigo1Consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?descripcion", valorSQL(descripcion_consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?codigo_2", valorSQL(codigo2Consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?categoria", valorSQL(categoria_consultado_sel));
                        guarda_nseries.ExecuteNonQuery();
                        guarda_nseries.Dispose();
                        //obtengo el id

                        consecutivo = new MySqlCommand("SELECT MAX(id_producto) AS id_producto FROM productos WHERE inventario=?inventario AND eliminado='0'", llamaMySQL.ConexionMySQL);
                        // The highest non-deleted id_producto in this inventory is read first, but
                        // another handheld may have inserted since, so the id of the row inserted
                        // above on this connection replaces it below.
                        consecutivo.Parameters.AddWithValue("?inventario", valorSQL(Inicio.id_inventario));
                        // At most one row comes back, because MAX aggregates the whole filter.
                        consecutivo_reader = consecutivo.ExecuteReader();
                        if (consecutivo_reader.Read())
                        {
                            id_producto_sel = (consecutivo_reader["id_producto"]).ToString();
                        }
                        consecutivo_reader.Dispose();
                        consecutivo_reader.Close();
                        id_producto_sel = guarda_nseries.LastInsertedId.ToString();
                    }
                    //Inserto en inventario
                    foreach (Row row in smartGrid.Rows)
                    {
                        
                        string serie = row[1].ToString();
                        
                        // Unlike the local branch, the date and time come from CURDATE() and
                        // CURTIME(), so the server's clock is used. Quantity is again the literal
                        // '1' and almacen the literal ''.
                        guarda_nseries = new MySqlCommand(@"INSERT INTO inventario (codigo_1,codigo_2,codigo_3,cantidad,descripcion,
                                                                                     ubicacion_1,precio,marca,categoria,almacen,
                                                                                     nombre_almacen,nombre_conteo,inventario,
                                                                                     nombre_usuario,id_producto,unidad_medida,lote,
                                                                                     fecha_captura,hora_captura,n_serie,usuario)
                                                                            VALUES " +
                                                               "(?codigo_1," +
                                                                  "?codigo_2," +
                                                                  "?codigo_3," +
                                                                  "'1'," +
                                                                  "?descripcion," +
                                                                  "?ubicacion_1," +
                                                                  "?precio," +
                                                                  "?marca," +
                                                                  "?categoria," +
                                                                  "''," +
                                                                  "?nombre_almacen," +
                                                                  "?nombre_conteo," +
                                                                  "?inventario," +
                                                                  "?nombre_usuario," +
                                                                  "?id_producto," +
                                                                  "?unidad_medida," +
                                                                  "?lote," +
                                                                  "CURDATE()," +
                                                                  "CURTIME()," +
                                                                  "?n_serie," +
                                                                  "?usuario)", llamaMySQL.ConexionMySQL);
                        guarda_nseries.Parameters.AddWithValue("?codigo_1", valorSQL(codigo1Consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?codigo_2", valorSQL(codigo2Consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?codigo_3", valorSQL(codigo3Consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?descripcion", valorSQL(descripcion_consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?ubicacion_1", valorSQL(ubicacion_sel));
                        guarda_nseries.Parameters.AddWithValue("?precio", precio);
                        guarda_nseries.Parameters.AddWithValue("?marca", valorSQL(marca));
                        guarda_nseries.Parameters.AddWithValue("?categoria", valorSQL(categoria_consultado_sel));
                        guarda_nseries.Parameters.AddWithValue("?nombre_almacen", valorSQL(nombre_almacen_seleccionado_sel));
                        guarda_nseries.Parameters.AddWithValue("?nombre_conteo", valorSQL(comentarios_conteo_sel));
                        guarda_nseries.Parameters.AddWithValue("?inventario", valorSQL(Inicio.id_inventario));
                        guarda_nseries.Parameters.AddWithValue("?nombre_usuario", valorSQL(nombre_usuario_sel));
                        // For a forced product this is the LastInsertedId taken above. Otherwise
                        // it is the id passed to the constructor.
                        guarda_nseries.Parameters.AddWithValue("?id_producto", valorSQL(id_producto_sel));
                        guarda_nseries.Parameters.AddWithValue("?unidad_medida", valorSQL(um_sel));
                        guarda_nseries.Parameters.AddWithValue("?lote", valorSQL(lote_sel));
                        guarda_nseries.Parameters.AddWithValue("?n_serie", valorSQL(serie));
                        // Two user values are stored: the name given to the constructor, and
                        // LoginForm.id_usuario in the usuario column.
                        guarda_nseries.Parameters.AddWithValue("?usuario", valorSQL(LoginForm.id_usuario));
                        guarda_nseries.ExecuteNonQuery();
                        guarda_nseries.Dispose();
                    }
                    llamaMySQL.CierraConMySQL();
                    Cursor.Current = Cursors.Default;
                    System.Media.SystemSounds.Beep.Play();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                llamaSQLCE.CierraConSQLCE();//Tengo que cerrar conexiones
                llamaMySQL.CierraConMySQL();//Tengo que cerrar conexiones
                Cursor.Current = Cursors.Default;
                // DialogResult is left unset, so the Closing handler keeps the form open and the
                // grid contents stay available.
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txt_dato.Focus();
            }
        }

        /// <summary>
        /// Asks for confirmation with No as the default button. Answering Yes sets Cancel, which
        /// closes the form and drops the captured serials.
        /// </summary>
        private void salirSinGuardar()
        {
            //Pregunta si desea cancelar el ingreso
            DialogResult respuesta = MessageBoxEx.Show("¿Deseas descartar la captura de los números de serie?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            if (respuesta == DialogResult.No)
            {
                txt_dato.Focus();
                return;
            }
            System.Media.SystemSounds.Asterisk.Play();
            DialogResult = DialogResult.Cancel;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            salirSinGuardar();
        }

        /// <summary>
        /// Removes the single row holding the selected cell, whatever its checkbox state.
        /// eliminarRegistros removes checked rows instead.
        /// </summary>
        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (smartGrid.Rows.Count == 0)
            {
                MessageBoxEx.Show("No hay elementos en la lista para eliminar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txt_dato.Focus();
                return;
            }
            //Obtiene el rowindex del objeto seleccionado 
            int rowIndex = smartGrid.SelectedCell.RowIndex;

            // A negative index means no cell is selected, so nothing is removed.
            if (rowIndex < 0)
            {
                txt_dato.Focus();
                return;
            }
            //elimina el registro seleccionado
            try
            {
                // Any failure while removing is swallowed; focus simply returns to the text box.
                smartGrid.Rows.RemoveAt(rowIndex);
                lblTotal.Text = (this.smartGrid.Rows.Count).ToString();
                txt_dato.Focus();

            }
            catch
            {
                txt_dato.Focus();
            }

        }

        /// <summary>
        /// Wired to Closing in InitializeComponent. It blocks every other close, including the
        /// default None left by an unfinished capture.
        /// </summary>
        private void numeros_serie_Closing(object sender, CancelEventArgs e)
        {
            // Only OK (saved) and Cancel (discarded) may close the form.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Prints one label per checked row over a serial port. The port name and baud rate come
        /// from General, with 8 data bits, no parity, one stop bit and no handshake. Nothing is
        /// sent unless the printer reports it is ready.
        /// </summary>
        private void imprimirNSeries()
        {
            if (smartGrid.Rows.Count == 0)
            {
                MessageBoxEx.Show("No hay registros para imprimir.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            int rowsSel = 0; //Variable para saber cuantas filas están seleccionadas.
            foreach (Row row in smartGrid.Rows)
            {
                // The checkbox value is converted to an int. Only 1 counts as checked, so 0 or any
                // other value is skipped.
                int rowCantidad = Convert.ToInt32(row[0]);
                if (rowCantidad == 1)
                {
                    rowsSel++;
                }
            }
            //valida que haya al menos una fila seleccionada.
            if (rowsSel == 0)
            {
                // With nothing checked the method returns silently after clearing the text box.
                txt_dato.Text = "";
                txt_dato.Focus();
                return;
            }
            //manda imprimir
            ZSDK_API.Comm.ZebraPrinterConnection connection = new ZSDK_API.Comm.SerialPrinterConnection(General.puerto_impresora_etiquetas, General.velocidad_impresora_etiquetas, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, System.IO.Ports.Handshake.None);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string buffer;
                string cantidad;
                string serie = "";
                string descripcion = descripcion_consultado_sel;
                // A description longer than 30 characters is cut to its first 29. A 35-character
                // description, for example, prints as 29 characters.
                if (descripcion.Length > 30)
                {
                    descripcion = descripcion_consultado_sel.Substring(0, 29);
                }

                connection.Open(); // Open a connection to printer.
                var printer = ZSDK_API.Printer.ZebraPrinterFactory.GetInstance(connection);
                var printerStatus = printer.GetCurrentStatus();
                // The status is tested in a fixed order: ready, paused, head open, paper out. The
                // first match decides the message, and the last branch covers any other state.
                // Each branch closes the connection itself.
                if (printerStatus.IsReadyToPrint)
                {
                    foreach (Row row in smartGrid.Rows)
                    {
                        cantidad = Convert.ToString(row[0]);
                        serie = Convert.ToString(row[1]);
                        // Compared as the string "1", matching the integer check used in the
                        // counting loop above.
                        if (cantidad == "1")
                        {
                            // Each label carries the serial as text and as a Code 128 barcode,
                            // then the description, then codigo1Consultado_sel as text and as a
                            // second Code 128 barcode.
                            buffer = "! 0 384 180 200 1" + "\r\n" +
                                     "PAGE-WIDTH 360" + "\r\n" +
                                     "CENTER" + "\r\n" +
                                     "TEXT 7 0 0 15 S/N " + serie + "\r\n" +
                                     "COUNT 1" + "\r\n" +
                                     "COUNT -10" + "\r\n" +
                                     "BARCODE 128 1 0 35 0 35 " + serie + "\r\n" +
                                     "TEXT 7 0 0 85 " + descripcion + "\r\n" +
                                     "\r\nTEXT 7 0 0 115 " + codigo1Consultado_sel + "\r\n" +
                                     "\r\nBARCODE 128 1 0 35 0 135 " + codigo1Consultado_sel + "\r\n" +
                                     "COUNT -10" + "\r\n" +
                                     "FORM" + "\r\n" +
                                     "! UTILITIES" + "\r\n" +
                                     "SET-TOF 0" + "\r\n" +
                                     "PRINT" + "\r\n";
                            // Each label is sent as its own write, encoded with the platform's
                            // default code page.
                            connection.Write(System.Text.Encoding.Default.GetBytes(buffer));//envia datos
                        }
                    }
                    connection.Close();
                    Cursor.Current = Cursors.Default;
                }//fin de printerStatus 
                else if (printerStatus.IsPaused)
                {
                    connection.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBoxEx.Show("No pude imprimir por que la impresora está pausada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                else if (printerStatus.IsHeadOpen)
                {
                    connection.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBoxEx.Show("No pude imprimir por que la impresora está abierta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                else if (printerStatus.IsPaperOut)
                {
                    connection.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBoxEx.Show("No pude imprimir por que la impresora no tiene papel.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                else
                {
                    connection.Close();//cierra la conexión
                    Cursor.Current = Cursors.Default;
                    MessageBoxEx.Show("No pude comunicarme con la impresora, verífica que esté encendida y la configuración sea correcta.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
            }
            catch (ZSDK_API.ApiException.ZebraPrinterConnectionException e)
            {
                connection.Close();//cierra la conexión
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(e.Message);
            }
            catch (ZSDK_API.ApiException.ZebraPrinterLanguageUnknownException)
            {
                connection.Close();//cierra la conexión
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show("No pude identificar el tipo de impresora.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Removes every checked row after a Yes/No confirmation that defaults to No, then
        /// refreshes the total. Any exception is shown in a message box.
        /// </summary>
        private void eliminarRegistros()
        {
            try
            {
                if (smartGrid.Rows.Count == 0)
                {
                    MessageBoxEx.Show("No registros en la tabla lista para eliminar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txt_dato.Focus();
                    return;
                }
                int rowsSel = 0; //Variable para saber cuantas filas están seleccionadas.
                foreach (Row row in smartGrid.Rows)
                {
                    int rowCantidad = Convert.ToInt32(row[0]);
                    if (rowCantidad == 1)
                    {
                        rowsSel++;
                    }
                }
                //valida que haya al menos una fila seleccionada.
                if (rowsSel == 0)
                {
                    txt_dato.Text = "";
                    txt_dato.Focus();
                    return;
                }
                //Segunda consulta para confirmar la eliminación.
                DialogResult respuesta = MessageBoxEx.Show("¿Deseas eliminar el registro seleccionado?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (respuesta == DialogResult.No)
                {
                    txt_dato.Focus();
                    return;
                }
                int seleccionado;
                // Walking from the last index down keeps indices stable while removing. With rows
                // 0, 1 and 2 where rows 1 and 2 are checked, i=2 removes row 2, i=1 removes row 1,
                // and row 0 stays.
                for (int i = smartGrid.Rows.Count - 1; i >= 0; i--)
                {
                    seleccionado = Convert.ToInt32(smartGrid.Rows[i][0]);
                    if (seleccionado == 1)
                    {
                        this.smartGrid.Rows.RemoveAt(i);
                    }
                }
                lblTotal.Text = (this.smartGrid.Rows.Count).ToString();
                txt_dato.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error eliminarRegistros", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

        }

        private void imageButton2_Click(object sender, EventArgs e)
        {

        }

        private void btnTeclado_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each branch resets SelectedIndex to -1 so that tapping the same toolbar item again
        /// raises a new selection. Item 0 only resets. Item 1 toggles the soft input panel. Item 2
        /// shows or hides the options list.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                menu.SelectedIndex = -1;
            }
            else if (menu.SelectedIndex == 1)
            {
                menu.SelectedIndex = -1;
                if (teclado.Enabled != true)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
            }
            else if (menu.SelectedIndex == 2)
            {
                if (lstOpciones.Visible == false)
                {
                    lstOpciones.Visible = true;
                    menu.SelectedIndex = -1;
                }
                else
                {
                    lstOpciones.Visible = false;
                    menu.SelectedIndex = -1;
                }
            }
        }

        private void btnAceptar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            inserta_nserie_tabla();
        }

        /// <summary>
        /// Enter in the text box adds the serial, the same as pressing Aceptar. This lets a scanner
        /// that ends with Enter add rows without a tap.
        /// </summary>
        private void txt_dato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                inserta_nserie_tabla();
            }
        }

        private void uiButton1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            salirSinGuardar();
        }

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            guardaNSeries();
        }

        /// <summary>
        /// Indices follow lstOpciones.StringData: 0 prints labels and 1 deletes checked rows. The
        /// list is hidden and its selection reset before the action, so the same option can be
        /// chosen again later.
        /// </summary>
        private void lstOpciones_SelectedIndexChanged(object sender, Resco.UIElements.SelectedIndexChangedEventArgs e)
        {
            if (lstOpciones.SelectedIndex == 0)
            {
                lstOpciones.Visible = false;
                lstOpciones.SelectedIndex = -1;
                imprimirNSeries();
            }
            else if (lstOpciones.SelectedIndex == 1)
            {
                lstOpciones.Visible = false;
                lstOpciones.SelectedIndex = -1;
                eliminarRegistros();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the input panel created with it, then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: title label, entry panel, grid, bottom button panel and toolbar. The
        /// grid's first column is an auto-edit checkbox and the second holds the serial. txt_dato
        /// accepts at most 50 characters and sends Enter to txt_dato_KeyDown. The options list
        /// starts hidden. Closing is wired to numeros_serie_Closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumerosSerieForm));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.smartGrid = new Resco.Controls.SmartGrid.SmartGrid();
            this.ColumnaSeleccionado = new Resco.Controls.SmartGrid.Column();
            this.column1 = new Resco.Controls.SmartGrid.Column();
            this.style1 = new Resco.Controls.SmartGrid.Style();
            this.style2 = new Resco.Controls.SmartGrid.Style();
            this.label1 = new System.Windows.Forms.Label();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.txt_dato = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.btnAceptar = new Resco.UIElements.UIButton();
            this.Panel = new Resco.UIElements.UIPanel();
            this.uiElementPanelControl2 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiButton1 = new Resco.UIElements.UIButton();
            this.btn_guardar = new Resco.UIElements.UIButton();
            this.lblTotal = new Resco.UIElements.UILabel();
            this.lstOpciones = new Resco.UIElements.UIListView();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.uiElementPanelControl2.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // smartGrid
            // 
            this.smartGrid.AllowResize = false;
            this.smartGrid.AlternatingBackColor = System.Drawing.Color.FromArgb(192, 224, 255);
            this.smartGrid.BackColor = System.Drawing.Color.White;
            this.smartGrid.BackgroundColor = System.Drawing.Color.White;
            this.smartGrid.Columns.Add(this.ColumnaSeleccionado);
            this.smartGrid.Columns.Add(this.column1);
            this.smartGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.smartGrid.FullRowSelect = true;
            this.smartGrid.GridLineColor = System.Drawing.Color.Gainsboro;
            this.smartGrid.HeaderBackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.smartGrid.HeaderForeColor = System.Drawing.Color.White;
            this.smartGrid.HeaderVistaStyle = true;
            this.smartGrid.KeyNavigation = true;
            this.smartGrid.Location = new System.Drawing.Point(0, 57);
            this.smartGrid.Name = "smartGrid";
            this.smartGrid.RowHeight = 17;
            this.smartGrid.SelectionBackColor = System.Drawing.Color.Teal;
            this.smartGrid.Size = new System.Drawing.Size(640, 338);
            this.smartGrid.Styles.Add(this.style1);
            this.smartGrid.Styles.Add(this.style2);
            this.smartGrid.TabIndex = 296;
            this.smartGrid.TouchScrolling = true;
            // 
            // ColumnaSeleccionado
            // 
            this.ColumnaSeleccionado.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.AllCells;
            this.ColumnaSeleccionado.CellEdit = Resco.Controls.SmartGrid.CellEditType.CheckBox;
            this.ColumnaSeleccionado.EditMode = Resco.Controls.SmartGrid.EditMode.Auto;
            this.ColumnaSeleccionado.HeaderText = "        ";
            this.ColumnaSeleccionado.Name = "ColumnaSeleccionado";
            this.ColumnaSeleccionado.Width = 11;
            // 
            // column1
            // 
            this.column1.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.Fill;
            this.column1.FillWeight = 60F;
            this.column1.HeaderText = "Número de serie";
            this.column1.Name = "column1";
            this.column1.Width = 627;
            // 
            // style1
            // 
            this.style1.AutoResize = true;
            this.style1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.style1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.style1.FormatString = "{0:C}";
            this.style1.Name = "style1";
            // 
            // style2
            // 
            this.style2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.style2.Name = "style2";
            this.style2.TextAlignment = Resco.Controls.SmartGrid.Alignment.TopCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 20);
            this.label1.Text = "CAPTURA LOS NÚMEROS DE SERIE DEL PRODUCTO";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // menu
            // 
            this.menu.ArrowsTransparency = 140;
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular);
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem4);
            this.menu.Items.Add(this.toolbarItem5);
            this.menu.Items.Add(this.toolbarItem6);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 301;
            this.menu.TabStop = false;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem4
            // 
            this.toolbarItem4.AutoTransparent = true;
            this.toolbarItem4.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem4.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem4.ForeColor = System.Drawing.Color.White;
            this.toolbarItem4.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
            this.toolbarItem4.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem4.ImagePressed")));
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.AutoTransparent = true;
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleLeft;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.Text = "Opciones";
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Silver;
            this.uiElementPanelControl1.Children.Add(this.txt_dato);
            this.uiElementPanelControl1.Children.Add(this.btnAceptar);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 20);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 37);
            this.uiElementPanelControl1.TabIndex = 304;
            // 
            // txt_dato
            // 
            this.txt_dato.Buttons.Add(this.uiTextBoxButton1);
            this.txt_dato.DefaultTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txt_dato.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 6, 0, 0, 153, 23);
            this.txt_dato.MaxLength = 50;
            this.txt_dato.Name = "txt_dato";
            this.txt_dato.RoundedCornerRadius = 2;
            this.txt_dato.TabIndex = 3;
            this.txt_dato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dato_KeyDown);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenTextNotEmpty;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoEllipsis = true;
            this.btnAceptar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAceptar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnAceptar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnAceptar.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnAceptar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnAceptar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnAceptar.ForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 163, 6, 0, 0, 73, 23);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnAceptar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnAceptar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnAceptar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnAceptar.RoundedCornerRadius = 3;
            this.btnAceptar.TabIndex = 1;
            this.btnAceptar.TabStop = false;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnAceptar_Click);
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Panel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Panel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.Panel.Name = "Panel";
            this.Panel.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            // 
            // uiElementPanelControl2
            // 
            this.uiElementPanelControl2.BackColor = System.Drawing.Color.Silver;
            this.uiElementPanelControl2.Children.Add(this.uiButton1);
            this.uiElementPanelControl2.Children.Add(this.btn_guardar);
            this.uiElementPanelControl2.Children.Add(this.lblTotal);
            this.uiElementPanelControl2.Children.Add(this.lstOpciones);
            this.uiElementPanelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiElementPanelControl2.Location = new System.Drawing.Point(0, 395);
            this.uiElementPanelControl2.Name = "uiElementPanelControl2";
            this.uiElementPanelControl2.ScrollBarsVisibility = System.Windows.Forms.ScrollBars.None;
            this.uiElementPanelControl2.Size = new System.Drawing.Size(640, 57);
            this.uiElementPanelControl2.TabIndex = 305;
            // 
            // uiButton1
            // 
            this.uiButton1.AutoEllipsis = true;
            this.uiButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.uiButton1.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.uiButton1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton1.ForeColor = System.Drawing.Color.Black;
            this.uiButton1.Image = ImageManager1.GetImage("Botones.icons8-back-16");
            this.uiButton1.IsFocusable = false;
            this.uiButton1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 18, 0, 0, 109, 24);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.uiButton1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.uiButton1.RoundedCornerRadius = 3;
            this.uiButton1.TabIndex = 8;
            this.uiButton1.Text = "Salir sin guardar";
            this.uiButton1.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton1_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_guardar.BorderColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 124, 18, 0, 0, 109, 24);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.Text = "Guardar y salir";
            this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lblTotal.ForeColor = System.Drawing.Color.Black;
            this.lblTotal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 2, 0, 0, 7, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 22;
            this.lblTotal.Text = "0";
            // 
            // lstOpciones
            // 
            this.lstOpciones.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Black, Resco.Drawing.FillDirection.Vertical);
            this.lstOpciones.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lstOpciones.ForeColor = System.Drawing.Color.White;
            this.lstOpciones.ItemLineThickness = 1;
            this.lstOpciones.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 61, 11, 0, 0, 179, 46);
            this.lstOpciones.Name = "lstOpciones";
            this.lstOpciones.SelectedBackColor = System.Drawing.Color.Cyan;
            this.lstOpciones.SelectedFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lstOpciones.StringData = new string[] {
                "Imprimir etiquetas",
                "Eliminar registro seleccionado"};
            this.lstOpciones.TabIndex = 20;
            this.lstOpciones.TabStop = false;
            this.lstOpciones.Visible = false;
            this.lstOpciones.SelectedIndexChanged += new Resco.UIElements.SelectedIndexChangedEventHandler(this.lstOpciones_SelectedIndexChanged);
            // 
            // NumerosSerieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.smartGrid);
            this.Controls.Add(this.uiElementPanelControl2);
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "numerosSerie";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.numeros_serie_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.uiElementPanelControl2.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
