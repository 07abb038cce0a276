/*
 * Shows a full-screen login form that checks a user name and password and, on success, opens the
 * Inicio dialog modally. The constructor builds the controls, switches the Bluetooth radio on if
 * it is off, and pre-fills the last user name. If the user table is empty, it logs in at once with
 * the administrator pair from General. Logins start from the button, or from Enter in either text
 * box. They accept the master administrator pair directly; otherwise the password is hashed with
 * SHA-256 and looked up in SQL CE or MySQL, depending on General.inventario_remoto. A successful
 * login fills the public static user fields and, through guarda_sesion, stores the user name in
 * the XML configuration file and records the session time.
 */
#region

using System;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using System.Xml;
using Microsoft.WindowsCE.Forms;
using Microsoft.WindowsMobile.SharedSource.Bluetooth;
using MySql.Data.MySqlClient;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;
using Resco.Drawing;
using Resco.UIElements;
using Resco.UIElements.Controls;

#endregion

namespace SSMWM
{
    public class LoginForm : Form
    {
        /// <summary>
        /// Starts at 0. It becomes 1 for the master administrator or an empty user table; otherwise
        /// it takes the admin column of the matching row.
        /// </summary>
        public static int es_admin = 0;
        private IContainer components;

        private InputPanel teclado;
        private ToolbarControl menu;
        private ToolbarItem toolbarItem1;
        private ToolbarItem toolbarItem2;
        private ToolbarItem toolbarItem3;
        private UILabel uiLabel2;
        private UITextBox txtPass;
        private UITextBoxButton uiTextBoxButton2;
        private UIButton btnEntrar;
        private UIElementPanelControl uiElementPanelControl1;
        private UILabel uiLabel1;
        private UITextBoxButton uiTextBoxButton4;
        private UITextBox txtUsuario;
        private UITextBoxButton uiTextBoxButton3;
        private Label lblMensaje;
        private UIImage logo;
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Two separate connection holders: one is used only for SQL CE and the other only for
        /// MySQL. The catch in iniciar_sesion closes both, whichever one was open.
        /// </summary>
        private ConexionBD llamaMySQL;
        private DataTables llamaDTs;

        /// <summary>
        /// Set to "Supervisor" for the master administrator; otherwise it takes the nombres column
        /// of the matched row.
        /// </summary>
        public static string usuario_logueado;
        /// <summary>
        /// Set to "0" for the master administrator; otherwise it is the id_usuario column as text.
        /// </summary>
        public static string id_usuario;
        /// <summary>
        /// Number of rows DataTables.dtUsuarios returned when the form was built; zero triggers the
        /// automatic administrator login.
        /// </summary>
        private int nUsuarios;

        /// <summary>
        /// The order matters: the controls must exist before the text boxes are filled and
        /// iniciar_sesion runs.
        /// </summary>
        public LoginForm()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            llamaDTs = new DataTables();
            // bRadio is initialised as a field, so it already exists when the constructor body
            // calls this.
            EnciendeBluetooth();
            // Pre-fills the user name that guarda_sesion wrote at the last successful login.
            txtUsuario.Text = General.usuario_sesion;
            txtUsuario.Focus();
            // With no users stored, iniciar_sesion runs from inside the constructor and takes the
            // master-administrator branch. Inicio is therefore shown modally before this form
            // itself is displayed.
            nUsuarios = DataTables.dtUsuarios().Rows.Count;
            if (nUsuarios == 0)
            {
                es_admin = 1;
                txtUsuario.Text = General.usuario_administrador;
                txtPass.Text = General.password_administrador;
                iniciar_sesion();
            }
        }

        private void carga_config_wince()
        {
            if (EsWindowsCE.esWindowsCE == true)
            {
                WindowState = FormWindowState.Normal;
                Height = Screen.PrimaryScreen.Bounds.Height;
                Width = Screen.PrimaryScreen.Bounds.Width;
            }
        }

        /// <summary>
        /// Dispose the form
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region

