/*
 * Exports the counts captured on the device, held in the local SQL CE Inventario table, into an
 * inventory on a MySQL server. The user enters a server host and an inventory ID, or types both
 * into the host box joined by '%' and presses Enter in the ID box. sincronizacion checks that the
 * inventory exists, then handles each local row in turn. For each row it finds or creates the
 * product, finds or adds to the matching total row, writes a detail row, and deletes the local
 * row. Editing the host writes it to the XML configuration file, re-reads that file and rebuilds
 * both connection holders. The Closing handler lets the modal form close only with OK, after a
 * finished export, or with Cancel, after Salir, and the static invetarioSincronizado reports which
 * one happened.
 */
#region

using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using MySql.Data.MySqlClient;
using Resco.Controls;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;
using Resco.UIElements;
using Resco.UIElements.Controls;

#endregion

namespace SSMWM
{
    public partial class PanelExportacionServidor : Form
    {
        #region INICIALIZADORES

        /// <summary>
        /// Used only to delete each exported row from the local table. Like llamaMySQL, it is
        /// replaced by a new instance in guardaDatosServidor after the configuration has been
        /// re-read.
        /// </summary>
        private ConexionBD llamaSQLCE;
        private ConexionBD llamaMySQL;
        private readonly DataTables llamaDTs = new DataTables();

        /// <summary>
        /// Set to true only after the export loop finishes without an exception, and to false when
        /// Salir is chosen. Input checks that fail, a "No" answer and errors leave it as it was.
        /// Being static, it outlives the form and is shared by every instance.
        /// </summary>
        public static bool invetarioSincronizado;

        public PanelExportacionServidor()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            // Seeds the box with the configured host. txtHost_LostFocus compares against this same
            // value, so leaving the box unchanged does not rewrite the configuration file.
            txtHost.Text = General.servidor;
        }

        #endregion INICIALIZADORES

        #region FUNCIONES

        private void guardaDatosServidor()
        {
            var host = txtHost.Text.Replace("'", "''").Trim();
            try
            {
                // When the configuration file is absent, nothing is written and no message is
                // shown, so the typed host is not stored.
                if (File.Exists(General.ruta_archivo_configuraciones))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var documento = new XmlDocument();

                    documento.Load(General.ruta_archivo_configuraciones);

                    // Each time the host is saved, inventario_remoto is reset to "0" along with
                    // it.
                    var inventario_remoto = "0";

                    // If either node path is missing, SelectSingleNode returns null and setting
                    // InnerText throws. The catch below then shows that message, and the file is
                    // left unsaved.
                    documento.SelectSingleNode("parametros/servidor/host").InnerText = host;
                    documento.SelectSingleNode("parametros/inventario_remoto").InnerText = inventario_remoto;

                    documento.Save(General.ruta_archivo_configuraciones);

                    Cursor.Current = Cursors.Default;

                    // This runs only after Save, so the re-read sees the new host. The two
                    // connection holders are built after the re-read, so they are constructed
                    // against the updated settings.
                    new General().lee_configuraciones(); //Leemos la configuracion.
                    llamaSQLCE = new ConexionBD();
                    llamaMySQL = new ConexionBD();
                }
            }
            catch (Exception error)
            {
                // Restores the cursor because the failure may come after WaitCursor was set.
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        #endregion FUNCIONES     

        #region CONTROLES        

        private void btnGuardar_Click_1(object sender, EventArgs e) { }

        /// <summary>
        /// The indexes follow the order the items were added to menu: 0 is toolbarItem1 ("Salir")
        /// and 1 is toolbarItem2 (keyboard icon). Index 2, toolbarItem3, has no case and does
        /// nothing.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            switch (menu.SelectedIndex)
            {
                case 0:
                    // Setting DialogResult to Cancel ends the modal form, and Closing allows
                    // Cancel. The input panel is hidden first so it does not stay on screen after
                    // the form goes.
                    invetarioSincronizado = false;
                    teclado.Enabled = false;
                    DialogResult = DialogResult.Cancel;
                    break;
                case 1:
                    // Toggles the on-screen keyboard on each press of the keyboard item.
                    if (teclado.Enabled == false)
                    {
                        teclado.Enabled = true;
                    }
                    else
                    {
                        teclado.Enabled = false;
                    }
                    break;
            }
        }

