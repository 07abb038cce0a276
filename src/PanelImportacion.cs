/*
 * Shows a summary of the inventory stored in the device's local SQL CE database, and replaces that
 * data with an inventory imported from a MySQL server. The constructor builds the controls, then
 * calls consulta_info, which reads the local inventory header and the catalog row count into four
 * labels. The import button calls sincronizacion. It lets the user pick an inventory in
 * InventariosLista, whose static id_inventario it then reads. It clears and refills the local
 * tables step by step, updates the XML settings file and sets the clock from server time. Finally
 * it records a session date and ends the process. The Closing handler keeps the form open unless
 * DialogResult is OK or Cancel, and the menu's first item sets Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.OutlookControls;
using Resco.Controls.CommonControls;
using MySql.Data.MySqlClient;
using System.Data.SqlServerCe;
using System.Xml;



namespace SSMWM
{
    public class PanelImportacion : System.Windows.Forms.Form
    {

        /// <summary>
        /// Holds the local SQL CE connection. It is opened and closed around each use in
        /// consulta_info and sincronizacion, so no method can assume it is already open.
        /// </summary>
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// A second ConexionBD instance, used only for the server connection. Two separate
        /// instances let sincronizacion keep the MySQL and SQL CE connections open at the same
        /// time.
        /// </summary>
        private ConexionBD llamaMySQL;
        
        #region "Controles"
        /// <summary>
        /// Container created in InitializeComponent; the InputPanel is registered in it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblArchivo;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private Resco.Controls.OutlookControls.ImageButton btnImportar;
        private Resco.Controls.OutlookControls.ImageButton btnBuscar;
        private Resco.Controls.SmartGrid.SmartGrid smartGridInventario;
        private Resco.Controls.SmartGrid.Column sku;
        private Resco.Controls.SmartGrid.Column codigo_barras;
        private Resco.Controls.SmartGrid.Column descripcion;
        private Resco.Controls.SmartGrid.Style estiloDinero;
        private Resco.Controls.SmartGrid.Style numeros;
        private Resco.Controls.SmartGrid.Column barras_2;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UILabel lbl_n_productos;
        private Resco.UIElements.UIButton btn_sincronizar;
        private Resco.UIElements.UILabel uiLabel2;
        private Resco.UIElements.UILabel lbl_nombre_catalogo;
        private Resco.UIElements.UILabel lbl_catalogo;
        private Resco.UIElements.UILabel uiLabel4;
        private Resco.UIElements.UILabel lbl_fecha;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UILabel lbl_nombre_usuario;
        private ProgressBar ProgressBar1;
        #endregion

        /// <summary>
        /// InitializeComponent must run before consulta_info, because consulta_info writes to
        /// labels created there. Both ConexionBD instances must also exist before that call.
        /// </summary>
        public PanelImportacion()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();            
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();

            consulta_info();
        }

        /// <summary>
        /// Fills lbl_catalogo, lbl_n_productos, lbl_fecha and lbl_nombre_usuario from the local
        /// database. The labels are assigned only after both queries succeed. On an exception the
        /// connection is closed, the labels keep their previous text and the message is shown.
        /// </summary>
        private void consulta_info()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // These defaults match the designer texts of the labels, so an empty inventarios
                // table leaves the screen as it looks at startup.
                string catalogo = "DISPOSITIVO NO SINCRONIZADO";
                string cantidad = "0";
                string fecha = "yyyy-mm-dd";
                string usuario = "NO IDENTIFICADO";

                llamaSQLCE.AbreConSQLCE();
                // Only the row whose id is '1' is read; any other rows in inventarios are ignored
                // by this summary.
                SqlCeCommand cmd = new SqlCeCommand("SELECT nombre_inventario,fecha_creacion,nombre_usuario FROM inventarios WHERE id = '1'", llamaSQLCE.ConexionSQLCE);
                SqlCeDataReader reader = cmd.ExecuteReader();
                if (reader.Read())
                {
                    catalogo = reader["nombre_inventario"].ToString();
                    fecha = reader["fecha_creacion"].ToString();
                    usuario = reader["nombre_usuario"].ToString();                    
                    reader.Close();
                }
                reader.Close();

                // COUNT returns one row even on an empty table, so Read succeeds and cantidad
                // becomes the count, for example "0".
                SqlCeCommand cmd2 = new SqlCeCommand("SELECT COUNT(sku) AS total FROM catalogo", llamaSQLCE.ConexionSQLCE);
                SqlCeDataReader reader2 = cmd2.ExecuteReader();
                if (reader2.Read())
                {
                    cantidad = reader2["total"].ToString();
                    reader.Close();
                }
                reader2.Close();

                // The connection is closed before the labels are touched; the catch closes it too,
                // so both paths leave it closed.
                llamaSQLCE.CierraConSQLCE();

                lbl_catalogo.Text = catalogo;
                lbl_n_productos.Text = cantidad;
                lbl_fecha.Text = fecha;
                lbl_nombre_usuario.Text = usuario;

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception objError)
            {
                // The cursor is reset before the modal message box, so it does not stay busy while
                // the error is shown.
                llamaSQLCE.CierraConSQLCE();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnActualizarCatalogo_Click(object sender, System.EventArgs e)
        {

            
        }

        private void btnEliminarCatalogo_Click(object sender, System.EventArgs e)
        {
           
        }

        private void teclado_EnabledChanged(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 is toolbarItem4 ("Salir"), the first item added to menu. Setting DialogResult to
        /// Cancel lets the modal form pass the Closing check and close. Indices 1 and 2 do nothing.
        /// </summary>
        private void menu_SelectionChanged(object sender, System.EventArgs e)
        {

            if (menu.SelectedIndex == 0)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else if (menu.SelectedIndex == 1)
            {
                
            }
            else if (menu.SelectedIndex == 2)
            {

            }

        }

        private void btnConsultar_Click(object sender, System.EventArgs e)
        {
        }
        private void imageButton2_Click(object sender, System.EventArgs e)
        {
            
        }
        
        /// <summary>
        /// Each step runs on its own with no wrapping transaction. If a step fails, the changes
        /// from earlier steps stay in place, and consulta_info then shows whatever the local tables
        /// hold. numero_paso holds the last completed step, so "Error: 3: ..." means the failure
        /// came after the product count, during the copy of the inventory header.
        /// </summary>
        private void sincronizacion()
        {
            // Failures before the first delete, such as opening either connection, report step 0.
            int numero_paso = 0;
            try
            {
                InventariosLista inventarioslista = new InventariosLista();
                // Any dialog result other than OK ends the method without touching data. After OK,
                // the chosen id is read from the static InventariosLista.id_inventario.
                if (inventarioslista.ShowDialog() == DialogResult.OK)
                {
                    // The answer is kept apart from the form's DialogResult: set there, it asks the
                    // modal form to close, and the refused close resets it. Only No stops the import.
                    DialogResult respuesta = Resco.Controls.MessageBox.MessageBoxEx.Show("Se importarán los parametros del inventario seleccionado incluyendo su catálogo de productos.\nEl proceso puede durar varios minutos.\n¿Desea continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (respuesta == DialogResult.No)
                    {
                        return;
                    }

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // The bar is reset here; its Maximum is set only after the server count below.
                    ProgressBar1.Value = 0;
                    int total_ComandoMySQL = 0;
                    // Both connections stay open for the whole import and are closed after step 10
                    // or in the catch.
                    llamaSQLCE.AbreConSQLCE();
                    llamaMySQL.AbreConMySQL();

                    string query_i;
                    SqlCeCommand cmd_i;
                    string sql;
                    SqlCeCommand cmd;
                    string queryMySQL;
                    MySqlCommand ComandoMySQL;
                    MySqlDataReader DataReaderMySQL;

                    // Both local tables are emptied before any server data is read.
                    query_i = "DELETE FROM inventarios";
                    cmd_i = new SqlCeCommand(query_i, llamaSQLCE.ConexionSQLCE);
                    cmd_i.ExecuteNonQuery();
                    cmd_i.Dispose();
                    numero_paso = 1;

                    sql = "DELETE FROM catalogo";
                    cmd = new SqlCeCommand(sql, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    numero_paso = 2;

                    // Uses the same filter as the catalog query at step 8, so each inserted
                    // product advances the bar by one. For example, 250 products give Maximum 250
                    // and a full bar after the last insert.
                    queryMySQL = "SELECT count(id_producto) AS total FROM productos WHERE eliminado='0' AND inventario=?id_inventario;";
                    ComandoMySQL = new MySqlCommand(queryMySQL, llamaMySQL.ConexionMySQL);
                    ComandoMySQL.Parameters.AddWithValue("?id_inventario", InventariosLista.id_inventario);
                    DataReaderMySQL = ComandoMySQL.ExecuteReader();
                    if (DataReaderMySQL.Read())
                    {
                        total_ComandoMySQL = System.Convert.ToInt32(DataReaderMySQL["total"]);
                        DataReaderMySQL.Close();
                    }
                    DataReaderMySQL.Close();
                    // Keeps Maximum at least 1. With no products the catalog loop never runs and
                    // Value stays 0.
                    if(total_ComandoMySQL == 0)
                    {
                        total_ComandoMySQL = 1;
                    }
                    ProgressBar1.Maximum = total_ComandoMySQL;
                    

                    numero_paso = 3;
                    string queryMySQL_inventario;
                    // Copies only the header of the selected inventory, and only if it is not
                    // marked deleted. If no row matches, inventarios stays empty and consulta_info
                    // shows its defaults.
                    queryMySQL_inventario = "SELECT id_inventario,nombre_inventario,sucursal,auditor,gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario FROM inventarios WHERE eliminado='0' AND id_inventario=?id_inventario;";
                    MySqlCommand ComandoMySQL_inventario = new MySqlCommand(queryMySQL_inventario, llamaMySQL.ConexionMySQL);
                    ComandoMySQL_inventario.Parameters.AddWithValue("?id_inventario", InventariosLista.id_inventario);
                    MySqlDataReader DataReaderMySQL_inventario = ComandoMySQL_inventario.ExecuteReader();
                    if (DataReaderMySQL_inventario.Read())
                    {
                        // Every column is copied as text through ToString; a database NULL becomes
                        // an empty string.
                        string id_inventario = DataReaderMySQL_inventario["id_inventario"].ToString();
                        string nombre_inventario = DataReaderMySQL_inventario["nombre_inventario"].ToString();
                        string sucursal = DataReaderMySQL_inventario["sucursal"].ToString();
                        string auditor = DataReaderMySQL_inventario["auditor"].ToString();
                        string gerente = DataReaderMySQL_inventario["gerente"].ToString();
                        string subgerente = DataReaderMySQL_inventario["subgerente"].ToString();
                        string inicio_conteo = DataReaderMySQL_inventario["inicio_conteo"].ToString();
                        string fin_conteo = DataReaderMySQL_inventario["fin_conteo"].ToString();
                        string fecha_creacion = DataReaderMySQL_inventario["fecha_creacion"].ToString();
                        string nombre_usuario = DataReaderMySQL_inventario["nombre_usuario"].ToString();

                        string query2_tabla1_i;
                        query2_tabla1_i = "INSERT INTO inventarios (id_inventario, nombre_inventario, sucursal, auditor, gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario) VALUES (@id_inventario, @nombre_inventario, @sucursal, @auditor, @gerente, @subgerente, @inicio_conteo, @fin_conteo, @fecha_creacion, @nombre_usuario)";
                        SqlCeCommand cmd2_tabla1_i = new SqlCeCommand(query2_tabla1_i, llamaSQLCE.ConexionSQLCE);
                        cmd2_tabla1_i.Parameters.AddWithValue("@id_inventario", id_inventario);
                        cmd2_tabla1_i.Parameters.AddWithValue("@nombre_inventario", nombre_inventario);
                        cmd2_tabla1_i.Parameters.AddWithValue("@sucursal", sucursal);
                        cmd2_tabla1_i.Parameters.AddWithValue("@auditor", auditor);
                        cmd2_tabla1_i.Parameters.AddWithValue("@gerente", gerente);
                        cmd2_tabla1_i.Parameters.AddWithValue("@subgerente", subgerente);
                        cmd2_tabla1_i.Parameters.AddWithValue("@inicio_conteo", inicio_conteo);
                        cmd2_tabla1_i.Parameters.AddWithValue("@fin_conteo", fin_conteo);
                        cmd2_tabla1_i.Parameters.AddWithValue("@fecha_creacion", fecha_creacion);
                        cmd2_tabla1_i.Parameters.AddWithValue("@nombre_usuario", nombre_usuario);
                        cmd2_tabla1_i.ExecuteNonQuery();
                        cmd2_tabla1_i.Dispose();                        
                    }
                    DataReaderMySQL_inventario.Close();
                    numero_paso = 4;

                    // The user list is replaced by all non-deleted server users; it is not
                    // filtered by inventory.
                    SqlCeCommand cmd_usuarios = new SqlCeCommand("DELETE FROM usuarios", llamaSQLCE.ConexionSQLCE);
                    cmd_usuarios.ExecuteNonQuery();
                    cmd_usuarios.Dispose();
                    numero_paso = 5;

                    string queryMySQL_usuarios;
                    queryMySQL_usuarios = "SELECT id_usuario,nombre_usuario,usuario,password,administrador FROM usuarios WHERE eliminado='0'";
                    MySqlCommand ComandoMySQL_usuarios = new MySqlCommand(queryMySQL_usuarios, llamaMySQL.ConexionMySQL);
                    MySqlDataReader DataReaderMySQL_usuarios = ComandoMySQL_usuarios.ExecuteReader();
                    // One insert runs per server row. Local column names differ from the server's:
                    // nombre_usuario goes to nombres and administrador goes to admin.
                    while (DataReaderMySQL_usuarios.Read())
                    {
                        string id_usuario = DataReaderMySQL_usuarios["id_usuario"].ToString();
                        string nombre_usuario = DataReaderMySQL_usuarios["nombre_usuario"].ToString();
                        string usuario = DataReaderMySQL_usuarios["usuario"].ToString();
                        string password = DataReaderMySQL_usuarios["password"].ToString();
                        string administrador = DataReaderMySQL_usuarios["administrador"].ToString();

                        string sql_usuarios;
                        sql_usuarios = "INSERT INTO usuarios (id_usuario,nombres,usuario,password,admin) VALUES (@id_usuario, @nombres, @usuario, @password, @admin)";
                        SqlCeCommand cmd_usuarios2 = new SqlCeCommand(sql_usuarios, llamaSQLCE.ConexionSQLCE);
                        cmd_usuarios2.Parameters.AddWithValue("@id_usuario", id_usuario);
                        cmd_usuarios2.Parameters.AddWithValue("@nombres", nombre_usuario);
                        cmd_usuarios2.Parameters.AddWithValue("@usuario", usuario);
                        cmd_usuarios2.Parameters.AddWithValue("@password", password);
                        cmd_usuarios2.Parameters.AddWithValue("@admin", administrador);
                        cmd_usuarios2.ExecuteNonQuery();
                        cmd_usuarios2.Dispose();
                    }
                    DataReaderMySQL_usuarios.Close();
                    numero_paso = 6;

                    string querymysql_configuraciones;
                    // Takes the app settings for tipo_dispositivo '2'; only the first returned row
                    // is used.
                    querymysql_configuraciones = "SELECT * FROM configuraciones_app WHERE configuraciones_app.tipo_dispositivo = '2';";
                    MySqlCommand ComandoMySQL_configuraciones = new MySqlCommand(querymysql_configuraciones, llamaMySQL.ConexionMySQL);
                    MySqlDataReader DataReaderMySQL_configuraciones = ComandoMySQL_configuraciones.ExecuteReader();
                    if (DataReaderMySQL_configuraciones.Read())
                    {
                        string validar_catalogo = DataReaderMySQL_configuraciones["validar_catalogo"].ToString();
                        string codigo_forzado = DataReaderMySQL_configuraciones["codigo_forzado"].ToString();
                        string descripcion_codigo_forzado = DataReaderMySQL_configuraciones["descripcion_codigo_forzado"].ToString();
                        string cantidad_cero = DataReaderMySQL_configuraciones["cantidad_cero"].ToString();
                        string lote = DataReaderMySQL_configuraciones["lote"].ToString();
                        string n_series = DataReaderMySQL_configuraciones["n_series"].ToString();
                        string fecha_caducidad = DataReaderMySQL_configuraciones["fecha_caducidad"].ToString();
                        string solicitar_ubicacion = DataReaderMySQL_configuraciones["solicitar_ubicacion"].ToString();
                        string ubicacion_obligatoria = DataReaderMySQL_configuraciones["ubicacion_obligatoria"].ToString();
                        string cantidades_negativas = DataReaderMySQL_configuraciones["cantidades_negativas"].ToString();

                        // The settings are written only if the XML file already exists; otherwise
                        // the values read above are not stored. Each node path must exist, because
                        // SelectSingleNode returns null for a missing node and setting InnerText
                        // on null throws. That throw lands in the outer catch, reported as step 6.
                        // The server column codigo_forzado goes to the node codigos_forzados.
                        if (System.IO.File.Exists(General.ruta_archivo_configuraciones))
                        {
                            XmlDocument xdoc = new XmlDocument();
                            // With XmlResolver set to null, Load resolves no external resources
                            // while reading the file.
                            xdoc.XmlResolver = null;
                            xdoc.Load(General.ruta_archivo_configuraciones);
                            xdoc.SelectSingleNode("parametros/toma_inventario/validar_catalogo").InnerText = validar_catalogo;
                            xdoc.SelectSingleNode("parametros/toma_inventario/codigos_forzados").InnerText = codigo_forzado;
                            xdoc.SelectSingleNode("parametros/toma_inventario/descripcion_codigo_forzado").InnerText = descripcion_codigo_forzado;
                            xdoc.SelectSingleNode("parametros/toma_inventario/cantidad_cero").InnerText = cantidad_cero;
                            xdoc.SelectSingleNode("parametros/toma_inventario/lote").InnerText = lote;
                            xdoc.SelectSingleNode("parametros/toma_inventario/n_series").InnerText = n_series;
                            xdoc.SelectSingleNode("parametros/toma_inventario/fecha_caducidad").InnerText = fecha_caducidad;
                            xdoc.SelectSingleNode("parametros/toma_inventario/solicitar_ubicacion").InnerText = solicitar_ubicacion;
                            xdoc.SelectSingleNode("parametros/toma_inventario/ubicacion_obligatoria").InnerText = ubicacion_obligatoria;
                            xdoc.SelectSingleNode("parametros/toma_inventario/cantidades_negativas").InnerText = cantidades_negativas;
                            xdoc.Save(General.ruta_archivo_configuraciones);
                           
                        }

                    }
                    DataReaderMySQL_configuraciones.Close();
                    numero_paso = 7;

                    string tiempo;
                    // These session settings apply to this MySQL connection. They must run before
                    // the catalog query, which keeps one reader open for the whole row-by-row
                    // copy.
                    tiempo = "SET net_write_timeout=9999999999;SET net_read_timeout=9999999999;";
                    MySqlCommand tiempomysql = new MySqlCommand(tiempo, llamaMySQL.ConexionMySQL);
                    tiempomysql.ExecuteNonQuery();

                    numero_paso = 8;

                    string queryMySQL_catalogo;
                    // Rows are streamed and inserted one at a time while this reader stays open.
                    // The inserts go through the separate SQL CE connection, so they do not
                    // conflict with the open MySQL reader.
                    queryMySQL_catalogo = "SELECT id_producto, codigo_1, codigo_2, codigo_3, descripcion, modelo, marca, categoria, precio, unidad_medida, inventario FROM productos WHERE eliminado='0' AND inventario=?id_inventario";
                    MySqlCommand ComandoMySQL_catalogo = new MySqlCommand(queryMySQL_catalogo, llamaMySQL.ConexionMySQL);
                    ComandoMySQL_catalogo.Parameters.AddWithValue("?id_inventario", InventariosLista.id_inventario);
                    MySqlDataReader DataReaderMySQL_catalogo = ComandoMySQL_catalogo.ExecuteReader();
                    while (DataReaderMySQL_catalogo.Read())
                    {
                        string id_producto = DataReaderMySQL_catalogo["id_producto"].ToString();
                        string codigo_1 = DataReaderMySQL_catalogo["codigo_1"].ToString();
                        string codigo_2 = DataReaderMySQL_catalogo["codigo_2"].ToString();
                        string codigo_3 = DataReaderMySQL_catalogo["codigo_3"].ToString();
                        string descripcion = DataReaderMySQL_catalogo["descripcion"].ToString();
                        string modelo = DataReaderMySQL_catalogo["modelo"].ToString();
                        string marca = DataReaderMySQL_catalogo["marca"].ToString();
                        string categoria = DataReaderMySQL_catalogo["categoria"].ToString();
                        string precio = DataReaderMySQL_catalogo["precio"].ToString();
                        string unidadmedida = DataReaderMySQL_catalogo["unidad_medida"].ToString();
                        string inventario = DataReaderMySQL_catalogo["inventario"].ToString();

                        string query2_tabla1;
                        // Mapping: codigo_1 goes to sku, codigo_2 to codigo_barras, codigo_3 to
                        // barras_2 and id_producto to id_server. The inventario value comes from
                        // the selected id, not from the row, and is "" if that id is null.
                        query2_tabla1 = "INSERT INTO catalogo (sku,descripcion,codigo_barras,barras_2,categoria,precio,unidad_medidad,inventario, id_server) VALUES (@sku, @descripcion, @codigo_barras, " +
                            "@barras_2, @categoria, @precio, @unidad_medidad, @inventario, @id_server)";
                        SqlCeCommand cmd2_tabla1 = new SqlCeCommand(query2_tabla1, llamaSQLCE.ConexionSQLCE);
                        cmd2_tabla1.Parameters.AddWithValue("@sku", codigo_1);
                        cmd2_tabla1.Parameters.AddWithValue("@descripcion", descripcion);
                        cmd2_tabla1.Parameters.AddWithValue("@codigo_barras", codigo_2);
                        cmd2_tabla1.Parameters.AddWithValue("@barras_2", codigo_3);
                        cmd2_tabla1.Parameters.AddWithValue("@categoria", categoria);
                        cmd2_tabla1.Parameters.AddWithValue("@precio", precio);
                        cmd2_tabla1.Parameters.AddWithValue("@unidad_medidad", unidadmedida);
                        cmd2_tabla1.Parameters.AddWithValue("@inventario", InventariosLista.id_inventario ?? "");
                        cmd2_tabla1.Parameters.AddWithValue("@id_server", id_producto);
                        cmd2_tabla1.ExecuteNonQuery();
                        cmd2_tabla1.Dispose();
                        // The bar reaches Maximum when the number of rows read equals the count
                        // taken at step 2.
                        ProgressBar1.Value = ProgressBar1.Value+1;
                    }
                    DataReaderMySQL_catalogo.Close();
                    numero_paso = 9;


                    // The server returns its date and time already split into parts, which
                    // guarda_fecha_hora takes as separate strings.
                    string queryfecha = "SELECT CURDATE() AS fecha_servidor, CURTIME() AS hora_servidor, YEAR(CURDATE()) AS anio, MONTH(CURDATE()) AS mes, DAY(CURDATE()) AS dia, HOUR(CURTIME()) AS hora, MINUTE(CURTIME()) AS minutos, SECOND(CURTIME()) AS segundos;";
                    MySqlCommand ComandoMySQL_fecha = new MySqlCommand(queryfecha, llamaMySQL.ConexionMySQL);
                    MySqlDataReader DataReaderMySQL_fecha = ComandoMySQL_fecha.ExecuteReader();
                    if (DataReaderMySQL_fecha.Read())
                    {
                        string fecha_servidor = DataReaderMySQL_fecha["fecha_servidor"].ToString();
                        string hora_servidor = DataReaderMySQL_fecha["hora_servidor"].ToString();
                        string anio = DataReaderMySQL_fecha["anio"].ToString();
                        string mes = DataReaderMySQL_fecha["mes"].ToString();
                        string dia = DataReaderMySQL_fecha["dia"].ToString();
                        string hora = DataReaderMySQL_fecha["hora"].ToString();
                        string minutos = DataReaderMySQL_fecha["minutos"].ToString();
                        string segundos = DataReaderMySQL_fecha["segundos"].ToString();

                        // Any failure while setting the date and time is swallowed. The import is
                        // not aborted after the catalog has already been copied.
                        try
                        {
                            ConfiguracionesFechaHora confifechahora = new ConfiguracionesFechaHora();
                            confifechahora.guarda_fecha_hora(dia, mes, anio, hora, minutos, segundos);
                        }
                        catch { }
                    }
                    DataReaderMySQL_fecha.Close();
                    numero_paso = 10;

                    // Both connections are closed before guarda_sesion and consulta_info;
                    // consulta_info opens and closes SQL CE itself.
                    llamaMySQL.CierraConMySQL();
                    llamaSQLCE.CierraConSQLCE();
                    
                    String fecha;
                    // The session date comes from the device clock in yyyy-MM-dd format. It is
                    // read after guarda_fecha_hora may have changed that clock.
                    fecha = DateTime.Now.ToString("yyyy-MM-dd");
                    llamaSQLCE.guarda_sesion(fecha);


                    // The labels are refreshed before the success message. Environment.Exit(0)
                    // then ends the whole process rather than just this form, so the next start
                    // reads the new data and settings.
                    consulta_info();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    Resco.Controls.MessageBox.MessageBoxEx.Show("La importación de los parametros del inventario fue exitosa.\nLa aplicación se cerrará para que los cambios se vean reflejados.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    Environment.Exit(0);
                }
            }
            catch (Exception objError)
            {
                // Both connections are closed whatever step failed. The message includes
                // numero_paso, and consulta_info then shows the local state as the failure left
                // it.
                llamaMySQL.CierraConMySQL();
                llamaSQLCE.CierraConSQLCE();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                System.Windows.Forms.MessageBox.Show("Error: " + numero_paso + ": " + objError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                consulta_info();
            }
        }
        private void imageButton3_Click(object sender, System.EventArgs e)
        {
           
        }

        /// <summary>
        /// A close is refused unless DialogResult is OK or Cancel. For example, with DialogResult
        /// None, e.Cancel is set and the form stays open.
        /// </summary>
        private void productos_admin_chr_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
                e.Cancel = true;
        }

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, then lets the base Form
            // release its own resources.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The only call path to sincronizacion here is this Click handler, wired to
        /// btn_sincronizar in InitializeComponent.
        /// </summary>
        private void btn_sincronizar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            sincronizacion();
        }

        /// <summary>
        /// Wired to the bar's ParentChanged event in InitializeComponent. The bar's Value and
        /// Maximum are set only in sincronizacion.
        /// </summary>
        private void ProgressBar1_ParentChanged(object sender, EventArgs e)
        {

        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelImportacion));
            this.lblArchivo = new System.Windows.Forms.Label();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.btnImportar = new Resco.Controls.OutlookControls.ImageButton();
            this.smartGridInventario = new Resco.Controls.SmartGrid.SmartGrid();
            this.sku = new Resco.Controls.SmartGrid.Column();
            this.codigo_barras = new Resco.Controls.SmartGrid.Column();
            this.barras_2 = new Resco.Controls.SmartGrid.Column();
            this.descripcion = new Resco.Controls.SmartGrid.Column();
            this.estiloDinero = new Resco.Controls.SmartGrid.Style();
            this.numeros = new Resco.Controls.SmartGrid.Style();
            this.btnBuscar = new Resco.Controls.OutlookControls.ImageButton();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.lbl_nombre_catalogo = new Resco.UIElements.UILabel();
            this.btn_sincronizar = new Resco.UIElements.UIButton();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.lbl_catalogo = new Resco.UIElements.UILabel();
            this.lbl_n_productos = new Resco.UIElements.UILabel();
            this.uiLabel4 = new Resco.UIElements.UILabel();
            this.lbl_fecha = new Resco.UIElements.UILabel();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.lbl_nombre_usuario = new Resco.UIElements.UILabel();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.btnImportar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBuscar)).BeginInit();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // lblArchivo
            // 
            this.lblArchivo.Font = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.lblArchivo.ForeColor = System.Drawing.Color.Black;
            this.lblArchivo.Location = new System.Drawing.Point(83, 196);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.Size = new System.Drawing.Size(154, 22);
            this.lblArchivo.Text = "-";
            this.lblArchivo.Visible = false;
            // 
            // teclado
            // 
            this.teclado.EnabledChanged += new System.EventHandler(this.teclado_EnabledChanged);
            // 
            // menu
            // 
            this.menu.ArrowsTransparency = ((byte)(140));
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem4);
            this.menu.Items.Add(this.toolbarItem5);
            this.menu.Items.Add(this.toolbarItem6);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 266;
            this.menu.TabStop = false;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem4
            // 
            this.toolbarItem4.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem4.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem4.ForeColor = System.Drawing.Color.White;
            this.toolbarItem4.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem4.ImagePressed")));
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.Text = "Salir";
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleRight;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // btnImportar
            // 
            this.btnImportar.AutoEllipsis = true;
            this.btnImportar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnImportar.BorderCornerSize = 3;
            this.btnImportar.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
            this.btnImportar.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.ExpandedButton10;
            this.btnImportar.ForeColor = System.Drawing.Color.Black;
            this.btnImportar.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Controls.OutlookControls.FillDirection.BackwardDiagonal);
            this.btnImportar.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Controls.OutlookControls.FillDirection.BackwardDiagonal);
            this.btnImportar.ImageAlignment = Resco.Controls.OutlookControls.Alignment.MiddleRight;
            this.btnImportar.ImageLocation = new System.Drawing.Point(5, -1);
            this.btnImportar.Location = new System.Drawing.Point(3, 222);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnImportar.PressedForeColor = System.Drawing.Color.White;
            this.btnImportar.Size = new System.Drawing.Size(116, 48);
            this.btnImportar.TabIndex = 263;
            this.btnImportar.Text = "Importar\r\narchivo";
            this.btnImportar.TextLocation = new System.Drawing.Point(31, -1);
            this.btnImportar.Visible = false;
            // 
            // smartGridInventario
            // 
            this.smartGridInventario.AllowResize = false;
            this.smartGridInventario.AlternatingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.smartGridInventario.BackgroundColor = System.Drawing.Color.White;
            this.smartGridInventario.Columns.Add(this.sku);
            this.smartGridInventario.Columns.Add(this.codigo_barras);
            this.smartGridInventario.Columns.Add(this.barras_2);
            this.smartGridInventario.Columns.Add(this.descripcion);
            this.smartGridInventario.FullRowSelect = true;
            this.smartGridInventario.GridLineColor = System.Drawing.Color.Gainsboro;
            this.smartGridInventario.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.smartGridInventario.HeaderFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.smartGridInventario.HeaderForeColor = System.Drawing.Color.White;
            this.smartGridInventario.KeyNavigation = true;
            this.smartGridInventario.Location = new System.Drawing.Point(177, 113);
            this.smartGridInventario.Name = "smartGridInventario";
            this.smartGridInventario.RowHeaderAutoNumber = true;
            this.smartGridInventario.RowHeight = 17;
            this.smartGridInventario.ShowToolTips = true;
            this.smartGridInventario.Size = new System.Drawing.Size(60, 40);
            this.smartGridInventario.Styles.Add(this.estiloDinero);
            this.smartGridInventario.Styles.Add(this.numeros);
            this.smartGridInventario.TabIndex = 285;
            this.smartGridInventario.TabStop = false;
            this.smartGridInventario.TouchScrolling = true;
            this.smartGridInventario.Visible = false;
            // 
            // sku
            // 
            this.sku.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.DisplayedUpToLastRow;
            this.sku.DataMember = "sku";
            this.sku.FillWeight = 180F;
            this.sku.HeaderText = "Código 1";
            this.sku.Name = "sku";
            this.sku.Width = 59;
            // 
            // codigo_barras
            // 
            this.codigo_barras.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.DisplayedUpToLastRow;
            this.codigo_barras.DataMember = "codigo_barras";
            this.codigo_barras.FillWeight = 70F;
            this.codigo_barras.HeaderText = "Código 2";
            this.codigo_barras.Name = "codigo_barras";
            this.codigo_barras.Width = 59;
            // 
            // barras_2
            // 
            this.barras_2.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.DisplayedUpToLastRow;
            this.barras_2.DataMember = "barras_2";
            this.barras_2.FillWeight = 70F;
            this.barras_2.HeaderText = "Código 3";
            this.barras_2.Name = "barras_2";
            this.barras_2.Width = 59;
            // 
            // descripcion
            // 
            this.descripcion.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.DisplayedUpToLastRow;
            this.descripcion.DataMember = "descripcion";
            this.descripcion.FillWeight = 80F;
            this.descripcion.HeaderText = "Descripción";
            this.descripcion.Name = "descripcion";
            // 
            // estiloDinero
            // 
            this.estiloDinero.AutoResize = true;
            this.estiloDinero.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.estiloDinero.ForeColor = Colores.dangerColor();
            this.estiloDinero.FormatString = "{0:C}";
            this.estiloDinero.Name = "estiloDinero";
            // 
            // numeros
            // 
            this.numeros.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.numeros.Name = "numeros";
            this.numeros.TextAlignment = Resco.Controls.SmartGrid.Alignment.TopRight;
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoEllipsis = true;
            this.btnBuscar.BorderColor = System.Drawing.Color.Black;
            this.btnBuscar.BorderCornerSize = 4;
            this.btnBuscar.BorderStyle = Resco.Controls.RescoBorderStyle.Flat;
            this.btnBuscar.ButtonStyle = Resco.Controls.OutlookControls.ImageButton.ButtonType.ExpandedButton10;
            this.btnBuscar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnBuscar.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.DarkGray, 40, 60, Resco.Controls.OutlookControls.FillDirection.BackwardDiagonal);
            this.btnBuscar.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 60, Resco.Controls.OutlookControls.FillDirection.BackwardDiagonal);
            this.btnBuscar.ImageAlignment = Resco.Controls.OutlookControls.Alignment.MiddleRight;
            this.btnBuscar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btnBuscar.ImageDefault")));
            this.btnBuscar.ImageLocation = new System.Drawing.Point(5, -1);
            this.btnBuscar.ImageVgaDefault = ((System.Drawing.Image)(resources.GetObject("btnBuscar.ImageVgaDefault")));
            this.btnBuscar.Location = new System.Drawing.Point(3, 191);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnBuscar.Size = new System.Drawing.Size(80, 33);
            this.btnBuscar.TabIndex = 267;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.TextAlignment = Resco.Controls.OutlookControls.Alignment.MiddleLeft;
            this.btnBuscar.TextLocation = new System.Drawing.Point(20, -1);
            this.btnBuscar.Visible = false;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.Children.Add(this.lbl_nombre_catalogo);
            this.uiElementPanelControl1.Children.Add(this.btn_sincronizar);
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.lbl_catalogo);
            this.uiElementPanelControl1.Children.Add(this.lbl_n_productos);
            this.uiElementPanelControl1.Children.Add(this.uiLabel4);
            this.uiElementPanelControl1.Children.Add(this.lbl_fecha);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.lbl_nombre_usuario);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 452);
            this.uiElementPanelControl1.TabIndex = 291;
            // 
            // lbl_nombre_catalogo
            // 
            this.lbl_nombre_catalogo.BorderColor = System.Drawing.Color.Gray;
            this.lbl_nombre_catalogo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 9, 15, 0, 0, 190, 15);
            this.lbl_nombre_catalogo.Name = "lbl_nombre_catalogo";
            this.lbl_nombre_catalogo.TabIndex = 13;
            this.lbl_nombre_catalogo.Text = "Nombre de inventario seleccionado:";
            // 
            // btn_sincronizar
            // 
            this.btn_sincronizar.AutoEllipsis = true;
            this.btn_sincronizar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_sincronizar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.btn_sincronizar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_sincronizar.BorderColor = System.Drawing.Color.Gray;
            this.btn_sincronizar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_sincronizar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            this.btn_sincronizar.ForeColor = System.Drawing.Color.Black;
            this.btn_sincronizar.Image = SSMWM.ImageManager1.GetImage("Botones.icons8-synchronize-16");
            this.btn_sincronizar.ImageAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.btn_sincronizar.IsFocusable = false;
            this.btn_sincronizar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 30, 197, 0, 0, 181, 26);
            this.btn_sincronizar.Name = "btn_sincronizar";
            this.btn_sincronizar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_sincronizar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BackwardDiagonal);
            this.btn_sincronizar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_sincronizar.RoundedCornerRadius = 3;
            this.btn_sincronizar.TabIndex = 8;
            this.btn_sincronizar.Text = "Importar desde servidor";
            this.btn_sincronizar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_sincronizar_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.BorderColor = System.Drawing.Color.Gray;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 10, 158, 0, 0, 188, 15);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 10;
            this.uiLabel2.Text = "Número de productos en catálogo: ";
            // 
            // lbl_catalogo
            // 
            this.lbl_catalogo.BorderColor = System.Drawing.Color.Gray;
            this.lbl_catalogo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbl_catalogo.ForeColor = Colores.dangerColor();
            this.lbl_catalogo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 10, 33, 0, 0, 183, 15);
            this.lbl_catalogo.Name = "lbl_catalogo";
            this.lbl_catalogo.TabIndex = 12;
            this.lbl_catalogo.Text = "DISPOSITIVO NO SINCRONIZADO";
            // 
            // lbl_n_productos
            // 
            this.lbl_n_productos.BorderColor = System.Drawing.Color.Gray;
            this.lbl_n_productos.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbl_n_productos.ForeColor = Colores.dangerColor();
            this.lbl_n_productos.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 11, 173, 0, 0, 7, 15);
            this.lbl_n_productos.Name = "lbl_n_productos";
            this.lbl_n_productos.TabIndex = 11;
            this.lbl_n_productos.Text = "0";
            // 
            // uiLabel4
            // 
            this.uiLabel4.BorderColor = System.Drawing.Color.Gray;
            this.uiLabel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 10, 62, 0, 0, 100, 15);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.TabIndex = 13;
            this.uiLabel4.Text = "Fecha de creación:";
            // 
            // lbl_fecha
            // 
            this.lbl_fecha.BorderColor = System.Drawing.Color.Gray;
            this.lbl_fecha.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbl_fecha.ForeColor = Colores.dangerColor();
            this.lbl_fecha.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 11, 80, 0, 0, 67, 15);
            this.lbl_fecha.Name = "lbl_fecha";
            this.lbl_fecha.TabIndex = 12;
            this.lbl_fecha.Text = "yyyy-mm-dd";
            // 
            // uiLabel1
            // 
            this.uiLabel1.BorderColor = System.Drawing.Color.Gray;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 11, 113, 0, 0, 63, 15);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 10;
            this.uiLabel1.Text = "Creado por:";
            // 
            // lbl_nombre_usuario
            // 
            this.lbl_nombre_usuario.BorderColor = System.Drawing.Color.Gray;
            this.lbl_nombre_usuario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.lbl_nombre_usuario.ForeColor = Colores.dangerColor();
            this.lbl_nombre_usuario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 12, 128, 0, 0, 101, 15);
            this.lbl_nombre_usuario.Name = "lbl_nombre_usuario";
            this.lbl_nombre_usuario.TabIndex = 11;
            this.lbl_nombre_usuario.Text = "NO IDENTIFICADO";
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Location = new System.Drawing.Point(11, 245);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(219, 20);
            this.ProgressBar1.ParentChanged += new System.EventHandler(this.ProgressBar1_ParentChanged);
            // 
            // productos_admin_chr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.smartGridInventario);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.btnImportar);
            this.Controls.Add(this.lblArchivo);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "panelImportacion";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.productos_admin_chr_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.btnImportar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBuscar)).EndInit();
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
