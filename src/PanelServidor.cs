/*
 * Form for a Windows CE device that edits the server connection settings and imports one inventory
 * from a MySQL server into the local SQL CE database. The constructor fills the boxes from static
 * values on SSMWM.General. guardaDatosServidor writes those values into the XML configuration
 * file, calls lee_configuraciones and rebuilds both ConexionBD objects. SincronizarDatos reads
 * through llamaMySQL and writes through llamaSQLCE inside one local transaction, then takes the
 * device clock from the server. The menu and the Closing handler share DialogResult: the Salir
 * item sets Cancel, and any close with another value is refused.
 */
using System;
using System.Windows.Forms;
using SSMWM;
using System.Data.Common;
using System.Data.SqlServerCe;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.ComponentModel;
using Resco.Controls.MessageBox;
using System.Xml;


namespace SSMWM
{
    /// <summary>
    /// The form's only state beyond its controls is two ConexionBD instances, one per database;
    /// both are replaced after each save that reaches the end of the XML update.
    /// </summary>
    public class PanelServidor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used here only through its SQL CE members: AbreConSQLCE, ConexionSQLCE, CierraConSQLCE
        /// and guarda_sesion.
        /// </summary>
        ConexionBD llamaSQLCE;
        /// <summary>
        /// Used here only through its MySQL members: AbreConMySQL, ConexionMySQL and
        /// CierraConMySQL.
        /// </summary>
        ConexionBD llamaMySQL;
        //---------------------------------------------
        // Controles del panel
        //---------------------------------------------
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Help balloon for the host field; it starts hidden and btn1_Click is the only code here
        /// that shows it.
        /// </summary>
        private Resco.Controls.OutlookControls.ToolTip toolTip2;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        /// <summary>
        /// Soft input panel, shown or hidden through Enabled. The second menu item toggles it and
        /// Salir turns it off. It is created inside components, so Dispose releases it.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Counts inserted products during an import; its Maximum is set from the server-side
        /// product count.
        /// </summary>
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private Resco.UIElements.UIPanel Panel;
        private Resco.UIElements.UIRadioButton radio_offline;
        /// <summary>
        /// Its Checked state is stored as inventario_remoto, "1" when checked and "0" otherwise.
        /// Both mode buttons are hidden, so the user cannot change the mode on this form.
        /// </summary>
        private Resco.UIElements.UIRadioButton radio_online;
        private Resco.UIElements.UILabel uiLabel2;
        /// <summary>
        /// Leaving this box with a changed trimmed value saves the settings at once through
        /// txtHost_LostFocus.
        /// </summary>
        private Resco.UIElements.UITextBox txtHost;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UILabel uiLabel3;
        private Resco.UIElements.UITextBox txt_usuario;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UIButton btn1;
        private Resco.UIElements.UIButton btn_guardar;
        private Resco.UIElements.UITextBox txt_base_datos;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.UIElements.UIButton btn_sincronizar;
        private Resco.UIElements.UILabel uiLabel4;
        /// <summary>
        /// Inventory ID that SincronizarDatos imports; it is sent to MySQL as a parameter and
        /// inserted into SQL CE with its quotes doubled.
        /// </summary>
        private Resco.UIElements.UITextBox txtIdInventario;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton4;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        //---------------------------------------------

        public PanelServidor()
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            // Both connection holders exist before any handler can run; the save and import paths
            // use these fields without null checks.
            llamaSQLCE = new SSMWM.ConexionBD();
            llamaMySQL = new SSMWM.ConexionBD();

            // The three boxes start with the values held in General. txt_usuario and
            // txt_base_datos are hidden, so a save writes back whatever was loaded here.
            txtHost.Text = SSMWM.General.servidor;
            txt_usuario.Text = SSMWM.General.usuario;
            txt_base_datos.Text = SSMWM.General.base_datos;