        private void btn_guardar_Click(object sender, UIMouseEventArgs e)
        {
            guardaDatosServidor();
        }

        private void btn_sincronizar_Click(object sender, UIMouseEventArgs e)
        {
            sincronizacion();
        }

        /// <summary>
        /// Checks input, asks for confirmation, then sends every local row over one MySQL
        /// connection. Rows are deleted locally one at a time as each is sent. On success it
        /// reports, sets the flag and closes the form with OK. Any exception closes both
        /// connections and leaves the form open.
        /// </summary>
        private void sincronizacion()
        {
            try
            {
                // The host is only checked for emptiness here. The MySQL commands run on
                // llamaMySQL's connection, and this text is not passed to it.
                var host = txtHost.Text.Trim();
                var id_inventario = txtIdInventario.Text.Trim();

                if (string.IsNullOrEmpty(host))
                {
                    MessageBox.Show("Captura la dirección IP o el nombre del servidor para continuar.",
                        "Atención",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                    // Input made only of spaces trims to empty. The box is cleared so the user
                    // starts from an empty field.
                    txtHost.Text = "";
                    txtHost.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(id_inventario))
                {
                    MessageBox.Show("Captura el ID del inventario para continuar.", "Atención",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);

                    txtIdInventario.Text = "";
                    txtIdInventario.Focus();
                    return;
                }

                // The answer is kept apart from the form's DialogResult: set there, it asks the
                // modal form to close, and the refused close (see Closing) resets it.
                var respuesta = MessageBoxEx.Show(
                    "A continuación el inventario de la terminal será sincronizado con el servidor. \n¿Desea continuar?",
                    "Aviso",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1);

                // Only an explicit No stops the export; Yes carries on.
                if (respuesta == DialogResult.No) return;

                Cursor.Current = Cursors.WaitCursor;


                // One MySQL connection stays open for the whole loop. It is closed after the loop,
                // on the not-found path, or in the catch.
                llamaMySQL.AbreConMySQL();

                // Only inventories with eliminado='0' count as existing. The query just tests for
                // a row, and the value read back is not used.
                var query = @"SELECT inventarios.id_inventario FROM inventarios WHERE inventarios.id_inventario=@id_inventario AND eliminado='0';";
                var cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                cmd.Parameters.AddWithValue("@id_inventario", id_inventario);
                var reader = cmd.ExecuteReader();

                if (!reader.Read())
                {
                    // The reader is closed before the connection is closed and the method returns.
                    reader.Dispose();
                    reader.Close();

                    llamaMySQL.CierraConMySQL();

                    Cursor.Current = Cursors.Default;

                    MessageBox.Show("El ID del inventario seleccionado no existe, verifícalo por favor.", "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error,
                       MessageBoxDefaultButton.Button1);

                    return;
                }

                // MySQL allows one open reader per connection, so each reader is closed before the
                // next command runs on the same connection.
                reader.Dispose();
                reader.Close();

                query = @"SELECT * FROM Inventario;";

                // All local rows are loaded into a DataTable before the loop. Deleting rows from
                // the local table inside the loop therefore does not change what is iterated.
                var dtCaptura = DataTables.dtGeneralSQLCE(query);

                var registros = dtCaptura.Rows.Count;

                // With zero local rows the loop is skipped. The method still reports success, sets
                // invetarioSincronizado to true and closes the form with OK.
                if (registros > 0)
                {
                    // Value is set to i + 1 after each row. With 3 rows the bar steps 1, 2, 3 and
                    // ends exactly at Maximum.
                    ProgressBar1.Maximum = registros;

                    for (var i = 0; i < registros; i++)
                    {
                        // This is the local row's own key, used only to delete that row. The
                        // server inventory written to always comes from the typed ID, not from
                        // this column.
                        var id_registro = dtCaptura.Rows[i]["id_inventario"].ToString();
                        var forzado = dtCaptura.Rows[i]["forzado"].ToString();
                        var sku = dtCaptura.Rows[i]["sku"].ToString();
                        var cantidad = dtCaptura.Rows[i]["cantidad"].ToString();
                        var descripcion = dtCaptura.Rows[i]["descripcion"].ToString();
                        var n_serie = dtCaptura.Rows[i]["n_serie"].ToString();
                        var ubicacion = dtCaptura.Rows[i]["ubicacion"].ToString();
                        var precio = dtCaptura.Rows[i]["precio"].ToString();
                        var categoria = dtCaptura.Rows[i]["categoria"].ToString();
                        var modelo = dtCaptura.Rows[i]["modelo"].ToString();
                        // Sent as the nombre_conteo column of a new total row.
                        var impreso = "0";
                        var barras_2 = dtCaptura.Rows[i]["barras_2"].ToString();
                        var barras_3 = dtCaptura.Rows[i]["barras_3"].ToString();
                        var nombre_almacen = dtCaptura.Rows[i]["nombre_almacen"].ToString();
                        var usuario = dtCaptura.Rows[i]["usuario"].ToString();
                        var um = dtCaptura.Rows[i]["um"].ToString();
                        var lote = dtCaptura.Rows[i]["lote"].ToString();
                        var fecha = dtCaptura.Rows[i]["fecha"].ToString();
                        var hora = dtCaptura.Rows[i]["hora"].ToString();
                        var ubicacion_2 = dtCaptura.Rows[i]["ubicacion_2"].ToString();
                        var fecha_caducidad = dtCaptura.Rows[i]["fecha_caducidad"].ToString();                        
                        var barras_4 = dtCaptura.Rows[i]["codigo4"].ToString();
                        // Stays "0" if neither the lookup nor the read-back after the insert finds
                        // a product.
                        var id_producto = "0";

                        // A product is matched on all four codes plus the inventory. Deleted
                        // products (eliminado other than '0') do not match, so such a product gets
                        // a new row.
                        query = @"SELECT id_producto FROM productos WHERE codigo_1=@codigo_1 AND codigo_2=@codigo_2 AND codigo_3=@codigo_3 AND codigo_4=@codigo_4 AND inventario=@inventario AND eliminado='0';";
                        cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                        cmd.Parameters.AddWithValue("@codigo_1", sku);
                        cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                        cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                        cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                        cmd.Parameters.AddWithValue("@inventario", id_inventario);
                        reader = cmd.ExecuteReader();

                        // Found: its ID is reused and no product is inserted.
                        if (reader.Read())
                        {
                            id_producto = reader["id_producto"].ToString();

                            reader.Dispose();
                            reader.Close();
                        }
                        else
                        {
                            reader.Dispose();
                            reader.Close();

                            // Products created during export are flagged forzado '1'. Only codes,
                            // description, price and inventory come from the local row.
                            query = @"INSERT INTO productos (codigo_1, codigo_2, codigo_3, codigo_4, descripcion, precio, forzado, inventario) VALUES (@codigo_1, @codigo_2, @codigo_3, @codigo_4, @descripcion , @precio, '1',@inventario);";
                            cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                            cmd.Parameters.AddWithValue("@codigo_1", sku);
                            cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                            cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                            cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                            cmd.Parameters.AddWithValue("@descripcion", descripcion);
                            cmd.Parameters.AddWithValue("@precio", precio);
                            cmd.Parameters.AddWithValue("@inventario", id_inventario);
                            cmd.ExecuteNonQuery();

                            // The new product's ID is read back by the same four codes and inventory
                            // as the lookup above. If no row comes back, id_producto stays "0" and is
                            // still used for the total and detail rows.
                            query = @"SELECT id_producto FROM productos WHERE codigo_1=@codigo_1 AND codigo_2=@codigo_2 AND codigo_3=@codigo_3 AND codigo_4=@codigo_4 AND inventario=@inventario AND eliminado='0';";
                            cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                            cmd.Parameters.AddWithValue("@codigo_1", sku);
                            cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                            cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                            cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                            cmd.Parameters.AddWithValue("@inventario", id_inventario);
                            reader = cmd.ExecuteReader();

                            if (reader.Read())
                            {
                                id_producto = reader["id_producto"].ToString();

                            }

                            reader.Dispose();
                            reader.Close();

                        }

                        // Stays "0" if the read-back after inserting a new total row finds
                        // nothing. That "0" then goes into the detail row.
                        var id_registro_inventario = "0";

                        // A total row is identified by the four codes, both locations, the
                        // warehouse and the inventory. Each such combination therefore holds one
                        // running total. This lookup does not filter on eliminado.
                        query = @"SELECT id_registro FROM inventario i WHERE i.codigo_1 = @codigo_1 AND  i.codigo_2 = @codigo_2  AND  i.codigo_3 = @codigo_3  AND  i.codigo_4 = @codigo_4 AND i.ubicacion_1 = @ubicacion_1 AND i.ubicacion_2 = @ubicacion_2 AND i.nombre_almacen = @nombre_almacen AND i.inventario=@inventario;";
                        cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                        cmd.Parameters.AddWithValue("@codigo_1", sku);
                        cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                        cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                        cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                        cmd.Parameters.AddWithValue("@ubicacion_1", ubicacion);
                        cmd.Parameters.AddWithValue("@ubicacion_2", ubicacion_2);
                        cmd.Parameters.AddWithValue("@nombre_almacen", nombre_almacen);
                        cmd.Parameters.AddWithValue("@inventario", id_inventario);
                        reader = cmd.ExecuteReader();

                        if (reader.Read())
                        {
                            id_registro_inventario = reader["id_registro"].ToString();

                            reader.Dispose();
                            reader.Close();

                            // Adds to the existing total, e.g. a stored 5 plus a captured 3
                            // becomes 8. cantidad is passed as the string taken from the local
                            // row.
                            query = @"UPDATE inventario i SET i.cantidad = i.cantidad + @cantidad WHERE i.id_registro = @id_registro; ";
                            cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                            cmd.Parameters.AddWithValue("@cantidad", cantidad);
                            cmd.Parameters.AddWithValue("@id_registro", id_registro_inventario);
                            cmd.ExecuteNonQuery();

                        }
                        else
                        {
                            reader.Dispose();
                            reader.Close();

                            // A new total row starts at this row's quantity. It is marked
                            // sincronizado '1' and keeps the local row's forzado value.
                            query = @"INSERT INTO inventario (id_producto, cantidad, codigo_1, codigo_2, codigo_3, codigo_4, ubicacion_1, ubicacion_2, nombre_almacen, nombre_conteo, inventario, sincronizado, forzado, precio) VALUES (@id_producto, @cantidad,@codigo_1,@codigo_2,@codigo_3,@codigo_4,@ubicacion_1, @ubicacion_2,@nombre_almacen, @nombre_conteo, @inventario,'1',@forzado, @precio);";
                            cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                            cmd.Parameters.AddWithValue("@id_producto", id_producto);
                            cmd.Parameters.AddWithValue("@cantidad", cantidad);
                            cmd.Parameters.AddWithValue("@codigo_1", sku);
                            cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                            cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                            cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                            cmd.Parameters.AddWithValue("@ubicacion_1", ubicacion);
                            cmd.Parameters.AddWithValue("@ubicacion_2", ubicacion_2);
                            cmd.Parameters.AddWithValue("@nombre_almacen", nombre_almacen);
                            cmd.Parameters.AddWithValue("@nombre_conteo", impreso);
                            cmd.Parameters.AddWithValue("@inventario", id_inventario);
                            cmd.Parameters.AddWithValue("@forzado", forzado);
                            cmd.Parameters.AddWithValue("@precio", precio);
                            cmd.ExecuteNonQuery();

                            // Reads back the new total row's ID by the same key as the lookup
                            // above, so the detail row can reference it.
                            query = @"SELECT id_registro FROM inventario i WHERE i.codigo_1 = @codigo_1 AND i.codigo_2 = @codigo_2 AND i.codigo_3 = @codigo_3 AND i.codigo_4 = @codigo_4 AND i.ubicacion_1 = @ubicacion_1 AND i.ubicacion_2 = @ubicacion_2 AND i.nombre_almacen = @nombre_almacen AND i.inventario=@inventario;";
                            cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                            cmd.Parameters.AddWithValue("@codigo_1", sku);
                            cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                            cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                            cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                            cmd.Parameters.AddWithValue("@ubicacion_1", ubicacion);
                            cmd.Parameters.AddWithValue("@ubicacion_2", ubicacion_2);
                            cmd.Parameters.AddWithValue("@nombre_almacen", nombre_almacen);
                            cmd.Parameters.AddWithValue("@inventario", id_inventario);
                            reader = cmd.ExecuteReader();

                            if (reader.Read())
                            {
                                id_registro_inventario = reader["id_registro"].ToString();
                            }

                            reader.Dispose();
                            reader.Close();
                        }

                        // Every local row gets its own detail row, whether its total was inserted
                        // or increased. This keeps each capture's user, date, time, lot, serial
                        // and device alongside the summed total.
                        query = @"INSERT INTO inventario_detalle (id_registro, id_producto, cantidad, codigo_1, codigo_2, codigo_3, codigo_4, nombre_usuario,fecha_captura,hora_captura, n_serie, lote, inventario, fecha_caducidad, id_dispositivo, n_serie_dispositivo, marca_dispositivo, modelo_dispositivo, ubicacion_1, ubicacion_2, nombre_almacen) VALUES(@id_registro, @id_producto, @cantidad, @codigo_1, @codigo_2, @codigo_3, @codigo_4, @nombre_usuario, @fecha_captura, @hora_captura, @n_serie, @lote, @inventario, @fecha_caducidad, @id_dispositivo, @n_serie_dispositivo, @marca_dispositivo, @modelo_dispositivo, @ubicacion_1, @ubicacion_2,@nombre_almacen);";
                        cmd = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                        cmd.Parameters.AddWithValue("@id_registro", id_registro_inventario);
                        cmd.Parameters.AddWithValue("@id_producto", id_producto);
                        cmd.Parameters.AddWithValue("@cantidad", cantidad);
                        cmd.Parameters.AddWithValue("@codigo_1", sku);
                        cmd.Parameters.AddWithValue("@codigo_2", barras_2);
                        cmd.Parameters.AddWithValue("@codigo_3", barras_3);
                        cmd.Parameters.AddWithValue("@codigo_4", barras_4);
                        cmd.Parameters.AddWithValue("@nombre_usuario", usuario);
                        cmd.Parameters.AddWithValue("@fecha_captura", fecha);
                        cmd.Parameters.AddWithValue("@hora_captura", hora);
                        cmd.Parameters.AddWithValue("@n_serie", n_serie);
                        cmd.Parameters.AddWithValue("@lote", lote);
                        cmd.Parameters.AddWithValue("@inventario", id_inventario);
                        cmd.Parameters.AddWithValue("@fecha_caducidad", fecha_caducidad);
                        cmd.Parameters.AddWithValue("@id_dispositivo", Dispositivo.id_dispositivo());
                        cmd.Parameters.AddWithValue("@n_serie_dispositivo", Dispositivo.id_dispositivo());
                        cmd.Parameters.AddWithValue("@marca_dispositivo", Dispositivo.fabricanteDispositivo());
                        cmd.Parameters.AddWithValue("@modelo_dispositivo", licencia.nombre_dispositivo);
                        cmd.Parameters.AddWithValue("@ubicacion_1", ubicacion);
                        cmd.Parameters.AddWithValue("@ubicacion_2", ubicacion_2);
                        cmd.Parameters.AddWithValue("@nombre_almacen", nombre_almacen);
                        cmd.ExecuteNonQuery();

               

                        // The SQL CE connection is opened and closed around each single delete,
                        // not held across the loop.
                        llamaSQLCE.AbreConSQLCE();

                        // Only the record just sent leaves the device, so a failure on a later one
                        // keeps that record and the ones after it.
                        query = @"DELETE FROM Inventario WHERE id_inventario=@id_inventario;";

                        var cmdInv = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                        cmdInv.Parameters.AddWithValue("@id_inventario", id_registro);
                        cmdInv.ExecuteNonQuery();

                        llamaSQLCE.CierraConSQLCE();

                        // Advances only after the local delete, so the bar counts rows both sent
                        // and removed.
                        ProgressBar1.Value = (i + 1);
                    }
                }

                // Reached only when every row, or none, went through without an exception.
                llamaMySQL.CierraConMySQL();

                Cursor.Current = Cursors.Default;

                MessageBoxEx.Show("La exportación al sevidor fue exitosa.",
                    "Atención", MessageBoxButtons.OK,
                    MessageBoxIcon.None,
                    MessageBoxDefaultButton.Button1);

                // The flag is set before DialogResult because assigning OK ends the modal form,
                // and Closing allows OK.
                invetarioSincronizado = true;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Nothing is rolled back. Rows already sent stay on the server and are already
                // gone from the device. The failing row may be partly written, e.g. a product
                // inserted but no detail row, while it is still kept locally. DialogResult is not
                // set, so the form stays open.
                llamaSQLCE.CierraConSQLCE();
                llamaMySQL.CierraConMySQL();

                Cursor.Current = Cursors.Default;

                MessageBoxEx.Show(ex.Message, "Error sincronizacion", MessageBoxButtons.OK,
                    MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        private void txtHost_LostFocus(object sender, EventArgs e)
        {
            // Saves only when the trimmed text differs from the configured host. Retyping the same
            // value does nothing.
            if (txtHost.Text.Trim() != General.servidor)
            {
                guardaDatosServidor();
            }
        }

        private void txtIdInventario_LostFocus(object sender, EventArgs e)
        {

        }

        private void panelExportacionServidor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only OK (successful export) or Cancel (Salir in the menu) may close the form. Any
            // other DialogResult cancels the close.
            if (DialogResult == DialogResult.OK || DialogResult == DialogResult.Cancel) return;

            e.Cancel = true;
        }

        /// <summary>
        /// Enter in the ID box acts only when the host box contains '%'. The text is split on '%':
        /// the first piece becomes the host and the second the inventory ID. For example,
        /// "srv01%25" gives host "srv01" and ID "25"; in "a%b%c", "c" is ignored. The export then
        /// starts straight away. Without '%', Enter does nothing.
        /// </summary>
        private void txtIdInventario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    var combinado = txtHost.Text.Trim();

                    if(combinado.Contains("%"))
                    {
                        var combina = txtHost.Text.Trim();
                        var arregloCombinado = combina.Split('%');

                        foreach (var d in arregloCombinado)
                        {
                            txtHost.Text = arregloCombinado[0];
                            txtIdInventario.Text = arregloCombinado[1];
                        }
                        
                        txtIdInventario.Focus();
                        sincronizacion();
                    }
                }
                catch (Exception ex)
                { }
            }
        }
        #endregion
    }
}
