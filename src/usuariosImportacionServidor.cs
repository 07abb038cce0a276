/*
 * Replaces the local SQL Server Compact user table with the rows returned by
 * DataTables.dtUsuariosServidor, then passes the MySQL server's date and time to
 * ConfiguracionesFechaHora and records a session dated today. The host typed in txtHost is written
 * to the XML configuration file when the text box loses focus with a changed value. That save
 * reloads the settings through General and recreates both ConexionBD objects. The import starts
 * from the button, or from Enter on a host that contains '%'. It asks for confirmation, swaps the
 * users inside one transaction, and on success sets DialogResult to OK so the Closing handler lets
 * the form close.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Text;
using System.Security.Cryptography;


using Resco.Controls.MessageBox;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.CommonControls;

using MySql.Data.MySqlClient;

namespace SSMWM
{
    public class usuariosImportacionServidor : Form
    {
        /// <summary>
        /// llamaSQLCE is used only for the local SQL Server Compact connection and the session
        /// record, and llamaMySQL only for the MySQL connection; guardaDatosServidor replaces both.
        /// </summary>
        ConexionBD llamaSQLCE;
        ConexionBD llamaMySQL;

        private System.ComponentModel.IContainer components;

        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private System.Windows.Forms.Label label3;
        private Resco.UIElements.UIPanel Panel;
        private Resco.UIElements.UILabel uiLabel2;
        private Resco.UIElements.UITextBox txtHost;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton2;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton btn_sincronizar;
        private ProgressBar ProgressBar1;
        private Label label1;
        private Resco.UIElements.UILabel uiLabel1;

        public usuariosImportacionServidor()
        {
            InitializeComponent();

            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();

            // Starts from the host held in General.servidor, the value txtHost_LostFocus compares
            // the text box against.
            txtHost.Text = General.servidor;
        }

        /// <summary>
        /// Writes the typed host into parametros/servidor/host and "0" into
        /// parametros/inventario_remoto, saves the XML, reloads the settings and rebuilds the
        /// connection objects. Nothing happens when the configuration file does not exist. Single
        /// quotes are doubled before storing, so a host typed as a'b is saved as a''b.
        /// </summary>
        private void guardaDatosServidor()
        {
            String host = txtHost.Text.Replace("'", "''").Trim();
            
            try
            {
                if (System.IO.File.Exists(General.ruta_archivo_configuraciones))
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    XmlDocument documentoConfiguracion = new XmlDocument();
                    documentoConfiguracion.Load(General.ruta_archivo_configuraciones);

                    string inventarioRemoto = "0";

                    // SelectSingleNode returns null when a path is missing, so a configuration
                    // file without these nodes throws here; the catch below restores the cursor
                    // and shows the message.
                    documentoConfiguracion.SelectSingleNode("parametros/servidor/host").InnerText = host;
                    documentoConfiguracion.SelectSingleNode("parametros/inventario_remoto").InnerText = inventarioRemoto;

                    documentoConfiguracion.Save(General.ruta_archivo_configuraciones);

                    Cursor.Current = System.Windows.Forms.Cursors.Default;

                    // The new ConexionBD objects are created only after lee_configuraciones has
                    // run, so they are built once the reloaded settings are in place.
                    General lee_ini = new General();
                    lee_ini.lee_configuraciones();

                    llamaSQLCE = new ConexionBD();
                    llamaMySQL = new ConexionBD();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGuardar_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Item 0 (Salir) sets Cancel, one of the two results the Closing handler accepts. Item 1
        /// toggles the on-screen keyboard on each selection. Any other index does nothing.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                teclado.Enabled = false;
                this.DialogResult = DialogResult.Cancel;
            }
            else if (menu.SelectedIndex == 1)
            {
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

        private void btn_guardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            guardaDatosServidor();
        }

        private void btn_sincronizar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            sincronizacion();
        }

        /// <summary>
        /// paso holds the last stage reached and is shown in the error message: 1 covers loading
        /// the rows, opening the local database and the delete; 2 covers the inserts and the
        /// commit; 3 covers the MySQL clock query; 4 covers saving the session. For example,
        /// "Error: 2: ..." means a failure after the delete ran.
        /// </summary>
        private void sincronizacion()
        {
            int paso = 0;
            try
            {
                String host = txtHost.Text.Trim();

                // Trim first, so a host made only of spaces is rejected and the box is cleared.
                if (String.IsNullOrEmpty(host) == true)
                {
                    MessageBox.Show("Captura la dirección IP o el nombre del servidor para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    txtHost.Text = "";
                    txtHost.Focus();
                    return;
                }

                // The answer is kept apart from the form's DialogResult: set there, it asks the
                // modal form to close, and the refused close resets it. Only No stops the import.
                DialogResult respuesta = MessageBoxEx.Show("Se importará el catálogo de usuarios del servidor.\nEl proceso puede durar varios minutos.\n" +
                                                 "¿Desea continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (respuesta == DialogResult.No)
                {
                    return;
                }

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                ProgressBar1.Value = 0;

                paso = 1;

                DataTable dtUsuarios = DataTables.dtUsuariosServidor();


                // An empty result ends the import before anything local is deleted, so the
                // existing user table is kept.
                if (dtUsuarios.Rows.Count == 0)
                {
                    llamaMySQL.CierraConMySQL();
                    llamaSQLCE.CierraConSQLCE();

                    Cursor.Current = System.Windows.Forms.Cursors.Default;
                    MessageBoxEx.Show("No hay usuarios para importar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
                    return;
                }


                llamaSQLCE.AbreConSQLCE();

                // Every local user is removed and then replaced by the server rows, in one
                // transaction: if a later insert fails, the deleted rows come back.
                SqlCeTransaction transaccion = llamaSQLCE.ConexionSQLCE.BeginTransaction();
                string query = "DELETE FROM usuarios;";
                SqlCeCommand comando = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                comando.Transaction = transaccion;
                comando.ExecuteNonQuery();
                comando.Dispose();

                paso = 2;

                // Each server row becomes one local row. All values are read with ToString and
                // inserted as text parameters, so a null column in the source arrives as an empty
                // string.
                foreach (DataRow contenido in dtUsuarios.Rows)
                {
                    
                    String id_usuario = contenido["id_usuario"].ToString();
                    String usuario = contenido["usuario"].ToString();
                    String nombres = contenido["nombres"].ToString();
                    String password = contenido["password"].ToString();
                    String rol = contenido["rol"].ToString();
                    String rol_nombre = contenido["rol_nombre"].ToString();

                    // admin is stored as text: a rol of "1" gives "0", and any other rol, for
                    // example "2", gives "1".
                    int usr_admin = 1;
                    if (rol == "1")
                        usr_admin = 0;

                    query = "INSERT INTO usuarios (nombres, password, permisos, permisos_desc, admin, id_usuario, usuario) VALUES (@nombres, " +
                        "@password, @permisos, @permisos_desc, @admin, @id_usuario, @usuario);";
                    comando = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                    comando.Transaction = transaccion;
                    comando.Parameters.AddWithValue("@nombres", nombres);
                    comando.Parameters.AddWithValue("@password", password);
                    comando.Parameters.AddWithValue("@permisos", rol);
                    comando.Parameters.AddWithValue("@permisos_desc", rol_nombre);
                    comando.Parameters.AddWithValue("@admin", usr_admin.ToString());
                    comando.Parameters.AddWithValue("@id_usuario", id_usuario);
                    comando.Parameters.AddWithValue("@usuario", usuario);
                    comando.ExecuteNonQuery();
                    comando.Dispose();
                }

                // The local connection is closed as soon as the commit succeeds. The clock step
                // that follows uses the separate MySQL connection, so a failure there no longer
                // affects the imported users.
                transaccion.Commit();
                llamaSQLCE.CierraConSQLCE();

                paso = 3;

                llamaMySQL.AbreConMySQL();

                // Returns a single row with the server's date and time split into parts. The year,
                // month, day, hour, minute and second parts are passed on as strings in the order
                // dia, mes, anio, hora, minutos, segundos.
                query = "SELECT CURDATE() AS fecha_servidor, CURTIME() AS hora_servidor, YEAR(CURDATE()) AS anio, MONTH(CURDATE()) AS mes, DAY(CURDATE()) AS dia, HOUR(CURTIME()) AS hora, MINUTE(CURTIME()) AS minutos, SECOND(CURTIME()) AS segundos;";
                MySqlCommand cmSQLServidor = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                MySqlDataReader rdrSQLServidor = cmSQLServidor.ExecuteReader();
                if (rdrSQLServidor.Read())
                {
                    String fecha = rdrSQLServidor["fecha_servidor"].ToString();
                    String hora = rdrSQLServidor["hora_servidor"].ToString();
                    String anio = rdrSQLServidor["anio"].ToString();
                    String mes = rdrSQLServidor["mes"].ToString();
                    String dia = rdrSQLServidor["dia"].ToString();
                    String hour = rdrSQLServidor["hora"].ToString();
                    String min = rdrSQLServidor["minutos"].ToString();
                    String seg = rdrSQLServidor["segundos"].ToString();

                    // Any failure while saving the date and time is swallowed, so the import still
                    // reaches the session record and reports success.
                    try
                    {
                        ConfiguracionesFechaHora ajustes = new ConfiguracionesFechaHora();
                        ajustes.guarda_fecha_hora(dia, mes, anio, hour, min, seg);
                    }
                    catch
                    {
                        
                    }
                }
                rdrSQLServidor.Dispose();
                rdrSQLServidor.Close();
 
                paso = 4;

                llamaMySQL.CierraConMySQL();

                // The session date is taken from the device clock after the adjustment above and
                // formatted as yyyy-MM-dd.
                String fecha_de_hoy = DateTime.Now.ToString("yyyy-MM-dd");

                llamaSQLCE.guarda_sesion(fecha_de_hoy);

                Cursor.Current = System.Windows.Forms.Cursors.Default;

                MessageBoxEx.Show("La importación del catálogo de usuarios fue exitosa.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);

                // OK is one of the two results the Closing handler accepts, so the form closes
                // only after the whole sequence has completed.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Both connections are closed whatever stage failed. Before the commit, the
                // transaction is left uncommitted, so the delete does not take effect.
                llamaMySQL.CierraConMySQL();
                llamaSQLCE.CierraConSQLCE();

                Cursor.Current = System.Windows.Forms.Cursors.Default;
                MessageBox.Show("Error: " + paso + ": " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Saves only when the trimmed text differs from General.servidor. Leaving the box without
        /// editing does not rewrite the configuration file.
        /// </summary>
        private void txtHost_LostFocus(object sender, EventArgs e)
        {
            if (txtHost.Text.Trim() != General.servidor)
            {
                guardaDatosServidor();
            }
        }

        private void txtIdInventario_LostFocus(object sender, EventArgs e)
        {
        }

        private void UsuariosImportacionServidor_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only OK (after a successful import) and Cancel (the Salir item) may close the
            // screen. Any other DialogResult is refused.
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Enter starts an import only when the host contains '%'. The text before the first '%' is
        /// kept, so "srv01%X" becomes "srv01"; without '%', Enter does nothing.
        /// </summary>
        private void txtHost_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    String host = txtHost.Text.Trim();

                    if (host.Contains("%"))
                    {
                        String textoprueba = txtHost.Text.Trim();
                        String[] palabras = textoprueba.Split('%');

                        // Each pass assigns the same first piece, so the result equals a single
                        // assignment of palabras[0].
                        foreach (String palabra in palabras)
                        {
                            txtHost.Text = palabras[0];
                        }

                        sincronizacion();
                    }

                }
                catch
                {
                    return;
                }
            }
        }


        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usuariosImportacionServidor));
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.Panel = new Resco.UIElements.UIPanel();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.txtHost = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.btn_sincronizar = new Resco.UIElements.UIButton();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Items.Add(this.toolbarItem3);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new Size(640, 28);
            this.menu.TabIndex = 288;
            this.menu.ArrowsTransparency = 140;
            this.menu.StretchBackgroundImage = true;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem1.CustomSize = new Size(100, 28);
            this.toolbarItem1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.RadioButton;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.RadioButton;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new Size(100, 28);
            this.toolbarItem3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomRight;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.RadioButton;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(240, 20);
            this.label3.Text = "CONFIGURACIÓN DE FECHA Y HORA";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Panel.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Panel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Center, 0, 0, 0, 0, 0, 0);
            this.Panel.Name = "Panel";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 12, 3, 100, 0, 163, 13);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "Dirección IP o nombre del servidor";
            // 
            // txtHost
            // 
            this.txtHost.Buttons.Add(this.uiTextBoxButton2);
            this.txtHost.ForeColor = System.Drawing.Color.Black;
            this.txtHost.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 12, 18, 14, 0, 226, 26);
            this.txtHost.Name = "txtHost";
            this.txtHost.RoundedCornerRadius = 2;
            this.txtHost.TabIndex = 2;
            this.txtHost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHost_KeyDown);
            this.txtHost.LostFocus += new System.EventHandler(this.txtHost_LostFocus);
            // 
            // uiTextBoxButton2
            // 
            this.uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.ClearText;
            this.uiTextBoxButton2.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton2.Size = new Size(18, 18);
            this.uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.Default;
            this.uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.OnFocus;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.White;
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.txtHost);
            this.uiElementPanelControl1.Children.Add(this.btn_sincronizar);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new Size(640, 416);
            this.uiElementPanelControl1.TabIndex = 298;
            // 
            // btn_sincronizar
            // 
            this.btn_sincronizar.AutoEllipsis = true;
            this.btn_sincronizar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_sincronizar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_sincronizar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_sincronizar.BorderColor = System.Drawing.Color.Gray;
            this.btn_sincronizar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_sincronizar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.Font = new Font("Tahoma", 10F, FontStyle.Regular);
            this.btn_sincronizar.ForeColor = System.Drawing.Color.Black;
            this.btn_sincronizar.Image = ImageManager1.GetImage("Botones.icons8-refresh-16");
            this.btn_sincronizar.ImageAlignment = Resco.Drawing.Alignment.MiddleLeft;
            this.btn_sincronizar.IsFocusable = false;
            this.btn_sincronizar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 31, 51, 40, 0, 181, 26);
            this.btn_sincronizar.Name = "btn_sincronizar";
            this.btn_sincronizar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_sincronizar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_sincronizar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_sincronizar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Tile;
            this.btn_sincronizar.RoundedCornerRadius = 3;
            this.btn_sincronizar.TabIndex = 8;
            this.btn_sincronizar.Text = "Importar usuarios";
            this.btn_sincronizar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_sincronizar_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.uiLabel1.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.uiLabel1.BorderThickness = 1;
            this.uiLabel1.Font = new Font("Tahoma", 8F, FontStyle.Regular);
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 4, 87, 43, 0, 226, 144);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = resources.GetString("uiLabel1.Text");
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.MiddleCenter;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 432);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new Size(640, 20);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(640, 16);
            this.label1.Text = "IMPORTACIÓN DE USUARIOS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // usuariosImportacionServidor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "usuariosImportacionServidor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.UsuariosImportacionServidor_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