        /// <summary>
        /// Menu items are added in the order Salir, keyboard, Acerca de, which gives them
        /// SelectedIndex 0, 1 and 2 as read by menu_SelectionChanged_1. lblMensaje starts hidden
        /// and docked above the menu; it acts as the status banner for validation and login errors.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            menu = new Resco.Controls.CommonControls.ToolbarControl();
            toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            teclado = new Microsoft.WindowsCE.Forms.InputPanel(components);
            uiLabel2 = new Resco.UIElements.UILabel();
            txtPass = new Resco.UIElements.UITextBox();
            uiTextBoxButton2 = new Resco.UIElements.UITextBoxButton();
            btnEntrar = new Resco.UIElements.UIButton();
            uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            uiLabel1 = new Resco.UIElements.UILabel();
            txtUsuario = new Resco.UIElements.UITextBox();
            uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            logo = new Resco.UIElements.UIImage();
            uiTextBoxButton4 = new Resco.UIElements.UITextBoxButton();
            lblMensaje = new System.Windows.Forms.Label();
            uiElementPanelControl1.SuspendElementLayout();
            SuspendLayout();
            // 
            // menu
            // 
            menu.ArrowsTransparency = ((byte)(140));
            menu.BackgroundImage = ((Bitmap)(resources.GetObject("menu.BackgroundImage")));
            menu.Dock = DockStyle.Bottom;
            menu.ForeColor = SystemColors.ActiveCaption;
            menu.Items.Add(toolbarItem1);
            menu.Items.Add(toolbarItem2);
            menu.Items.Add(toolbarItem3);
            menu.Location = new Point(0, 452);
            menu.Name = "menu";
            menu.Size = new Size(640, 28);
            menu.StretchBackgroundImage = true;
            menu.TabIndex = 260;
            menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged_1);
            // 
            // toolbarItem1
            // 
            toolbarItem1.BackColor = Color.Transparent;
            toolbarItem1.CustomSize = new Size(100, 28);
            toolbarItem1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            toolbarItem1.ForeColor = Color.White;
            toolbarItem1.ImagePressed = ((Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            toolbarItem1.Name = "toolbarItem1";
            toolbarItem1.StretchImage = true;
            toolbarItem1.Text = "Salir";
            toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.StepsBetweenDefaultAndPressed;
            // 
            // toolbarItem2
            // 
            toolbarItem2.BackColor = Color.Transparent;
            toolbarItem2.CustomSize = new Size(40, 28);
            toolbarItem2.ForeColor = Color.White;
            toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            toolbarItem2.ImagePressed = ((Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            toolbarItem2.Name = "toolbarItem2";
            toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.StepsBetweenDefaultAndPressed;
            // 
            // toolbarItem3
            // 
            toolbarItem3.BackColor = Color.Transparent;
            toolbarItem3.CustomSize = new Size(100, 28);
            toolbarItem3.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            toolbarItem3.ForeColor = Color.White;
            toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.MiddleRight;
            toolbarItem3.ImagePressed = ((Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.CustomSize;
            toolbarItem3.Name = "toolbarItem3";
            toolbarItem3.StretchImage = true;
            toolbarItem3.Text = "Acerca de";
            toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.StepsBetweenDefaultAndPressed;
            // 
            // uiLabel2
            // 
            uiLabel2.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            uiLabel2.ForeColor = Color.Black;
            uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 22, 118, 513, 0, 118, 15);
            uiLabel2.Name = "uiLabel2";
            uiLabel2.TabIndex = 3;
            uiLabel2.Text = "Captura tu contraseña";
            // 
            // txtPass
            // 
            txtPass.Buttons.Add(uiTextBoxButton2);
            txtPass.ForeColor = Color.Black;
            txtPass.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 22, 135, 426, 0, 192, 26);
            txtPass.Name = "txtPass";
            txtPass.PasswordChar = '*';
            txtPass.RoundedCornerRadius = 2;
            txtPass.TabIndex = 2;
            txtPass.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            txtPass.KeyDown += new KeyEventHandler(this.txtPass_KeyDown);
            // 
            // uiTextBoxButton2
            // 
            uiTextBoxButton2.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton2.BackColor = Color.Transparent;
            uiTextBoxButton2.BorderThickness = 0;
            uiTextBoxButton2.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton2.Name = "uiTextBoxButton2";
            uiTextBoxButton2.PressedBackground.BackColor = Color.Transparent;
            uiTextBoxButton2.Size = new Size(18, 18);
            uiTextBoxButton2.StateIcon = Resco.UIElements.StateIcon.ButtonGreenClose;
            uiTextBoxButton2.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Always;
            // 
            // btnEntrar
            // 
            btnEntrar.AutoEllipsis = true;
            btnEntrar.BackColor = Color.WhiteSmoke;
            btnEntrar.BackgroundGradient = new GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, 40, 50, Resco.Drawing.FillDirection.Radial);
            btnEntrar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            btnEntrar.BorderColor = Color.DimGray;
            btnEntrar.DisabledBackground.BorderColor = Color.FromArgb(224, 224, 224);
            btnEntrar.FocusedBackground.BorderColor = Color.Transparent;
            btnEntrar.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            btnEntrar.ForeColor = Color.Black;
            btnEntrar.IsFocusable = false;
            btnEntrar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 54, 171, 460, 0, 192, 30);
            btnEntrar.Name = "btnEntrar";
            btnEntrar.PressedBackground.BackColor = Color.Transparent;
            btnEntrar.PressedBackground.BorderColor = SystemColors.ActiveCaption;
            btnEntrar.PressedBackground.Gradient = new GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Radial);
            btnEntrar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            btnEntrar.RoundedCornerRadius = 3;
            btnEntrar.TabIndex = 8;
            btnEntrar.Text = "Iniciar sesión";
            btnEntrar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnEntrar_Click_1);
            // 
            // uiElementPanelControl1
            // 
            uiElementPanelControl1.BackColor = Color.WhiteSmoke;
            uiElementPanelControl1.Children.Add(uiLabel1);
            uiElementPanelControl1.Children.Add(txtUsuario);
            uiElementPanelControl1.Children.Add(logo);
            uiElementPanelControl1.Children.Add(btnEntrar);
            uiElementPanelControl1.Children.Add(txtPass);
            uiElementPanelControl1.Children.Add(uiLabel2);
            uiElementPanelControl1.Dock = DockStyle.Fill;
            uiElementPanelControl1.Name = "uiElementPanelControl1";
            uiElementPanelControl1.Size = new Size(640, 429);
            uiElementPanelControl1.TabIndex = 275;
            // 
            // uiLabel1
            // 
            uiLabel1.Font = new Font("Tahoma", 9F, FontStyle.Regular);
            uiLabel1.ForeColor = Color.Black;
            uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 22, 69, 578, 0, 99, 15);
            uiLabel1.Name = "uiLabel1";
            uiLabel1.TabIndex = 3;
            uiLabel1.Text = "Captura tu usuario";
            // 
            // txtUsuario
            // 
            txtUsuario.Buttons.Add(uiTextBoxButton3);
            txtUsuario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 22, 86, 426, 0, 192, 26);
            txtUsuario.Name = "txtUsuario";
            txtUsuario.RoundedCornerRadius = 2;
            txtUsuario.TabIndex = 11;
            txtUsuario.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            txtUsuario.KeyUp += new KeyEventHandler(this.txtUsuario_KeyUp);
            // 
            // uiTextBoxButton3
            // 
            uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            uiTextBoxButton3.BackColor = Color.Transparent;
            uiTextBoxButton3.BorderThickness = 0;
            uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            uiTextBoxButton3.Name = "uiTextBoxButton3";
            uiTextBoxButton3.PressedBackground.BackColor = Color.Transparent;
            uiTextBoxButton3.Size = new Size(18, 18);
            uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.ButtonGreenClose;
            uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Always;
            // 
            // logo
            // 
            logo.BackgroundImageLayout = Resco.UIElements.ImageLayout.Center;
            logo.Image = ImageManager1.GetImage("Imagenes.logoSSM192");
            logo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 33, 3, 432, 0, 175, 65);
            logo.Name = "logo";
            logo.TabIndex = 11;
            // 
            // uiTextBoxButton4
            // 
            uiTextBoxButton4.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Bottom, 0, 0, 0, 0, 16, 16);
            uiTextBoxButton4.Name = "uiTextBoxButton4";
            uiTextBoxButton4.Text = "uiTextBoxButton4";
            // 
            // lblMensaje
            // 
            lblMensaje.BackColor = Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(49)))), ((int)(((byte)(84)))));
            lblMensaje.Dock = DockStyle.Bottom;
            lblMensaje.ForeColor = Color.White;
            lblMensaje.Location = new Point(0, 429);
            lblMensaje.Name = "lblMensaje";
            lblMensaje.Size = new Size(640, 23);
            lblMensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblMensaje.Visible = false;
            // 
            // login
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoScroll = true;
            BackColor = Color.White;
            ClientSize = new Size(640, 480);
            ControlBox = false;
            Controls.Add(uiElementPanelControl1);
            Controls.Add(lblMensaje);
            Controls.Add(menu);
            FormBorderStyle = FormBorderStyle.None;
            Name = "login";
            WindowState = FormWindowState.Maximized;
            Closing += new CancelEventHandler(login0_Closing);
            uiElementPanelControl1.ResumeElementLayout(false);
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Created with the form; EnciendeBluetooth only reads and sets its radio mode.
        /// </summary>
        private Microsoft.WindowsMobile.SharedSource.Bluetooth.BluetoothRadio bRadio = new Microsoft.WindowsMobile.SharedSource.Bluetooth.BluetoothRadio();

        private void EnciendeBluetooth()
        {
            try
            {
                // Only the Off state is changed, to Connectable; any other mode is left as it is.
                // Any exception is swallowed so that a device without Bluetooth can still log in.
                if (bRadio.BluetoothRadioMode == BluetoothRadioMode.Off)
                {
                    // Turn the radio on.
                    bRadio.BluetoothRadioMode = BluetoothRadioMode.Connectable;
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Validation runs first, then the master-administrator check, then the database lookup.
        /// Each failure shows lblMensaje and returns focus to the field to fix. Any exception ends
        /// in the catch at the bottom, which closes both connections and shows the message.
        /// </summary>
        private void iniciar_sesion()
        {
            try
            {
                string usu = txtUsuario.Text.Trim();
                // Single quotes are doubled before trimming, hashing and the administrator
                // comparison. For example, a'b is compared and hashed as a''b.
                string pass = txtPass.Text.Replace("'", "''").Trim();
                //checa que no haya campos vacios
                if (string.IsNullOrEmpty(usu))
                {
                    // An empty user name is checked before the password. Pressing Enter with both
                    // boxes empty therefore focuses txtUsuario first.
                    sonidosAlertas.suenaError();
                    lblMensaje.BackColor = Colores.warningColor();
                    lblMensaje.ForeColor = Color.White;
                    lblMensaje.Visible = true;
                    lblMensaje.Text = "***Captura tu nombre de usuario***";
                    txtUsuario.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(pass))
                {
                    sonidosAlertas.suenaError();
                    lblMensaje.BackColor = Colores.warningColor();
                    lblMensaje.ForeColor = Color.White;
                    lblMensaje.Visible = true;
                    lblMensaje.Text = "***Captura tu contraseña***";
                    txtPass.Focus();
                    return;
                }
                //verifica si es el administrador master
                if ((usu == General.usuario_administrador) && (pass == General.password_administrador))
                {
                    // si, ES EL ADMINISTRADOR, ASI QUE PERMITE PASAR!
                    usuario_logueado = "Supervisor";
                    // This pair is compared against the processed password text, before hashing,
                    // so no database is opened on this path.
                    es_admin = 1;
                    id_usuario = "0";
                    lblMensaje.Visible = false;
                    // The password is cleared before Inicio opens, so the box is empty when that
                    // dialog closes and control returns here.
                    txtPass.Text = null;
                    sonidosAlertas.suenaExito();
                    teclado.Enabled = false;
                    // The session is recorded before ShowDialog, which blocks until Inicio is
                    // closed.
                    guarda_sesion();
                    var inicio = new Inicio();
                    inicio.ShowDialog();
                    return;
                }
                //si no es master, continua...
                pass = EncrString.sha256_hash(pass);
                // A value of "0" selects the local SQL CE database; any other value selects the
                // MySQL server.
                if (General.inventario_remoto == "0")
                {
                    //MODO OFFLINE..
                    Cursor.Current = Cursors.WaitCursor;
                    llamaSQLCE.AbreConSQLCE();
                    SqlCeCommand Cmd =
                        new SqlCeCommand("SELECT nombres,admin,id_usuario FROM usuarios WHERE usuario=@usuario AND password = @password",
                                           llamaSQLCE.ConexionSQLCE);
                    // Both values go in as parameters; the password parameter holds the SHA-256
                    // hash, not the typed text.
                    Cmd.Parameters.AddWithValue("@usuario", usu);
                    Cmd.Parameters.AddWithValue("@password", pass);
                    SqlCeDataReader dr = Cmd.ExecuteReader();

                    // Only the first matching row is read, so if several rows match, the first one
                    // returned supplies the user data.
                    if (dr.Read())
                    {
                        //----si encontró resultados, continuar bonito...
                        usuario_logueado = dr["nombres"].ToString();
                        // Converts the admin column through its text form; a non-numeric value
                        // throws and ends in the catch block.
                        es_admin = Convert.ToInt32(dr["admin"].ToString());
                        id_usuario = dr["id_usuario"].ToString();
                        dr.Dispose();
                        dr.Close();
                        llamaSQLCE.CierraConSQLCE();
                        lblMensaje.Visible = false;
                        txtPass.Text = null;
                        sonidosAlertas.suenaExito();
                        teclado.Enabled = false;
                        Cursor.Current = Cursors.Default;
                        //recordar sesion
                        guarda_sesion();
                        var inicio = new Inicio();
                        inicio.ShowDialog();
                    }
                    else
                    {
                        //---------------no encuentra, prohibir paso a looser!!
                        dr.Dispose();
                        dr.Close();
                        llamaSQLCE.CierraConSQLCE();
                        txtPass.Text = null;
                        sonidosAlertas.suenaError();
                        teclado.Enabled = false;
                        // A wrong password uses the danger colour, while empty fields use the
                        // warning colour.
                        lblMensaje.BackColor = Colores.dangerColor();
                        lblMensaje.ForeColor = Color.White;
                        lblMensaje.Visible = true;
                        lblMensaje.Text = "***Contraseña incorrecta***";
                        Cursor.Current = Cursors.Default;
                        txtPass.Focus();
                    }
                }
                else
                {
                    //MODO ONLINE...
                    Cursor.Current = Cursors.WaitCursor;
                    llamaMySQL.AbreConMySQL();
                    MySqlCommand Cmd =
                        new MySqlCommand(
                            "SELECT usuarios.nombre_usuario AS nombres,usuarios.administrador AS admin,usuarios.id_usuario FROM usuarios WHERE usuario=?usuario AND password = ?password",
                            llamaMySQL.ConexionMySQL);
                    // MySQL parameters use the ?name form, matching the placeholders in the query
                    // text.
                    Cmd.Parameters.AddWithValue("?usuario", usu);
                    Cmd.Parameters.AddWithValue("?password", pass);
                    MySqlDataReader dr = Cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        //----si encontró resultados, continuar bonito...
                        usuario_logueado = dr["nombres"].ToString();
                        es_admin = Convert.ToInt32(dr["admin"].ToString());
                        id_usuario = dr["id_usuario"].ToString();
                        dr.Dispose();
                        dr.Close();
                        llamaMySQL.CierraConMySQL();
                        Cursor.Current = Cursors.Default;
                        lblMensaje.Visible = false;
                        txtPass.Text = null;
                        SystemSounds.Beep.Play();
                        teclado.Enabled = false;
                        var lista_inventarios = new InventariosLista();
                        // The online mode also requires an inventory choice. If the list dialog is
                        // cancelled, a warning is shown, no session is saved, and the login form
                        // stays open.
                        if (lista_inventarios.ShowDialog() == DialogResult.Cancel)
                        {
                            MessageBoxEx.Show(
                                "Para continuar en modo online es necesario que seleccione el inventario a trabajar.",
                                "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            //recordar sesion
                            guarda_sesion();
                            var inicio = new Inicio();
                            inicio.ShowDialog();
                        }
                    }
                    else
                    {
                        //---------------no encuentra--
                        dr.Dispose();
                        dr.Close();
                        llamaMySQL.CierraConMySQL();
                        lblMensaje.Visible = false;
                        txtPass.Text = null;
                        SystemSounds.Beep.Play();
                        teclado.Enabled = false;
                        Cursor.Current = Cursors.Default;
                        // pass_error sets no colours, so the banner shows in whatever colour
                        // lblMensaje last had.
                        pass_error();
                    }
                }
            }
            catch (System.Exception ex)
            {
                //reset de la bdd..
                llamaSQLCE.CierraConSQLCE();
                llamaMySQL.CierraConMySQL();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Does nothing if the configuration file is missing. Any failure inside, such as a missing
        /// parametros/ultima_sesion/usuario node, is swallowed. Because the XML save runs first,
        /// that kind of failure also skips the SQL CE session record.
        /// </summary>
        private void guarda_sesion()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (File.Exists(General.ruta_archivo_configuraciones))
            {
                try
                {
                    // The timestamp uses a 24-hour clock in the form year-month-day
                    // hours:minutes:seconds.
                    string mifechavar = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    Cursor.Current = Cursors.WaitCursor;
                    XmlDocument parametros_xml = new XmlDocument();
                    parametros_xml.Load(General.ruta_archivo_configuraciones);
                    XmlNode node = parametros_xml.SelectSingleNode("parametros/ultima_sesion/usuario");
                    node.InnerText = txtUsuario.Text.Trim();
                    parametros_xml.Save(General.ruta_archivo_configuraciones);
                    llamaSQLCE.guarda_sesion(mifechavar);
                    Cursor.Current = Cursors.Default;
                }
                catch (Exception)
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Used after a failed MySQL lookup; the SQL CE branch builds its own message inline.
        /// </summary>
        private void pass_error()
        {
            lblMensaje.Visible = true;
            lblMensaje.Text = "Contraseña incorrecta";
            sonidosAlertas.suenaError();
            txtPass.Text = null;
            txtPass.Focus();
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtPass_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Indexes follow the order the items were added in InitializeComponent: 0 Salir, 1
        /// keyboard, 2 Acerca de.
        /// </summary>
        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            // Salir
            if (menu.SelectedIndex == 0)
            {
                Close();
                return;
            }
            // Teclado
            if (menu.SelectedIndex == 1)
            {
                // Each selection of the keyboard item flips the input panel between shown and
                // hidden.
                if (teclado.Enabled == false)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
                return;
            }
            // Acerca de
            if (menu.SelectedIndex == 2)
            {
                teclado.Enabled = false;
                // Clearing the selection lets a later tap on Acerca de register as a new change.
                menu.SelectedIndex = -1;
                AcercaDe acerca_de = new AcercaDe();
                acerca_de.ShowDialog();
            }
        }

        /// <summary>
        /// Enter in the password box submits the login.
        /// </summary>
        private void txtPass_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                iniciar_sesion();
            }
        }

        /// <summary>
        /// The button runs the same login path as Enter in either text box.
        /// </summary>
        private void btnEntrar_Click_1(object sender, UIMouseEventArgs e)
        {
            iniciar_sesion();
        }

        private void btn1_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "1";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn0_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "0";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn9_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "9";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn2_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "2";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn3_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "3";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn4_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "4";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn5_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "5";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn6_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "6";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn7_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "7";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn8_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "8";
            txtPass.Focus();
            // Move the cursor to the end of the text.
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btnLimpiar_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = null;
            txtPass.Focus();
        }

        private void login0_Closing(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the user box also submits, on key up rather than key down. With an empty
        /// password this shows the password warning and moves focus to txtPass.
        /// </summary>
        private void txtUsuario_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                iniciar_sesion();
            }
        }
    }
}
