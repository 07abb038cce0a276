/*
 * Form for creating or editing one user in the local SQL Server Compact database. The constructor
 * takes a user id: an empty id opens the form in new-user mode; any other id loads that row
 * through consultaDatos, and the save button then calls editaDatos instead of guardaDatos. Both
 * save paths run the field checks, ask for confirmation and hash the password with
 * EncrString.sha256_hash. They then reject a username already held by another row, write the row
 * and set DialogResult to OK. The bottom toolbar cancels the form or toggles the on-screen
 * keyboard.
 */
namespace SSMWM
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.WindowsCE.Forms;
    using Resco.Controls.CommonControls;
    using Resco.Controls.MessageBox;
    using Resco.UIElements;
    using Resco.UIElements.Controls;

    public class usuariosNuevo : Form
    {
        /// <summary>
        /// consultaDatos, guardaDatos and editaDatos all use this connection object. Each opens it
        /// with AbreConSQLCE before its commands and closes it with CierraConSQLCE after them.
        /// </summary>
        private ConexionBD llamaSQLCE;
        private DataTables llamaDTs;
        private IContainer components;
        private ToolbarControl menu;
        private ToolbarItem toolbarItem1;
        private ToolbarItem toolbarItem2;
        private ToolbarItem toolbarItem3;
        private InputPanel teclado;
        private UIElementPanelControl uiElementPanelControl1;
        private UITextBox txtPass1;
        private UITextBoxButton uiTextBoxButton2;
        private UILabel uiLabel2;
        private UILabel uiLabel1;
        private UITextBox txtPass2;
        private UITextBoxButton uiTextBoxButton1;
        private UIButton btn_guardar;
        private Label label3;
        private Label label6;
        private UILabel uiLabel3;
        private UITextBox txtUsuario;
        private UITextBoxButton uiTextBoxButton3;
        private UILabel uiLabel4;
        private UITextBox txtNombre;
        private UITextBoxButton uiTextBoxButton4;
        private UIComboBox uiComboBox1;
        private UILabel uiLabel5;
        /// <summary>
        /// Empty means new-user mode. A non-empty value changes the title, loads the row and makes
        /// the save button call editaDatos. consultaDatos replaces it with the stored id_usuario
        /// text when the row is found.
        /// </summary>
        private string idUsuarioSeleccionado = "";

        public usuariosNuevo(string id)
        {
            this.InitializeComponent();
            this.llamaSQLCE = new ConexionBD();
            this.llamaDTs = new DataTables();
            this.idUsuarioSeleccionado = id;
            // Both save methods read these by position: index 0 is stored as permisos 1 and admin
            // 0, and index 1 as permisos 2 and admin 1. consultaDatos selects index 1 when
            // permisos is "2".
            string[] roles = new string[] { "Capturista de inventario", "Supervisor de inventario" };
            this.uiComboBox1.StringData = roles;
            if (!string.IsNullOrEmpty(this.idUsuarioSeleccionado))
            {
                this.label6.Text = "EDITAR USUARIO";
                this.consultaDatos();
            }
            // This check runs after consultaDatos, so it overrides a loaded role. When no users
            // are stored yet, the role is fixed to index 1, so the first account created gets
            // permisos 2 and admin 1.
            if (DataTables.dtUsuarios().Rows.Count == 0)
            {
                this.uiComboBox1.SelectedIndex = 1;
                this.uiComboBox1.Enabled = false;
            }
            // Focus starts on the name, which is the first field in the Enter-key chain.
            this.txtNombre.Focus();
        }

        /// <summary>
        /// Fills the name, username and role fields from the row whose id_usuario equals
        /// idUsuarioSeleccionado. It also relabels the first password box, because in edit mode a
        /// password is only needed to change it. The password boxes stay empty, and the stored hash
        /// is not read into the form. Any exception is swallowed, and the fields keep whatever they
        /// held.
        /// </summary>
        private void consultaDatos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.llamaSQLCE.AbreConSQLCE();
                string cmdText = "SELECT * FROM usuarios WHERE id_usuario=@id_usuario;";
                SqlCeCommand command = new SqlCeCommand(cmdText, this.llamaSQLCE.ConexionSQLCE);
                command.Parameters.AddWithValue("@id_usuario", this.idUsuarioSeleccionado ?? "");
                SqlCeDataReader reader = command.ExecuteReader();
                if (reader.Read())
                {
                    // The id is replaced with the stored text, so the later update uses the
                    // database's own value.
                    this.idUsuarioSeleccionado = reader["id_usuario"].ToString();
                    string usuario = reader["usuario"].ToString();
                    string nombre = reader["nombres"].ToString();
                    string permisos = reader["permisos"].ToString();
                    this.txtNombre.Text = nombre;
                    this.txtUsuario.Text = usuario;
                    // Only "2" selects the second role; any other value leaves the combo selection
                    // unchanged.
                    if (permisos == "2")
                    {
                        this.uiComboBox1.SelectedIndex = 1;
                    }
                    this.uiLabel2.Text = "Nueva contraseña";
                }
                reader.Close();
                reader.Dispose();
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a user from the form fields. The checks run in order and stop at the first
        /// failure, each with an error sound, a message and focus on the field to correct. The
        /// order is: empty name, empty username, differing passwords, password shorter than 3
        /// characters, then empty password. Unlike editaDatos, this path requires a password.
        /// </summary>
        private void guardaDatos()
        {
            try
            {
                string nombre;
                string usuario;
                string password;
                string confirmacion;
                int admin;
                int permisos;
                string permisosDesc;
                string query;
                SqlCeCommand command;
                SqlCeDataReader reader;
                // The new id is the current row count concatenated as text with the logged-in
                // user's id. For example, 3 rows and LoginForm.id_usuario "1" give "31". While a
                // stored user already has that id (after a deletion, or another count and id
                // giving the same text), the count goes up by one.
                System.Data.DataTable usuarios = DataTables.dtUsuarios();
                int consecutivo = usuarios.Rows.Count;
                string idNuevo = consecutivo.ToString() + LoginForm.id_usuario;
                // The id is looked up in the DataTable returned by dtUsuarios, not with a new
                // query. Single quotes are doubled so the filter expression stays valid.
                while (usuarios.Select("id_usuario = '" + idNuevo.Replace("'", "''") + "'").Length > 0)
                {
                    consecutivo++;
                    idNuevo = consecutivo.ToString() + LoginForm.id_usuario;
                }
                nombre = this.txtNombre.Text.Trim();
                usuario = this.txtUsuario.Text.Trim();
                // Both passwords get the same quote doubling and trimming. The match check, the
                // length check and the hash therefore all work on the transformed text.
                password = this.txtPass1.Text.Replace("'", "''").Trim();
                confirmacion = this.txtPass2.Text.Replace("'", "''").Trim();
                admin = 0;
                permisos = 1;
                permisosDesc = this.uiComboBox1.Text;
                // Index 1 gives permisos 2 and admin 1. Any other index, including none selected,
                // keeps permisos 1 and admin 0. permisosDesc stores the visible combo text
                // alongside them.
                if (this.uiComboBox1.SelectedIndex == 1)
                {
                    permisos = 2;
                    admin = 1;
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura el nombre del operador para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtNombre.Focus();
                }
                else if (string.IsNullOrEmpty(usuario))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura el nombre de usuario para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtUsuario.Focus();
                }
                else if (password != confirmacion)
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Las contraseñas no coinciden, verifícalo por favor.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass2.Focus();
                }
                else if (!string.IsNullOrEmpty(password) && (password.Length < 3))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("La contraseña es muy corta.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass1.Focus();
                }
                else if (string.IsNullOrEmpty(password))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura los datos para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass1.Focus();
                }
                else if (string.IsNullOrEmpty(confirmacion))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura los datos para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass2.Focus();
                }
                else
                {
                    // The answer is kept apart from the form's DialogResult, which would close
                    // the form: it closes with OK only once the user is saved.
                    DialogResult respuesta = MessageBoxEx.Show("Será creado un nuevo usuario para el acceso a la aplicación.\n¿Deseas continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (respuesta == DialogResult.No)
                    {
                        this.txtPass2.Focus();
                    }
                    else
                    {
                        // The plaintext is replaced by its SHA-256 hash only after the user
                        // confirms. From here on, password holds the hash.
                        password = EncrString.sha256_hash(password);
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaSQLCE.AbreConSQLCE();
                        // The username is checked on the open connection before inserting. On a
                        // match, the reader and connection are closed before the message, so
                        // nothing stays open while the dialog waits.
                        query = "SELECT usuario FROM usuarios WHERE usuario=@usuario;";
                        command = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
                        command.Parameters.AddWithValue("@usuario", usuario);
                        reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            reader.Close();
                            reader.Dispose();
                            this.llamaSQLCE.CierraConSQLCE();
                            sonidosAlertas.suenaError();
                            Cursor.Current = Cursors.Default;
                            MessageBoxEx.Show("Ya existe un operador con el nombre de usuario " + usuario + ", verifícalo por favor.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.txtUsuario.Focus();
                        }
                        else
                        {
                            reader.Close();
                            reader.Dispose();
                            // permisos and admin are written as their text forms. permisos_desc
                            // falls back to an empty string when the combo text is null.
                            query = "INSERT INTO usuarios (id_usuario, nombres, password, permisos, permisos_desc, admin, usuario) VALUES (@id_usuario, @nombres, @password, @permisos, @permisos_desc, @admin, @usuario);";
                            command = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
                            command.Parameters.AddWithValue("@id_usuario", idNuevo);
                            command.Parameters.AddWithValue("@nombres", nombre);
                            command.Parameters.AddWithValue("@password", password);
                            command.Parameters.AddWithValue("@permisos", permisos.ToString());
                            command.Parameters.AddWithValue("@permisos_desc", permisosDesc ?? "");
                            command.Parameters.AddWithValue("@admin", admin.ToString());
                            command.Parameters.AddWithValue("@usuario", usuario);
                            command.ExecuteNonQuery();
                            command.Dispose();
                            this.llamaSQLCE.CierraConSQLCE();
                            sonidosAlertas.suenaExito();
                            Cursor.Current = Cursors.Default;
                            // On a modal form, setting DialogResult closes the form and returns OK
                            // to the caller, which tells the caller that the row was added.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure while validating or writing closes the connection, restores the
                // cursor and shows the exception text.
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Updates the row for idUsuarioSeleccionado. Validation matches guardaDatos except that
        /// empty passwords are allowed. Leaving both boxes blank keeps the stored password; filling
        /// them requires a match and at least 3 characters.
        /// </summary>
        private void editaDatos()
        {
            try
            {
                string nombre = this.txtNombre.Text.Trim();
                string usuario = this.txtUsuario.Text.Trim();
                string password = this.txtPass1.Text.Replace("'", "''").Trim();
                string confirmacion = this.txtPass2.Text.Replace("'", "''").Trim();
                int admin = 0;
                int permisos = 1;
                string permisosDesc = this.uiComboBox1.Text;
                if (this.uiComboBox1.SelectedIndex == 1)
                {
                    permisos = 2;
                    admin = 1;
                }
                if (string.IsNullOrEmpty(nombre))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura el nombre del operador para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtNombre.Focus();
                }
                else if (string.IsNullOrEmpty(usuario))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Captura el nombre de usuario para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtUsuario.Focus();
                }
                else if (password != confirmacion)
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("Las contraseñas no coinciden, verifícalo por favor.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass2.Focus();
                }
                else if (!string.IsNullOrEmpty(password) && (password.Length < 3))
                {
                    sonidosAlertas.suenaError();
                    MessageBoxEx.Show("La contraseña es muy corta.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    this.txtPass1.Focus();
                }
                else
                {
                    string query;
                    DialogResult respuesta = MessageBoxEx.Show("Se actualizarán los datos del usuario " + usuario + ".\n¿Deseas continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (respuesta == DialogResult.No)
                    {
                        this.txtPass2.Focus();
                    }
                    else
                    {
                        // The hash is computed even when both boxes are blank; sinPassword below
                        // decides whether it is written.
                        password = EncrString.sha256_hash(password);
                        Cursor.Current = Cursors.WaitCursor;
                        this.llamaSQLCE.AbreConSQLCE();
                        // Excluding the row's own id lets a user keep the same username, while a
                        // username held by any other row is still rejected.
                        string cmdText = "SELECT usuario FROM usuarios WHERE usuario=@usuario AND id_usuario!=@id_usuario;";
                        SqlCeCommand command = new SqlCeCommand(cmdText, this.llamaSQLCE.ConexionSQLCE);
                        command.Parameters.AddWithValue("@usuario", usuario);
                        command.Parameters.AddWithValue("@id_usuario", this.idUsuarioSeleccionado);
                        SqlCeDataReader reader = command.ExecuteReader();
                        if (reader.Read())
                        {
                            reader.Close();
                            reader.Dispose();
                            this.llamaSQLCE.CierraConSQLCE();
                            sonidosAlertas.suenaError();
                            Cursor.Current = Cursors.Default;
                            MessageBoxEx.Show("Ya existe un operador con el nombre de usuario " + usuario + ", verifícalo por favor.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            this.txtUsuario.Focus();
                        }
                        else
                        {
                            reader.Close();
                            reader.Dispose();
                            // The raw text box is tested because password already holds the hash
                            // here and is never empty.
                            bool sinPassword = string.IsNullOrEmpty(this.txtPass1.Text.Trim());
                            // The two UPDATE texts differ only in the password column. The
                            // @password parameter is added only when that column is present.
                            if (sinPassword)
                            {
                                query = "UPDATE usuarios SET nombres=@nombres, permisos=@permisos, permisos_desc=@permisos_desc, admin=@admin, usuario=@usuario WHERE id_usuario=@id_usuario;";
                            }
                            else
                            {
                                query = "UPDATE usuarios SET nombres=@nombres, password=@password, permisos=@permisos, permisos_desc=@permisos_desc, admin=@admin, usuario=@usuario WHERE id_usuario=@id_usuario;";
                            }
                            command = new SqlCeCommand(query, this.llamaSQLCE.ConexionSQLCE);
                            command.Parameters.AddWithValue("@nombres", nombre);
                            if (!sinPassword)
                            {
                                command.Parameters.AddWithValue("@password", password);
                            }
                            command.Parameters.AddWithValue("@permisos", permisos.ToString());
                            command.Parameters.AddWithValue("@permisos_desc", permisosDesc ?? "");
                            command.Parameters.AddWithValue("@admin", admin.ToString());
                            command.Parameters.AddWithValue("@usuario", usuario);
                            // @id_usuario selects the row being edited. If it matches no row,
                            // ExecuteNonQuery updates nothing and the form still closes with OK.
                            command.Parameters.AddWithValue("@id_usuario", this.idUsuarioSeleccionado);
                            command.ExecuteNonQuery();
                            command.Dispose();
                            this.llamaSQLCE.CierraConSQLCE();
                            sonidosAlertas.suenaExito();
                            Cursor.Current = Cursors.Default;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                this.llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnGuardar_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toolbar index 0 ("Salir") disables the keyboard and closes the form with Cancel. Index
        /// 1, the keyboard icon, turns the InputPanel on or off. Index 2 has no action here.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (this.menu.SelectedIndex == 0)
            {
                this.teclado.Enabled = false;
                this.DialogResult = DialogResult.Cancel;
            }
            else if (this.menu.SelectedIndex == 1)
            {
                if (this.teclado.Enabled)
                {
                    this.teclado.Enabled = false;
                }
                else
                {
                    this.teclado.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The mode is chosen from idUsuarioSeleccionado at click time, the same test the
        /// constructor used to decide whether to load the row.
        /// </summary>
        private void btn_guardar_Click(object sender, UIMouseEventArgs e)
        {
            if (!string.IsNullOrEmpty(this.idUsuarioSeleccionado))
            {
                this.editaDatos();
            }
            else
            {
                this.guardaDatos();
            }
        }

        /// <summary>
        /// Second link in the Enter-key chain.
        /// </summary>
        private void txtUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPass1.Focus();
            }
        }

        /// <summary>
        /// Last link: txtPass2 has no KeyDown handler, so Enter there does not move focus.
        /// </summary>
        private void txtPass1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtPass2.Focus();
            }
        }

        /// <summary>
        /// Enter moves focus in the order name, username, first password, confirmation; this
        /// handler starts the chain.
        /// </summary>
        private void txtNombre_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.txtUsuario.Focus();
            }
        }

        /// <summary>
        /// Whitespace keystrokes are marked handled, which drops them, so spaces cannot be typed
        /// into the username. The save methods also trim its ends.
        /// </summary>
        private void txtUsuario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The components container owns the InputPanel, so disposing it releases the keyboard
        /// panel with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar docked at the bottom, the title label docked at the top and the
        /// element panel filling the rest. Inside the panel, the labels, text boxes, role combo and
        /// save button are placed with ElementLayout. It also wires menu_SelectionChanged,
        /// btn_guardar_Click, the three KeyDown handlers and txtUsuario_KeyPress. It runs first in
        /// the constructor, before any control it creates is used.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(SSMWM.usuariosNuevo));
            this.menu = new ToolbarControl();
            this.toolbarItem1 = new ToolbarItem();
            this.toolbarItem2 = new ToolbarItem();
            this.toolbarItem3 = new ToolbarItem();
            this.teclado = new InputPanel(this.components);
            this.uiElementPanelControl1 = new UIElementPanelControl();
            this.uiLabel2 = new UILabel();
            this.txtPass1 = new UITextBox();
            this.uiTextBoxButton2 = new UITextBoxButton();
            this.uiLabel1 = new UILabel();
            this.btn_guardar = new UIButton();
            this.txtPass2 = new UITextBox();
            this.uiTextBoxButton1 = new UITextBoxButton();
            this.uiLabel3 = new UILabel();
            this.txtUsuario = new UITextBox();
            this.uiTextBoxButton3 = new UITextBoxButton();
            this.uiLabel4 = new UILabel();
            this.txtNombre = new UITextBox();
            this.uiTextBoxButton4 = new UITextBoxButton();
            this.uiComboBox1 = new UIComboBox();
            this.uiLabel5 = new UILabel();
            this.label3 = new Label();
            this.label6 = new Label();
            this.uiElementPanelControl1.SuspendElementLayout();
            base.SuspendLayout();
            this.menu.ArrowsTransparency = 140;
            this.menu.BackgroundImage = manager.GetObject("menu.BackgroundImage") as Bitmap;
            this.menu.Dock = DockStyle.Bottom;
            this.menu.ForeColor = SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Items.Add(this.toolbarItem3);
            this.menu.Location = new Point(0, 0x1c4);
            this.menu.Name = "menu";
            this.menu.Size = new Size(640, 0x1c);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 0x120;
            this.menu.SelectionChanged += new EventHandler(this.menu_SelectionChanged);
            this.toolbarItem1.BackColor = Color.Transparent;
            this.toolbarItem1.CustomSize = new Size(100, 0x1c);
            this.toolbarItem1.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolbarItem1.ForeColor = Color.White;
            this.toolbarItem1.ImagePressed = manager.GetObject("toolbarItem1.ImagePressed") as Bitmap;
            this.toolbarItem1.ItemSizeType = ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = ToolbarItemBehaviorType.Visual;
            this.toolbarItem2.BackColor = Color.Transparent;
            this.toolbarItem2.CustomSize = new Size(40, 0x1c);
            this.toolbarItem2.ForeColor = Color.White;
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImagePressed = manager.GetObject("toolbarItem2.ImagePressed") as Bitmap;
            this.toolbarItem2.ItemSizeType = ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = ToolbarItemBehaviorType.Visual;
            this.toolbarItem3.BackColor = Color.Transparent;
            this.toolbarItem3.CustomSize = new Size(100, 0x1c);
            this.toolbarItem3.Font = new Font("Tahoma", 8f, FontStyle.Bold);
            this.toolbarItem3.ForeColor = Color.White;
            this.toolbarItem3.ImageAlignment = Alignment.MiddleRight;
            this.toolbarItem3.ImagePressed = manager.GetObject("toolbarItem3.ImagePressed") as Bitmap;
            this.toolbarItem3.ItemSizeType = ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = ToolbarItemBehaviorType.Visual;
            this.uiElementPanelControl1.BackColor = Color.WhiteSmoke;
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.txtPass1);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Children.Add(this.txtPass2);
            this.uiElementPanelControl1.Children.Add(this.uiLabel3);
            this.uiElementPanelControl1.Children.Add(this.txtUsuario);
            this.uiElementPanelControl1.Children.Add(this.uiLabel4);
            this.uiElementPanelControl1.Children.Add(this.txtNombre);
            this.uiElementPanelControl1.Children.Add(this.uiComboBox1);
            this.uiElementPanelControl1.Children.Add(this.uiLabel5);
            this.uiElementPanelControl1.Dock = DockStyle.Fill;
            this.uiElementPanelControl1.Location = new Point(0, 0x10);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new Size(640, 0x1bc);
            this.uiElementPanelControl1.TabIndex = 0x12a;
            this.uiLabel2.ForeColor = Color.Black;
            this.uiLabel2.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 9, 0x84, 0x23b, 0, 60, 15);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "Contraseña";
            this.txtPass1.Buttons.Add(this.uiTextBoxButton2);
            this.txtPass1.ForeColor = Color.Black;
            this.txtPass1.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 9, 0x93, 0x195, 0, 0xe2, 0x1a);
            this.txtPass1.Name = "txtPass1";
            this.txtPass1.RoundedCornerRadius = 2;
            this.txtPass1.TabIndex = 2;
            this.txtPass1.KeyDown += new KeyEventHandler(this.txtPass1_KeyDown);
            this.uiTextBoxButton2.Action = TextBoxAction.ShowPassword;
            this.uiTextBoxButton2.BackColor = Color.Transparent;
            this.uiTextBoxButton2.BorderThickness = 0;
            this.uiTextBoxButton2.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton2.Name = "uiTextBoxButton2";
            this.uiTextBoxButton2.PressedBackground.BackColor = Color.Transparent;
            this.uiTextBoxButton2.Size = new Size(0x12, 0x12);
            this.uiTextBoxButton2.StateIcon = StateIcon.Warning;
            this.uiTextBoxButton2.VisibleMode = UITextBoxButtonVisibleMode.WhenEmpty;
            this.uiLabel1.ForeColor = Color.Black;
            this.uiLabel1.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 8, 0xaf, 0x20e, 0, 0x72, 15);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = "Confirmar contraseña";
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(Color.WhiteSmoke, Color.Gainsboro, Color.LightGray, Color.Silver, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Default;
            this.btn_guardar.BorderColor = Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.btn_guardar.FocusedBackground.BorderColor = Color.Transparent;
            this.btn_guardar.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.btn_guardar.ForeColor = Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 0x4f, 0xe4, 0x1e9, 0, 0xe2, 0x18);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(Color.Silver, Color.DarkGray, Color.Gray, Color.DimGray, 40, 50, Resco.Drawing.FillDirection.BottomToTop);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new UIMouseEventHandler(this.btn_guardar_Click);
            this.txtPass2.Buttons.Add(this.uiTextBoxButton1);
            this.txtPass2.ForeColor = Color.Black;
            this.txtPass2.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 9, 190, 0x195, 0, 0xe2, 0x1a);
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.PasswordChar = '*';
            this.txtPass2.RoundedCornerRadius = 2;
            this.txtPass2.TabIndex = 3;
            this.uiTextBoxButton1.Action = TextBoxAction.ShowPassword;
            this.uiTextBoxButton1.BackColor = Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = Color.Transparent;
            this.uiTextBoxButton1.Size = new Size(0x12, 0x12);
            this.uiTextBoxButton1.StateIcon = StateIcon.Warning;
            this.uiTextBoxButton1.VisibleMode = UITextBoxButtonVisibleMode.WhenEmpty;
            this.uiLabel3.ForeColor = Color.Black;
            this.uiLabel3.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 7, 0x2d, 0x251, 0, 0x60, 15);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.TabIndex = 3;
            this.uiLabel3.Text = "Usuario de acceso";
            this.txtUsuario.Buttons.Add(this.uiTextBoxButton3);
            this.txtUsuario.ForeColor = Color.Black;
            this.txtUsuario.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 7, 60, 0x197, 0, 0xe2, 0x1a);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.RoundedCornerRadius = 2;
            this.txtUsuario.TabIndex = 1;
            this.txtUsuario.KeyPress += new KeyPressEventHandler(this.txtUsuario_KeyPress);
            this.txtUsuario.KeyDown += new KeyEventHandler(this.txtUsuario_KeyDown);
            this.uiTextBoxButton3.Action = TextBoxAction.ShowPassword;
            this.uiTextBoxButton3.BackColor = Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = Color.Transparent;
            this.uiTextBoxButton3.Size = new Size(0x12, 0x12);
            this.uiTextBoxButton3.StateIcon = StateIcon.Warning;
            this.uiTextBoxButton3.VisibleMode = UITextBoxButtonVisibleMode.WhenEmpty;
            this.uiLabel4.ForeColor = Color.Black;
            this.uiLabel4.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 7, 4, 0x251, 0, 0x71, 15);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.TabIndex = 3;
            this.uiLabel4.Text = "Nombre del operador";
            this.txtNombre.Buttons.Add(this.uiTextBoxButton4);
            this.txtNombre.ForeColor = Color.Black;
            this.txtNombre.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 7, 0x13, 0x197, 0, 0xe2, 0x1a);
            this.txtNombre.Name = "txtNombre";
            this.txtNombre.RoundedCornerRadius = 2;
            this.txtNombre.TabIndex = 9;
            this.txtNombre.KeyDown += new KeyEventHandler(this.txtNombre_KeyDown);
            this.uiTextBoxButton4.Action = TextBoxAction.ShowPassword;
            this.uiTextBoxButton4.BackColor = Color.Transparent;
            this.uiTextBoxButton4.BorderThickness = 0;
            this.uiTextBoxButton4.HorizontalAlignment = HAlignment.Right;
            this.uiTextBoxButton4.Name = "uiTextBoxButton4";
            this.uiTextBoxButton4.PressedBackground.BackColor = Color.Transparent;
            this.uiTextBoxButton4.Size = new Size(0x12, 0x12);
            this.uiTextBoxButton4.StateIcon = StateIcon.Warning;
            this.uiTextBoxButton4.VisibleMode = UITextBoxButtonVisibleMode.WhenEmpty;
            this.uiComboBox1.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 7, 0x67, 0x197, 0, 0xe2, 0x1a);
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.TabIndex = 10;
            this.uiLabel5.ForeColor = Color.Black;
            this.uiLabel5.Layout = new ElementLayout(HAlignment.Center, VAlignment.Default, 8, 0x58, 0x20e, 0, 0x4f, 15);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.TabIndex = 3;
            this.uiLabel5.Text = "Rol del usuario";
            this.label3.BackColor = Color.FromArgb(0, 0x40, 0x40);
            this.label3.Dock = DockStyle.Top;
            this.label3.ForeColor = Color.White;
            this.label3.Location = new Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(240, 20);
            this.label3.Text = "CONFIGURACIÓN DE FECHA Y HORA";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            this.label6.BackColor = Color.FromArgb(0, 0x40, 0x40);
            this.label6.Dock = DockStyle.Top;
            this.label6.Font = new Font("Tahoma", 9f, FontStyle.Regular);
            this.label6.ForeColor = Color.White;
            this.label6.Location = new Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(640, 0x10);
            this.label6.Text = "USUARIO NUEVO";
            this.label6.TextAlign = ContentAlignment.TopCenter;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.AutoScroll = true;
            this.BackColor = Color.WhiteSmoke;
            base.ClientSize = new Size(640, 480);
            base.ControlBox = false;
            base.Controls.Add(this.uiElementPanelControl1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.menu);
            base.FormBorderStyle = FormBorderStyle.None;
            base.MinimizeBox = false;
            base.Name = "usuariosNuevo";
            base.WindowState = FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            base.ResumeLayout(false);
        }
    }
}