            // Only the exact string "1" selects online mode; any other value, null included,
            // leaves the designer default with radio_offline checked.
            if (SSMWM.General.inventario_remoto == "1")
            {
                radio_online.Checked = true;
            }

        }

        /// <summary>
        /// Writes the trimmed host, database and user and the online flag into four nodes of the
        /// XML file at General.ruta_archivo_configuraciones, saves it, then calls
        /// lee_configuraciones and recreates llamaSQLCE and llamaMySQL. If the file is absent,
        /// nothing is written and no message appears. Any failure is reported in a message box, and
        /// a failure before Save leaves the file unchanged.
        /// </summary>
        private void guardaDatosServidor()
        {
            string ssHost = txtHost.Text.Trim();
            string ssBaseDatos = txt_base_datos.Text.Trim();
            string ssUsuario = txt_usuario.Text.Trim();

            try
            {
                if (System.IO.File.Exists(SSMWM.General.ruta_archivo_configuraciones) == true)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    XmlDocument xmlconfigura = new XmlDocument();
                    xmlconfigura.Load(SSMWM.General.ruta_archivo_configuraciones);

                    // Stored as text so it matches the "1" test in the constructor.
                    string ssRemoto = "0";
                    if (radio_online.Checked)
                    {
                        ssRemoto = "1";
                    }

                    // Each path must already exist. SelectSingleNode returns null for a missing
                    // node, so the InnerText assignment throws, and the catch reports it before
                    // Save runs.
                    xmlconfigura.SelectSingleNode("parametros/servidor/host").InnerText = ssHost;
                    xmlconfigura.SelectSingleNode("parametros/servidor/usuario").InnerText = ssUsuario;
                    xmlconfigura.SelectSingleNode("parametros/servidor/base_datos").InnerText = ssBaseDatos;
                    xmlconfigura.SelectSingleNode("parametros/inventario_remoto").InnerText = ssRemoto;

                    xmlconfigura.Save(SSMWM.General.ruta_archivo_configuraciones);

                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // The reload comes after Save, so it reads the values just written; the
                    // ConexionBD objects are rebuilt only after that reload.
                    SSMWM.General ogeneral = new SSMWM.General();
                    ogeneral.lee_configuraciones();

                    llamaSQLCE = new SSMWM.ConexionBD();
                    llamaMySQL = new SSMWM.ConexionBD();
                }

            }
            catch (Exception eError)
            {
                // The cursor is reset here too because the exception can come after the wait
                // cursor was set.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBoxEx.Show(eError.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGuardar_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Index 0 is the Salir item and index 1 the keyboard icon. The third item has no branch,
        /// so selecting it does nothing.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                teclado.Enabled = false;
                DialogResult = DialogResult.Cancel;
            }
            else if (menu.SelectedIndex == 1)
            {
                // Each selection of the keyboard item flips Enabled, so two selections return the
                // panel to its earlier state.
                if (teclado.Enabled == false)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }

            }
        }

        private void btn1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            toolTip2.Visible = true;
        }

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            guardaDatosServidor();
        }

        private void btn_sincronizar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            SincronizarDatos();
        }

        private void SincronizarDatos()
        {
            // Imports the inventory typed in txtIdInventario from MySQL into SQL CE, then sets the
            // device clock from the server. The order is: check that the inventory exists, empty
            // the local tables, copy the inventory row, clear usuarios, copy the products, then
            // set the clock. One transaction wraps the local steps and commits at the end, so a
            // failure after the local deletes leaves the local tables as they were.
            int nVia = 0;
            // nVia records the last finished step and is shown in the error message. It is 0 up to
            // the first local delete, 1 and 2 after each delete, 3 while copying the inventory
            // row, 4 and 5 around the usuarios delete, 8 during the product copy, 9 while reading
            // the server time and 10 after it. A failure in the product count shows "Error: 2:
            // ..." because nVia is still 2 there.
            try
            {
                // ssServidor is only tested for being empty; the MySQL connection is opened
                // through llamaMySQL, not from this text.
                string ssServidor = txtHost.Text.Trim();
                string ssInventario = txtIdInventario.Text.Trim();

                if (string.IsNullOrEmpty(ssServidor))
                {
                    MessageBox.Show("Captura la dirección IP del servidor para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    // Blanking the box also clears a value made only of spaces, which Trim turned
                    // into "".
                    txtHost.Text = "";
                    txtHost.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(ssInventario))
                {
                    MessageBox.Show("Captura el ID del inventario para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    txtIdInventario.Text = "";
                    txtIdInventario.Focus();
                    return;
                }

                // The answer is kept apart from the form's DialogResult: set there, it asks the
                // modal form to close, and the refused close (see panelServidor_Closing) resets it.
                DialogResult respuesta = MessageBoxEx.Show("Se importarán los productos del inventario seleccionado.\nEl proceso puede durar varios minutos.\n¿Desea continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                // The default button is No, and only an explicit No stops here.
                if (respuesta == DialogResult.No)
                {
                    return;
                }

                // Each exit after this point resets the cursor: the unknown-ID return, the success
                // path and the catch.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                ProgressBar1.Value = 0;
                int nTotalProductos = 0;
                //---------------------------------------------
                // Abrimos la conexión de MySQL.
                //--------------------------------------------- 
                llamaMySQL.AbreConMySQL();

                //---------------------------------------------
                // Validamos la existencia del código de inventario
                //--------------------------------------------- 
                string ssSQLQueryMySQL = "SELECT inventarios.id_inventario FROM inventarios WHERE inventarios.id_inventario=@id_inventario AND eliminado='0';";
                // Rows whose eliminado is not '0' are treated as missing. The later inventory and
                // product queries use the same filter.
                MySqlCommand cmdMBSQLMyQLQueryMySQL = new MySqlCommand(ssSQLQueryMySQL, llamaMySQL.ConexionMySQL);
                cmdMBSQLMyQLQueryMySQL.Parameters.AddWithValue("@id_inventario", ssInventario);
                MySqlDataReader rsSQLQueryMySQL = cmdMBSQLMyQLQueryMySQL.ExecuteReader();
                // An unknown ID stops before SQL CE is opened, so the local tables are not
                // touched.
                if (rsSQLQueryMySQL.Read() == false)
                {
                    // The reader is closed before the next command because a MySQL connection
                    // accepts only one open reader at a time. Each reader below is closed the same
                    // way before the next query.
                    rsSQLQueryMySQL.Dispose();
                    rsSQLQueryMySQL.Close();

                    //---------------------------------------------
                    // Cerramos la conexión de MySQL.
                    //---------------------------------------------
                    llamaMySQL.CierraConMySQL();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("El ID del inventario seleccionado no existe, verifícalo por favor.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    return;
                }
                rsSQLQueryMySQL.Dispose();
                rsSQLQueryMySQL.Close();



                //---------------------------------------------
                // Abrimos la conexión de SQL CE.
                //---------------------------------------------
                nVia = 0;
                // Local work starts only after the ID is confirmed on the server.
                llamaSQLCE.AbreConSQLCE();
                // Every local command below, from the deletes to the product inserts, is bound to
                // this transaction. guarda_sesion runs after Commit, outside it.
                SqlCeTransaction transaccion = llamaSQLCE.ConexionSQLCE.BeginTransaction();

                ssSQLQueryMySQL = "DELETE FROM inventarios";
                SqlCeCommand cmd = new SqlCeCommand(ssSQLQueryMySQL, llamaSQLCE.ConexionSQLCE);
                cmd.Transaction = transaccion;
                // Removes all rows, not only this inventory's, so after a successful import the
                // table holds just the imported inventory.
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                nVia = 1;
                //---------------------------------------------



                ssSQLQueryMySQL = "DELETE FROM catalogo";
                SqlCeCommand cmdCatalogo = new SqlCeCommand(ssSQLQueryMySQL, llamaSQLCE.ConexionSQLCE);
                cmdCatalogo.Transaction = transaccion;
                // Clears the whole catalogue the same way before the product copy.
                cmdCatalogo.ExecuteNonQuery();
                cmdCatalogo.Dispose();
                nVia = 2;
                //---------------------------------------------

                //---------------------------------------------
                // Calculamos el total de productos
                //---------------------------------------------
                ssSQLQueryMySQL = "SELECT COUNT(id_producto) AS total FROM productos WHERE eliminado='0' AND inventario=@id_inventario;";
                MySqlCommand cmdCount = new MySqlCommand(ssSQLQueryMySQL, llamaMySQL.ConexionMySQL);
                cmdCount.Parameters.AddWithValue("@id_inventario", ssInventario);
                MySqlDataReader rsCount = cmdCount.ExecuteReader();
                if (rsCount.Read() == true)
                {
                    nTotalProductos = System.Convert.ToInt32(rsCount["total"]);
                    rsCount.Dispose();
                    rsCount.Close();
                }
                rsCount.Dispose();
                rsCount.Close();

                // A count of 0 becomes 1, which gives the bar a range of 0 to 1 that stays at 0
                // when there are no products. With 250 products the Maximum is 250, and each
                // inserted row adds 1.
                if (nTotalProductos == 0)
                {
                    nTotalProductos = 1;
                }
                ProgressBar1.Maximum = nTotalProductos;

                //---------------------------------------------
                // Insertamos datos de inventario
                //---------------------------------------------
                nVia = 3;
                ssSQLQueryMySQL = "SELECT id_inventario,nombre_inventario,sucursal,auditor,gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario FROM inventarios WHERE eliminado='0' AND id_inventario=@id_inventario;";
                MySqlCommand cmdMBSQLMyQLSyncInventarios = new MySqlCommand(ssSQLQueryMySQL, llamaMySQL.ConexionMySQL);
                cmdMBSQLMyQLSyncInventarios.Parameters.AddWithValue("@id_inventario", ssInventario);
                MySqlDataReader rsMySQL = cmdMBSQLMyQLSyncInventarios.ExecuteReader();
                // If the row is gone by now, no inventory row is inserted and the import goes on
                // with the products.
                if (rsMySQL.Read() == true)
                {
                    String ssNombreInventario,
                    ssSucursal,
                    ssGerente,
                    ssSubgerente,
                    ssAuditor,
                    ssInicioConteo,
                    ssFinConteo,
                    ssFechacreacion,
                    ssUsuario;

                    // Values are spliced into SQL text, so each single quote is doubled: 5' CABLE
                    // becomes '5'' CABLE' in the INSERT. A NULL column gives DBNull, whose
                    // ToString is an empty string, so it is stored as ''. If the date columns
                    // arrive as DateTime, ToString formats them with the device's current culture.
                    ssNombreInventario = rsMySQL["nombre_inventario"].ToString().Replace("'", "''");
                    ssSucursal = rsMySQL["sucursal"].ToString().Replace("'", "''");
                    ssAuditor = rsMySQL["auditor"].ToString().Replace("'", "''");
                    ssGerente = rsMySQL["gerente"].ToString().Replace("'", "''");
                    ssSubgerente = rsMySQL["subgerente"].ToString().Replace("'", "''");
                    ssInicioConteo = rsMySQL["inicio_conteo"].ToString().Replace("'", "''");
                    ssFinConteo = rsMySQL["fin_conteo"].ToString().Replace("'", "''");
                    ssFechacreacion = rsMySQL["fecha_creacion"].ToString().Replace("'", "''");
                    ssUsuario = rsMySQL["nombre_usuario"].ToString().Replace("'", "''");


                    // id_inventario is written from the typed ID, escaped again here, and not from
                    // the column read from the server.
                    ssSQLQueryMySQL = "INSERT INTO inventarios (id_inventario, nombre_inventario, sucursal, auditor, gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario) VALUES ('"
                    + ssInventario.Replace("'", "''") + "','"
                    + ssNombreInventario + "','"
                    + ssSucursal + "','"
                    + ssAuditor + "','"
                    + ssGerente + "','"
                    + ssSubgerente + "','"
                    + ssInicioConteo + "','"
                    + ssFinConteo + "','"
                    + ssFechacreacion + "','"
                    + ssUsuario + "')";


                    SqlCeCommand cmdSQLCEInsertInventarios = new SqlCeCommand(ssSQLQueryMySQL, llamaSQLCE.ConexionSQLCE);
                    cmdSQLCEInsertInventarios.Transaction = transaccion;
                    cmdSQLCEInsertInventarios.ExecuteNonQuery();
                    cmdSQLCEInsertInventarios.Dispose();




                }

                rsMySQL.Dispose();
                rsMySQL.Close();
                nVia = 4;

                //---------------------------------------------
                // Borramos la información de la tabla de usuarios
                //---------------------------------------------
                SqlCeCommand cmdSQLCEDeleteUsuarios = new SqlCeCommand("DELETE FROM usuarios", llamaSQLCE.ConexionSQLCE);
                cmdSQLCEDeleteUsuarios.Transaction = transaccion;
                cmdSQLCEDeleteUsuarios.ExecuteNonQuery();
                cmdSQLCEDeleteUsuarios.Dispose();
                nVia = 5;

                nVia = 6;

                nVia = 7;

                nVia = 8;

                // Uses the same inventory and eliminado filter as the count, so the row total
                // matches the progress Maximum when the server data has not changed in between.
                ssSQLQueryMySQL = "SELECT id_producto, inventario, codigo_1, codigo_2, codigo_3, codigo_4, descripcion, modelo, marca, categoria, subcategoria, subcategoria_2, precio_compra, precio, cantidad_teorica, unidad_medida, seriado, IF(productos.forzado='1', 'SI', 'NO') AS forzado,cantidad_teorica*precio AS importe_teorico FROM productos WHERE inventario=@id_inventario AND eliminado='0';";
                MySqlCommand cmdMBSQLMyQLSyncProductos = new MySqlCommand(ssSQLQueryMySQL, llamaMySQL.ConexionMySQL);
                cmdMBSQLMyQLSyncProductos.Parameters.AddWithValue("@id_inventario", ssInventario);
                MySqlDataReader rsMySQLSyncProductos = cmdMBSQLMyQLSyncProductos.ExecuteReader();
                //---------------------------------------------
                // Recorremos la tabla de productos
                //---------------------------------------------
                while (rsMySQLSyncProductos.Read() == true)
                {
                    String ssID,
                    ssCodigo1,
                    ssCodigo2,
                    ssCodigo3,
                    ssCodigo4,
                    ssDescripcion,
                    ssModelo,
                    ssMarca,
                    ssCategoria,
                    ssPrecio,
                    ssUnidad,
                    ssInventarioProducto;



                    ssID = rsMySQLSyncProductos["id_producto"].ToString().Replace("'", "''");
                    ssCodigo1 = rsMySQLSyncProductos["codigo_1"].ToString().Replace("'", "''");
                    ssCodigo2 = rsMySQLSyncProductos["codigo_2"].ToString().Replace("'", "''");
                    ssCodigo3 = rsMySQLSyncProductos["codigo_3"].ToString().Replace("'", "''");
                    ssCodigo4 = rsMySQLSyncProductos["codigo_4"].ToString().Replace("'", "''");
                    ssDescripcion = rsMySQLSyncProductos["descripcion"].ToString().Replace("'", "''");
                    ssModelo = rsMySQLSyncProductos["modelo"].ToString().Replace("'", "''");
                    ssMarca = rsMySQLSyncProductos["marca"].ToString().Replace("'", "''");
                    ssCategoria = rsMySQLSyncProductos["categoria"].ToString().Replace("'", "''");
                    ssPrecio = rsMySQLSyncProductos["precio"].ToString().Replace("'", "''");
                    ssUnidad = rsMySQLSyncProductos["unidad_medida"].ToString().Replace("'", "''");
                    ssInventarioProducto = rsMySQLSyncProductos["inventario"].ToString().Replace("'", "''");

                    // Column mapping: codigo_1 goes to sku, codigo_2 to barras_2, codigo_3 to
                    // barras_3, codigo_4 to codigo4 and id_producto to id_server, and inventario
                    // takes the typed ID. Every value, precio included, is inserted as quoted
                    // text, so a numeric precio keeps whatever decimal separator ToString gives
                    // under the device culture.
                    ssSQLQueryMySQL = "INSERT INTO catalogo (sku,descripcion, barras_2, barras_3, codigo4, categoria, precio, unidad_medidad, inventario, id_server) VALUES ('"
                    + ssCodigo1 + "','"
                    + ssDescripcion + "','"
                    + ssCodigo2 + "', '"
                    + ssCodigo3 + "', '"
                    + ssCodigo4 + "', '"
                    + ssCategoria + "','"
                    + ssPrecio + "','"
                    + ssUnidad + "','"
                    + ssInventario.Replace("'", "''") + "', '"
                    + ssID + "');";


                    SqlCeCommand cmdSQLCESyncProductos = new SqlCeCommand(ssSQLQueryMySQL, llamaSQLCE.ConexionSQLCE);
                    cmdSQLCESyncProductos.Transaction = transaccion;
                    cmdSQLCESyncProductos.ExecuteNonQuery();
                    cmdSQLCESyncProductos.Dispose();

                    // The bar moves one step per inserted product.
                    ProgressBar1.Value = ProgressBar1.Value + 1;
                }

                rsMySQLSyncProductos.Dispose();
                rsMySQLSyncProductos.Close();
                nVia = 9;

                //---------------------------------------------
                // Verificamos la fecha del servidor
                //---------------------------------------------
                string ssQueryServidor = "SELECT CURDATE() AS fecha_servidor, CURTIME() AS hora_servidor, YEAR(CURDATE()) AS anio, MONTH(CURDATE()) AS mes, DAY(CURDATE()) AS dia, HOUR(CURTIME()) AS hora, MINUTE(CURTIME()) AS minutos, SECOND(CURTIME()) AS segundos;";
                MySqlCommand cmdMBSQLMyQLServidor = new MySqlCommand(ssQueryServidor, llamaMySQL.ConexionMySQL);
                MySqlDataReader rsMySQLServidor = cmdMBSQLMyQLServidor.ExecuteReader();
                if (rsMySQLServidor.Read() == true)
                {
                    String ssDiaServidor,
                    ssAnioServidor,
                    ssMesServidor,
                    ssHoraServidor,
                    ssMinutoServidor,
                    ssSegundoServidor;

                    // The full date and time are read into ssDiaServidor and ssHoraServidor and
                    // then overwritten by the day and the hour, so only the numeric parts reach
                    // guarda_fecha_hora. The parts have no leading zero: a server time of 14:05:09
                    // gives "14", "5" and "9".
                    ssDiaServidor = rsMySQLServidor["fecha_servidor"].ToString();
                    ssHoraServidor = rsMySQLServidor["hora_servidor"].ToString();

                    ssAnioServidor = rsMySQLServidor["anio"].ToString();
                    ssMesServidor = rsMySQLServidor["mes"].ToString();
                    ssDiaServidor = rsMySQLServidor["dia"].ToString();

                    ssHoraServidor = rsMySQLServidor["hora"].ToString();
                    ssMinutoServidor = rsMySQLServidor["minutos"].ToString();
                    ssSegundoServidor = rsMySQLServidor["segundos"].ToString();

                    // A failure while setting the clock is swallowed, so it does not stop the
                    // commit below.
                    try
                    {
                        //seteamos la hora
                        SSMWM.ConfiguracionesFechaHora oConfHoraFecha = new SSMWM.ConfiguracionesFechaHora();

                        // The arguments go in the order day, month, year, hour, minute, second.
                        oConfHoraFecha.guarda_fecha_hora(ssDiaServidor, ssMesServidor, ssAnioServidor, ssHoraServidor, ssMinutoServidor, ssSegundoServidor);
                    }
                    catch { }
                }

                rsMySQLServidor.Dispose();
                rsMySQLServidor.Close();
                nVia = 10;
                //---------------------------------------------
                // Cerramos las conexiones
                //---------------------------------------------

                llamaMySQL.CierraConMySQL();
                transaccion.Commit();
                llamaSQLCE.CierraConSQLCE();

                // This is read after the clock update, so the date passed to guarda_sesion is the
                // server's date unless setting the clock failed.
                string ssFecha = System.DateTime.Now.ToString("yyyy-MM-dd");
                llamaSQLCE.guarda_sesion(ssFecha);

                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // This method does not close the form or the application after the message.
                Resco.Controls.MessageBox.MessageBoxEx.Show("La importación de los parametros del inventario fue exitosa.\nLa aplicación se cerrará para que los cambios se vean reflejados.", "Atención", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.None, System.Windows.Forms.MessageBoxDefaultButton.Button1);

            }
            catch (Exception Error)
            {
                //---------------------------------------------
                // Cerramos la conexión de MySQL.
                //---------------------------------------------
                llamaMySQL.CierraConMySQL();

                //---------------------------------------------
                // Cerramos la conexión de SQL CE.
                //---------------------------------------------
                llamaSQLCE.CierraConSQLCE();
                // Both close calls run no matter which step failed, even one before either
                // connection was opened, and the transaction is not committed on this path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The message carries nVia, so "Error: 8: ..." points to the product copy.
                System.Windows.Forms.MessageBox.Show("Error: " + nVia + ": " + Error.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves only when the trimmed text differs from General.servidor, so adding spaces alone
        /// does not trigger a save. A save here also writes the hidden user, database and mode
        /// values.
        /// </summary>
        private void txtHost_LostFocus(object sender, EventArgs e)
        {
            if (txtHost.Text.Trim() != SSMWM.General.servidor)
            {
                guardaDatosServidor();
            }
        }

        private void txtIdInventario_LostFocus(object sender, EventArgs e)
        {
        }

        private void panelServidor_Closing(object sender, CancelEventArgs e)
        {
            // Only OK (not set in this file) or Cancel (the Salir menu item) may close the form.
            // Any other DialogResult cancels the close.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            };
        }

        /// <summary>
        /// components holds teclado, so disposing the form also releases the input panel.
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
        /// Designer-built layout. It wires the handlers for the menu, the LostFocus of txtHost and
        /// txtIdInventario, the three buttons and Closing. Of the inputs, only the host box, the
        /// inventory ID box and the import button are visible. The mode radios, the user and
        /// database boxes, btn1 and btn_guardar are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelServidor));
            toolTip2 = new Resco.Controls.OutlookControls.ToolTip();
            menu = new Resco.Controls.CommonControls.ToolbarControl();
            toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            teclado = new Microsoft.WindowsCE.Forms.InputPanel(components);
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            Panel = new Resco.UIElements.UIPanel();
            ProgressBar1 = new System.Windows.Forms.ProgressBar();
            radio_offline = new Resco.UIElements.UIRadioButton();
            radio_online = new Resco.UIElements.UIRadioButton();
            uiLabel2 = new Resco.UIElements.UILabel();
            txtHost = new Resco.UIElements.UITextBox();
            uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            uiLabel1 = new Resco.UIElements.UILabel();
            uiLabel3 = new Resco.UIElements.UILabel();
            txt_usuario = new Resco.UIElements.UITextBox();
            uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            btn1 = new Resco.UIElements.UIButton();
            btn_guardar = new Resco.UIElements.UIButton();
            txt_base_datos = new Resco.UIElements.UITextBox();
            uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            btn_sincronizar = new Resco.UIElements.UIButton();
            uiLabel4 = new Resco.UIElements.UILabel();
            txtIdInventario = new Resco.UIElements.UITextBox();
            uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            uiElementPanelControl1.SuspendElementLayout();
            SuspendLayout();
            //
            // toolTip2
            //
            toolTip2.ForeColor = System.Drawing.SystemColors.InfoText;
            toolTip2.GradientBackColor = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, System.Drawing.Color.Transparent, 50, 50, Resco.Controls.OutlookControls.FillDirection.Horizontal);
            toolTip2.Location = new System.Drawing.Point(26, 28);
            toolTip2.MinimizeBox = true;
            toolTip2.Name = "toolTip2";
            toolTip2.ShowLocation = Resco.Controls.OutlookControls.ShowLocation.Center;
            toolTip2.ShowTitle = true;
            toolTip2.Size = new System.Drawing.Size(194, 158);
            toolTip2.TabIndex = 282;
            toolTip2.TabStop = false;
            toolTip2.Text = "Captura la dirección IP o nombre del servidor, estos parámetros los podrá encontrar en el software administrador Simple Stock Report o poniéndose en contacto con el administrador de su servidor.";
            toolTip2.TextAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            toolTip2.TitleBackColor = System.Drawing.Color.Teal;
            toolTip2.TitleForeColor = System.Drawing.Color.White;
            toolTip2.TitleText = "Ayuda";
            toolTip2.Visible = false;
            //
            // menu
            //
            menu.ArrowsTransparency = ((byte)(140));
            menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            menu.Items.Add(toolbarItem1);
            menu.Items.Add(toolbarItem2);
            menu.Items.Add(toolbarItem3);
            menu.Location = new System.Drawing.Point(0, 452);
            menu.Name = "menu";
            menu.Size = new System.Drawing.Size(640, 28);
            menu.StretchBackgroundImage = true;
            menu.TabIndex = 288;
            menu.SelectionChanged += new System.EventHandler(menu_SelectionChanged);
            //
            // toolbarItem1
            //
            toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            toolbarItem1.ForeColor = System.Drawing.Color.White;
            toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            toolbarItem1.Name = "toolbarItem1";
            toolbarItem1.StretchImage = true;
            toolbarItem1.Text = "Salir";
            toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            //
            // toolbarItem2
            //
            toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            toolbarItem2.ForeColor = System.Drawing.Color.White;
            toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            toolbarItem2.Name = "toolbarItem2";
            toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            //
            // toolbarItem3
            //
            toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            toolbarItem3.ForeColor = System.Drawing.Color.White;
            toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            toolbarItem3.Name = "toolbarItem3";
            toolbarItem3.StretchImage = true;
            toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            //
            // label3
            //
            label3.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            label3.Dock = System.Windows.Forms.DockStyle.Top;
            label3.ForeColor = System.Drawing.Color.White;
            label3.Location = new System.Drawing.Point(0, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(240, 20);
            label3.Text = "CONFIGURACIÓN DE FECHA Y HORA";
            label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // label6
            //
            label6.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            label6.Dock = System.Windows.Forms.DockStyle.Top;
            label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            label6.ForeColor = System.Drawing.Color.White;
            label6.Location = new System.Drawing.Point(0, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(640, 16);
            label6.Text = "CONFIGURACIÓN DEL SERVIDOR";
            label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Panel
            //
            Panel.BackColor = System.Drawing.Color.WhiteSmoke;
            Panel.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            Panel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            Panel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            Panel.Name = "Panel";
            //
            // ProgressBar1
            //
            ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            ProgressBar1.Location = new System.Drawing.Point(0, 432);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new System.Drawing.Size(640, 20);
            //
            // radio_offline
            //
            radio_offline.Checked = true;
            radio_offline.Group = "modo_conexion";
            radio_offline.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 388, 34, 0, 0, 94, 28);
            radio_offline.Name = "radio_offline";
            radio_offline.TabIndex = 11;
            radio_offline.Text = "Modo offline";
            radio_offline.Visible = false;
            //
            // radio_online
            //
            radio_online.Group = "modo_conexion";
            radio_online.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 506, 34, 0, 0, 93, 28);
            radio_online.Name = "radio_online";
            radio_online.TabIndex = 12;
            radio_online.Text = "Modo online";
            radio_online.Visible = false;
            //
            // uiLabel2
            //
            uiLabel2.ForeColor = System.Drawing.Color.Black;
            uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 4, 0, 0, 77, 15);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.TabIndex = 3;
            uiLabel2.Text = "IP del servidor";
            //
            // txtHost
            //
            txtHost.Buttons.Add(uiTextBoxButton2);
            txtHost.ForeColor = System.Drawing.Color.Black;
            txtHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 19, 0, 0, 226, 26);
            txtHost.Name = "txtHost";
            txtHost.RoundedCornerRadius = 2;
            txtHost.TabIndex = 2;
            txtHost.LostFocus += new System.EventHandler(txtHost_LostFocus);
            //
            // uiTextBoxButton2
            //
            uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton2.BorderThickness = 0;
            uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton2.Name = "uiTextBoxButton2";
            uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton2.Size = new System.Drawing.Size(18, 18);
            uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Clear;
            uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            //
            // uiLabel1
            //
            uiLabel1.ForeColor = System.Drawing.Color.Black;
            uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 387, 65, 0, 0, 75, 15);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.TabIndex = 3;
            uiLabel1.Text = "Base de datos";
            uiLabel1.Visible = false;
            //
            // uiLabel3
            //
            uiLabel3.ForeColor = System.Drawing.Color.Black;
            uiLabel3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 386, 106, 0, 0, 40, 15);
            uiLabel3.Name = "uiLabel3";
            uiLabel3.TabIndex = 3;
            uiLabel3.Text = "Usuario";
            uiLabel3.Visible = false;
            //
            // txt_usuario
            //
            txt_usuario.Buttons.Add(uiTextBoxButton3);
            txt_usuario.ForeColor = System.Drawing.Color.Black;
            txt_usuario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 388, 121, 0, 0, 226, 26);
            txt_usuario.Name = "txt_usuario";
            txt_usuario.RoundedCornerRadius = 2;
            txt_usuario.TabIndex = 2;
            txt_usuario.Visible = false;
            //
            // uiTextBoxButton3
            //
            uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton3.BorderThickness = 0;
            uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton3.Name = "uiTextBoxButton3";
            uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
            uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            //
            // btn1
            //
            btn1.AutoEllipsis = true;
            btn1.BackColor = System.Drawing.Color.WhiteSmoke;
            btn1.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn1.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            btn1.BorderColor = System.Drawing.Color.DimGray;
            btn1.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn1.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            btn1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            btn1.ForeColor = System.Drawing.Color.Black;
            btn1.Image = ImageManager1.GetImage("Botones.icons8-help-16");
            btn1.IsFocusable = false;
            btn1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 542, 162, 0, 0, 24, 24);
            btn1.Name = "btn1";
            btn1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            btn1.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            btn1.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn1.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            btn1.RoundedCornerRadius = 3;
            btn1.TabIndex = 8;
            btn1.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            btn1.Visible = false;
            btn1.Click += new Resco.UIElements.UIMouseEventHandler(btn1_Click);
            //
            // btn_guardar
            //
            btn_guardar.AutoEllipsis = true;
            btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            btn_guardar.ForeColor = System.Drawing.Color.Black;
            btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
            btn_guardar.IsFocusable = false;
            btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 462, 162, 0, 0, 72, 24);
            btn_guardar.Name = "btn_guardar";
            btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            btn_guardar.RoundedCornerRadius = 3;
            btn_guardar.TabIndex = 8;
            btn_guardar.Text = "Guardar";
            btn_guardar.Visible = false;
            btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(btn_guardar_Click);
            //
            // txt_base_datos
            //
            txt_base_datos.Buttons.Add(uiTextBoxButton1);
            txt_base_datos.ForeColor = System.Drawing.Color.Black;
            txt_base_datos.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 388, 80, 0, 0, 226, 26);
            txt_base_datos.Name = "txt_base_datos";
            txt_base_datos.RoundedCornerRadius = 2;
            txt_base_datos.TabIndex = 2;
            txt_base_datos.Visible = false;
            //
            // uiTextBoxButton1
            //
            uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton1.BorderThickness = 0;
            uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton1.Name = "uiTextBoxButton1";
            uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            //
            // btn_sincronizar
            //
            btn_sincronizar.AutoEllipsis = true;
            btn_sincronizar.BackColor = System.Drawing.Color.WhiteSmoke;
            btn_sincronizar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn_sincronizar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            btn_sincronizar.BorderColor = System.Drawing.Color.Gray;
            btn_sincronizar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            btn_sincronizar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            btn_sincronizar.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular);
            btn_sincronizar.ForeColor = System.Drawing.Color.Black;
            btn_sincronizar.Image = ImageManager1.GetImage("Botones.icons8-synchronize-16");
            btn_sincronizar.ImageAlignment = Resco.Drawing.Alignment.BottomLeft;
            btn_sincronizar.IsFocusable = false;
            btn_sincronizar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 106, 0, 0, 226, 26);
            btn_sincronizar.Name = "btn_sincronizar";
            btn_sincronizar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            btn_sincronizar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            btn_sincronizar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            btn_sincronizar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            btn_sincronizar.RoundedCornerRadius = 3;
            btn_sincronizar.TabIndex = 8;
            btn_sincronizar.Text = "Importar desde servidor";
            btn_sincronizar.Click += new Resco.UIElements.UIMouseEventHandler(btn_sincronizar_Click);
            //
            // uiLabel4
            //
            uiLabel4.ForeColor = System.Drawing.Color.Black;
            uiLabel4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 7, 50, 0, 0, 89, 15);
            uiLabel4.Name = "uiLabel4";
            uiLabel4.TabIndex = 3;
            uiLabel4.Text = "ID del inventario";
            //
            // txtIdInventario
            //
            txtIdInventario.Buttons.Add(uiTextBoxButton4);
            txtIdInventario.ForeColor = System.Drawing.Color.Black;
            txtIdInventario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 8, 65, 0, 0, 226, 26);
            txtIdInventario.Name = "txtIdInventario";
            txtIdInventario.RoundedCornerRadius = 2;
            txtIdInventario.TabIndex = 2;
            txtIdInventario.LostFocus += new System.EventHandler(txtIdInventario_LostFocus);
            //
            // uiTextBoxButton4
            //
            uiTextBoxButton4.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton4.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton4.BorderThickness = 0;
            uiTextBoxButton4.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton4.Name = "uiTextBoxButton4";
            uiTextBoxButton4.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            uiTextBoxButton4.Size = new System.Drawing.Size(18, 18);
            uiTextBoxButton4.StateIcon = Resco.UIElements.StateIcon.Clear;
            uiTextBoxButton4.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.NotEmpty;
            //
            // uiElementPanelControl1
            //
            uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            uiElementPanelControl1.Children.Add(radio_offline);
            uiElementPanelControl1.Children.Add(radio_online);
            uiElementPanelControl1.Children.Add(uiLabel2);
            uiElementPanelControl1.Children.Add(txtHost);
            uiElementPanelControl1.Children.Add(uiLabel1);
            uiElementPanelControl1.Children.Add(uiLabel3);
            uiElementPanelControl1.Children.Add(txt_usuario);
            uiElementPanelControl1.Children.Add(btn1);
            uiElementPanelControl1.Children.Add(btn_guardar);
            uiElementPanelControl1.Children.Add(txt_base_datos);
            uiElementPanelControl1.Children.Add(btn_sincronizar);
            uiElementPanelControl1.Children.Add(uiLabel4);
            uiElementPanelControl1.Children.Add(txtIdInventario);
            uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            uiElementPanelControl1.Name = "uiElementPanelControl1";
            uiElementPanelControl1.Size = new System.Drawing.Size(640, 436);
            uiElementPanelControl1.TabIndex = 298;
            //
            // PanelServidor
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(640, 480);
            ControlBox = false;
            Controls.Add(ProgressBar1);
            Controls.Add(toolTip2);
            Controls.Add(uiElementPanelControl1);
            Controls.Add(label6);
            Controls.Add(menu);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            MinimizeBox = false;
            Name = "PanelServidor";
            WindowState = System.Windows.Forms.FormWindowState.Maximized;
            Closing += new System.ComponentModel.CancelEventHandler(panelServidor_Closing);
            uiElementPanelControl1.ResumeElementLayout(false);
            ResumeLayout(false);
        }
    }
}
