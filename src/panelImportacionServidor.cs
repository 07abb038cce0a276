/*
 * Imports one inventory and its products from a MySQL server into the device's local SQL CE
 * database. The host is typed or scanned into txtHost, and a changed host is written to the XML
 * configuration by GuardaDatosServidor, which also rebuilds both connection objects.
 * IniciarSincronizacion checks the inputs, confirms the inventory exists on the server and clears
 * the local inventarios and catalogo tables. It then copies the inventory row and its product
 * rows, sets the device clock from the server and commits. The form closes only after a successful
 * import (OK) or the Salir menu item (Cancel).
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using Resco.Controls.CommonControls;
using System.Data.SqlServerCe;
using MySql.Data.MySqlClient;
using Microsoft.WindowsCE.Forms;
using System.Xml;
using Resco.UIElements;
using Resco.Drawing;

namespace SSMWM
{
    public partial class PanelImportacionServidor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wrapper for the local SQL CE connection; it holds the transaction that
        /// IniciarSincronizacion opens and commits.
        /// </summary>
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Wrapper for the server MySQL connection; all server queries in IniciarSincronizacion run
        /// on it, one reader at a time.
        /// </summary>
        private ConexionBD llamaMySQL;

        public PanelImportacionServidor()
        {
            InitializeComponent();

            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();

            // Seeds the box with the configured server, which txtHost_LostFocus compares against,
            // so leaving the box unchanged does not rewrite the configuration.
            txtHost.Text = General.servidor;
        }




        #region Guarda servidor

        /// <summary>
        /// Writes the host to the XML configuration, rereads it through General and replaces both
        /// connection objects, so any later import uses objects created after the new settings were
        /// loaded.
        /// </summary>
        void GuardaDatosServidor()
        {
            // Single quotes are doubled before saving, so a typed a'b is stored as a''b.
            string host = txtHost.Text.Replace("'", "''").Trim();

            try
            {
                // When the configuration file is absent, nothing is saved and no message is shown.
                if (System.IO.File.Exists(General.ruta_archivo_configuraciones))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    //Cargar archivo xml desde una ruta.
                    XmlDocument doc = new XmlDocument();
                    doc.Load(General.ruta_archivo_configuraciones);

                    string inventario_remoto = "0";

                    //Accediendo al valor de un nodo en particular
                    doc.SelectSingleNode("parametros/servidor/host").InnerText = host;
                    // Changing the host also resets inventario_remoto to "0".
                    doc.SelectSingleNode("parametros/inventario_remoto").InnerText = inventario_remoto;

                    //Guardamos los cambios generados.
                    doc.Save(General.ruta_archivo_configuraciones);

                    Cursor.Current = Cursors.Default;

                    // Runs only after the save, so lee_configuraciones reads the new host rather
                    // than the old one.
                    new General().lee_configuraciones();
                    llamaSQLCE = new ConexionBD();
                    llamaMySQL = new ConexionBD();
                }

            }
            catch (Exception f)
            {
                Cursor.Current = Cursors.Default;
                // A missing node lands here: SelectSingleNode returns null, so setting InnerText
                // throws NullReferenceException and its message is shown.
                Resco.Controls.MessageBox.MessageBoxEx.Show(f.Message, "Error",
                                                    MessageBoxButtons.OK, MessageBoxIcon.Error,
                                                    MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGuardar_Click_1(object sender, EventArgs e)
        {

        }

        #endregion





        #region menú principal
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Item 0 is Salir, item 1 is the keyboard button; item 2 has no action here.
            if (menu.SelectedIndex == 0)
            {
                teclado.Enabled = false;
                // Cancel is one of the two results the Closing handler lets through, so this
                // closes the form.
                this.DialogResult = DialogResult.Cancel;
            }
            else if (menu.SelectedIndex == 1)
            {
                // Each press of the keyboard item flips the soft input panel between shown and
                // hidden.
                if (teclado.Enabled == true)
                {
                    teclado.Enabled = false;
                }
                else
                {
                    teclado.Enabled = true;
                }
            }
        }
        #endregion




        #region botones de ajustes de fecha y hora

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            GuardaDatosServidor();
        }

        private void btn_sincronizar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            IniciarSincronizacion();
        }



        #endregion


        #region procesa los datos para la sincronizacion
        /// <summary>
        /// Runs the whole import; every failure after the prompts is caught at the end, reported,
        /// and leaves the form open because DialogResult is not set.
        /// </summary>
        private void IniciarSincronizacion()
        {
            try
            {
                // The host text is only checked for being non-empty here; the queries use
                // llamaMySQL, which GuardaDatosServidor rebuilds when the host changes.
                string host = txtHost.Text.Trim();
                string id_inventario = txtIdInventario.Text.Trim();

                if (string.IsNullOrEmpty(host))
                {
                    MessageBox.Show("Captura la dirección IP o el nombre del servidor para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtHost.Text = "";
                    txtHost.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(id_inventario))
                {
                    MessageBox.Show("Captura el ID del inventario para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    txtIdInventario.Text = "";
                    txtIdInventario.Focus();
                    return;
                }


                // The answer is kept apart from the form's DialogResult: set there, it asks the
                // modal form to close, and the refused close resets it. Only No stops the import.
                DialogResult respuesta = Resco.Controls.MessageBox.MessageBoxEx.Show("Se importarán los productos del inventario seleccionado.\nEl proceso puede durar varios minutos.\n¿Desea continuar?",
                                                                                    "Atención",
                                                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                                    MessageBoxDefaultButton.Button2);

                //si da clic en no, regresamos
                if (respuesta == DialogResult.No)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;

                // Cleared so a repeated import starts the bar from zero.
                this.ProgressBar1.Value = 0;

                int total_preproductos = 0;

                // The MySQL connection stays open through the existence check, count, inventory,
                // products and server time queries, and is closed only before the commit.
                llamaMySQL.AbreConMySQL();

                string consulta = "SELECT inventarios.id_inventario FROM inventarios WHERE inventarios.id_inventario=@id_inventario AND eliminado='0';";
                MySqlCommand cmd_existe = new MySqlCommand(consulta, llamaMySQL.ConexionMySQL);
                cmd_existe.Parameters.AddWithValue("@id_inventario", id_inventario);
                MySqlDataReader lector_existe = cmd_existe.ExecuteReader();
                // No matching row with eliminado='0' means the import stops before the SQL CE
                // database is opened, so local data is not touched.
                if (!lector_existe.Read())
                {
                    // The reader and the MySQL connection are closed here because this return
                    // skips the closing steps at the end.
                    lector_existe.Dispose(); lector_existe.Close(); llamaMySQL.CierraConMySQL();

                    Cursor.Current = Cursors.Default;
                    MessageBox.Show("El ID del inventario seleccionado no existe, verifícalo por favor.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
                // MySQL allows one open reader per connection, so each reader is closed before the
                // next command runs on the same connection.
                lector_existe.Dispose(); lector_existe.Close();



                llamaSQLCE.AbreConSQLCE();

                // The deletes and the copies below share one transaction, committed once the
                // import is done, so a failure midway keeps the device data as it was.
                SqlCeTransaction transaccion = llamaSQLCE.ConexionSQLCE.BeginTransaction();

                //esto es para borrar inventario actual
                consulta = "DELETE FROM inventarios";
                // The local tables are emptied before anything is copied; inside the transaction,
                // the old rows remain if the import fails before the commit.
                SqlCeCommand cmd_borra_inventarios = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                cmd_borra_inventarios.Transaction = transaccion;
                cmd_borra_inventarios.ExecuteNonQuery();
                cmd_borra_inventarios.Dispose();

                consulta = "DELETE FROM catalogo";
                SqlCeCommand cmd_borra_catalogo = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                cmd_borra_catalogo.Transaction = transaccion;
                cmd_borra_catalogo.ExecuteNonQuery();
                cmd_borra_catalogo.Dispose();


                //consulta que cuenta cuantos productos son
                consulta = "SELECT COUNT(id_producto) AS total FROM productos WHERE eliminado='0' AND inventario=@id_inventario;";
                // The count only sizes the progress bar; it does not limit how many products are
                // copied.
                MySqlCommand cmd_total = new MySqlCommand(consulta, llamaMySQL.ConexionMySQL);
                cmd_total.Parameters.AddWithValue("@id_inventario", id_inventario);
                MySqlDataReader lector_total = cmd_total.ExecuteReader();
                if (lector_total.Read())
                {
                    total_preproductos = Convert.ToInt32(lector_total["total"]);
                    lector_total.Dispose(); lector_total.Close();
                }
                lector_total.Dispose(); lector_total.Close();

                // A count of zero becomes 1 so the bar gets a positive Maximum; with 250 products,
                // Maximum is 250 and each insert adds 1.
                if (total_preproductos == 0) { total_preproductos = 1; }

                this.ProgressBar1.Maximum = total_preproductos;



                consulta = "SELECT id_inventario,nombre_inventario,sucursal,auditor,gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario FROM inventarios WHERE eliminado='0' AND id_inventario=@id_inventario;";

                MySqlCommand cmd_inventario = new MySqlCommand(consulta, llamaMySQL.ConexionMySQL);
                cmd_inventario.Parameters.AddWithValue("@id_inventario", id_inventario);
                MySqlDataReader lector_inventario = cmd_inventario.ExecuteReader();
                // If the row is no longer found, no inventory row is inserted, yet the product
                // copy below still runs.
                if (lector_inventario.Read())
                {
                    // Quotes are doubled so each value can sit inside a single-quoted SQL literal:
                    // a name like O'Hara becomes O''Hara; only the inventory ID goes in as a
                    // parameter.
                    string nombre_inventario = lector_inventario["nombre_inventario"].ToString().Replace("'", "''");
                    string sucursal = lector_inventario["sucursal"].ToString().Replace("'", "''");
                    string auditor = lector_inventario["auditor"].ToString().Replace("'", "''");
                    string gerente = lector_inventario["gerente"].ToString().Replace("'", "''");
                    string subgerente = lector_inventario["subgerente"].ToString().Replace("'", "''");
                    string inicio_conteo = lector_inventario["inicio_conteo"].ToString().Replace("'", "''");
                    string fin_conteo = lector_inventario["fin_conteo"].ToString().Replace("'", "''");
                    string fecha_creacion = lector_inventario["fecha_creacion"].ToString().Replace("'", "''");
                    string nombre_usuario = lector_inventario["nombre_usuario"].ToString().Replace("'", "''");

                    string consulta2 = "INSERT INTO inventarios (id_inventario, nombre_inventario, "
                                        + "sucursal, auditor, "
                                        + "gerente,subgerente,inicio_conteo,fin_conteo,fecha_creacion,nombre_usuario) VALUES ("
                                        + "@id_inventario,'" + nombre_inventario + "','"
                                        + sucursal + "','" + auditor + "','"
                                        + gerente + "','" + subgerente + "','" + inicio_conteo + "','" + fin_conteo + "','" + fecha_creacion + "','" + nombre_usuario + "')";

                    SqlCeCommand cmd_inserta_inventario = new SqlCeCommand(consulta2, llamaSQLCE.ConexionSQLCE);
                    cmd_inserta_inventario.Transaction = transaccion;
                    cmd_inserta_inventario.Parameters.AddWithValue("@id_inventario", id_inventario);
                    cmd_inserta_inventario.ExecuteNonQuery();
                    cmd_inserta_inventario.Dispose();
                }
                lector_inventario.Dispose();
                lector_inventario.Close();



                consulta = "SELECT id_producto, inventario, codigo_1, codigo_2, codigo_3, codigo_4, descripcion, modelo, marca, categoria, subcategoria, subcategoria_2, precio_compra, precio, cantidad_teorica, unidad_medida, seriado, IF(productos.forzado='1', 'SI', 'NO') AS forzado,cantidad_teorica*precio AS importe_teorico FROM productos WHERE inventario=@id_inventario AND eliminado='0';";

                MySqlCommand cmd_productos = new MySqlCommand(consulta, llamaMySQL.ConexionMySQL);
                cmd_productos.Parameters.AddWithValue("@id_inventario", id_inventario);
                MySqlDataReader lector_productos = cmd_productos.ExecuteReader();
                // Each server product becomes one catalogo row: codigo_1 goes to sku, codigo_2 and
                // codigo_3 to barras_2 and barras_3, codigo_4 to codigo4, id_producto to
                // id_server, and the typed inventory ID to inventario.
                while (lector_productos.Read())
                {
                    string id_producto = lector_productos["id_producto"].ToString().Replace("'", "''");
                    string codigo_1 = lector_productos["codigo_1"].ToString().Replace("'", "''");
                    string codigo_2 = lector_productos["codigo_2"].ToString().Replace("'", "''");
                    string codigo_3 = lector_productos["codigo_3"].ToString().Replace("'", "''");
                    string codigo_4 = lector_productos["codigo_4"].ToString().Replace("'", "''");
                    string descripcion = lector_productos["descripcion"].ToString().Replace("'", "''");
                    string modelo = lector_productos["modelo"].ToString().Replace("'", "''");
                    string marca = lector_productos["marca"].ToString().Replace("'", "''");
                    string categoria = lector_productos["categoria"].ToString().Replace("'", "''");
                    string precio = lector_productos["precio"].ToString().Replace("'", "''");

                    string unidad_medida = lector_productos["unidad_medida"].ToString().Replace("'", "''");
                    string id_inventario_remoto = lector_productos["inventario"].ToString().Replace("'", "''");

                    string consulta2 = "INSERT INTO catalogo (sku,descripcion, barras_2, barras_3, categoria, precio, unidad_medidad, inventario, id_server, codigo4) VALUES ('"
                                + codigo_1 + "','" + descripcion + "','"
                                + codigo_2 + "', '" + codigo_3 + "','"
                                + categoria + "','" + precio + "','"
                                + unidad_medida + "',"
                                + "@id_inventario, '" + id_producto + "', '" + codigo_4 + "');";

                    SqlCeCommand cmd_inserta_producto = new SqlCeCommand(consulta2, llamaSQLCE.ConexionSQLCE);
                    cmd_inserta_producto.Transaction = transaccion;
                    cmd_inserta_producto.Parameters.AddWithValue("@id_inventario", id_inventario);
                    cmd_inserta_producto.ExecuteNonQuery();
                    cmd_inserta_producto.Dispose();

                    // One step per inserted product.
                    this.ProgressBar1.Value = this.ProgressBar1.Value + 1;

                }
                lector_productos.Dispose();
                lector_productos.Close();

                #region obtiene fecha y hora del servidor

                //obtiene el dia, mes, año, etc. con esto modifica la fecha y hora
                consulta = "SELECT CURDATE() AS fecha_servidor, CURTIME() AS hora_servidor, YEAR(CURDATE()) AS anio, MONTH(CURDATE()) AS mes, DAY(CURDATE()) AS dia, HOUR(CURTIME()) AS hora, MINUTE(CURTIME()) AS minutos, SECOND(CURTIME()) AS segundos;";
                MySqlCommand cmd_fecha = new MySqlCommand(consulta, llamaMySQL.ConexionMySQL);
                MySqlDataReader datos = cmd_fecha.ExecuteReader();
                // The server's day, month, year, hour, minute and second are passed as strings to
                // set the device's date and time.
                if (datos.Read())
                {
                    string fecha_servidor = datos["fecha_servidor"].ToString();
                    string hora_servidor = datos["hora_servidor"].ToString();
                    string anio = datos["anio"].ToString();
                    string mes = datos["mes"].ToString();
                    string dia = datos["dia"].ToString();
                    string hora = datos["hora"].ToString();
                    string minutos = datos["minutos"].ToString();
                    string segundos = datos["segundos"].ToString();

                    // A failure while setting the clock is ignored, so it never stops the commit
                    // that follows.
                    try
                    {
                        ConfiguracionesFechaHora modifica_hora = new ConfiguracionesFechaHora();
                        modifica_hora.guarda_fecha_hora(dia, mes, anio, hora, minutos, segundos);
                    }
                    catch { }

                }
                datos.Dispose();
                datos.Close();

                #endregion






                // MySQL is closed first, then the transaction committed, then SQL CE closed; the
                // deletes and inserts become permanent only at the commit.
                llamaMySQL.CierraConMySQL();
                transaccion.Commit();
                llamaSQLCE.CierraConSQLCE();

                string fecha_actual = DateTime.Now.ToString("yyyy-MM-dd");
                // Records a session with today's device date formatted as yyyy-MM-dd, after the
                // device clock may have just been set from the server.
                llamaSQLCE.guarda_sesion(fecha_actual);

                Cursor.Current = Cursors.Default;

                Resco.Controls.MessageBox.MessageBoxEx.Show("La importación del catálogo fue exitosa.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                // OK lets the Closing handler allow the close, so a successful import ends the
                // form.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                // Both connections are closed whatever step failed.
                llamaMySQL.CierraConMySQL();
                llamaSQLCE.CierraConSQLCE();

                Cursor.Current = Cursors.Default;

                string mensaje_error = "Error " + e.Message;
                MessageBox.Show(mensaje_error, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
        }


        #endregion






        private void txtHost_LostFocus(object sender, EventArgs e)
        {
            // The host is saved only when its trimmed text differs from the configured server.
            if (txtHost.Text.Trim() != General.servidor)
            {
                GuardaDatosServidor();
            }
        }

        private void txtIdInventario_LostFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only OK (import finished) and Cancel (Salir) may close the form.
        /// </summary>
        private void panelImportacionServidor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            //si el boton no fue el de regresar
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
            {
                // Any other result, such as the default None left by a failed import, keeps the
                // form open.
                e.Cancel = true;
            }
        }

        private void txtHost_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter is handled; plain typed text does nothing until the form loses focus or
            // the import button is pressed.
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    string host = txtHost.Text.Trim();

                    // A scanned value like server%15 holds host and inventory ID separated by %;
                    // it is split into txtHost = server and txtIdInventario = 15.
                    if (host.Contains("%"))
                    {
                        string escaneado = txtHost.Text.Trim();
                        // Only the first two parts are used; a trailing % as in server% leaves an
                        // empty ID, which the import's own check then reports.
                        string[] array_escaneado = escaneado.Split('%');

                        foreach (string cadena in array_escaneado)
                        {
                            txtHost.Text = array_escaneado[0];
                            txtIdInventario.Text = array_escaneado[1];
                        }

                        txtIdInventario.Focus();
                        // A scan starts the import directly, without pressing the button; any
                        // exception in this path is ignored by the empty catch.
                        IniciarSincronizacion();
                    }
                }
                catch { }

            }
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
