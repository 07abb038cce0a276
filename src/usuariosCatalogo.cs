/*
 * A full-screen form lists user records from DataTables.dtUsuarios in a SmartGrid and lets the
 * operator add, edit or delete them. The constructor fills the grid through cargaTabla, which also
 * refreshes the count label through calculaTotales. Add and edit open the usuariosNuevo dialog and
 * reload the whole table only when it returns OK. Delete removes the record from the local SQL CE
 * usuarios table by id, then drops the grid row in place instead of reloading. Rows whose permisos
 * value is "3" are refused for both edit and delete.
 */
using Microsoft.WindowsCE.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using Resco.UIElements.Controls;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SSMWM
{
    public class usuariosCatalogo : Form
    {
        /// <summary>
        /// Connection helper used for the delete command, and closed again if loading the table
        /// fails.
        /// </summary>
        private ConexionBD llamaSQLCE;
        private ConexionBD llamaMySQL;
        private System.ComponentModel.IContainer components;
        private TextBox txtNombreArchivo;
        private Label label4;
        private InputPanel teclado;
        private CheckBox chkAgruparRegistros;
        private ToolbarControl menu;
        private ToolbarItem toolbarItem4;
        private ToolbarItem toolbarItem5;
        private ToolbarItem toolbarItem6;
        private SmartGrid smartGrid;
        private Column ColumnaUsuario;
        private Column ColumnaNombres;
        private ComboBox combo_tipo_archivo;
        private Column ColumnaPermisos_desc;
        private Column ColumnaId_usuario;
        private Label label3;
        private UIElementPanelControl uiElementPanelControl1;
        private UILabel lblTotal;
        private UIButton btn_guardar;
        private UIButton uiButton2;
        private UIButton uiButton3;
        private UILabel uiLabel5;
        private Column ColumnaPermisos;

        public usuariosCatalogo()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            // Must run after InitializeComponent, because it writes to smartGrid and lblTotal.
            cargaTabla();
        }

        /// <summary>
        /// Counts the rows now in the grid, so it stays correct after an in-place RemoveAt without
        /// a reload; for example, 5 rows show "5 usuarios".
        /// </summary>
        void calculaTotales()
        {
            int total = this.smartGrid.Rows.Count;
            lblTotal.Text = total + " usuarios";
        }

        /// <summary>
        /// Rebinds the grid to a freshly built table each time. If building the table throws, the
        /// previous DataSource stays bound, and the wait cursor is reset on both paths.
        /// </summary>
        void cargaTabla()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = DataTables.dtUsuarios();
                smartGrid.DataSource = dt;
                calculaTotales();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception eo)
            {
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(eo.Message, "Error");
            }
        }

        /// <summary>
        /// Cancels any close unless DialogResult is OK or Cancel. The Salir toolbar item sets
        /// Cancel, so it is the way out of this form.
        /// </summary>
        private void inventario_reporte_chr_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true; ;
            }
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Index 0 is Salir, 1 is the keyboard-icon item, which has no case and falls to
            // default, and 2 is Importar.
            switch (this.menu.SelectedIndex)
            {
                case 0:
                    this.DialogResult = DialogResult.Cancel;
                    break;
                case 2:
                    var importador = new usuariosImportacionServidor();
                    DialogResult resultado = importador.ShowDialog();
                    if (resultado == DialogResult.OK)
                    {
                        cargaTabla();
                    }
                    break;
                default:
                    break;
            }
            // Clears the toolbar selection so that picking the same item again is a new selection
            // change.
            this.menu.SelectedIndex = -1;
        }

        private void btn_guardar_Click_1(object sender, UIMouseEventArgs e)
        {
            // Passes an empty id, whereas the edit handler passes the selected row's id_usuario to
            // the same dialog.
            var usuarioNuevo = new usuariosNuevo("");
            DialogResult dResult = usuarioNuevo.ShowDialog();
            if (dResult == DialogResult.OK)
            {
                cargaTabla();
            }
        }

        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
        }

        /// <summary>
        /// Checks run in order: the grid is empty, then no row is selected, then the row has
        /// permisos "3". Each failure plays the error sound, warns and returns before any dialog
        /// opens.
        /// </summary>
        private void uiButton3_Click(object sender, UIMouseEventArgs e)
        {
            if (smartGrid.Rows.Count == 0)
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("No hay usuarios registrador para editar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            if (smartGrid.SelectedCell.RowIndex < 0)
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("Selecciona un registro para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // id_usuario and permisos come from grid columns set to width 0, so they are read by
            // name though not visible.
            String usuario_tmp = smartGrid.SelectedCell.Row["id_usuario"].ToString();
            String permisos_tmp = smartGrid.SelectedCell.Row["permisos"].ToString();
            if (permisos_tmp == "3")
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("No es posible editar los datos del Super Administrador del sistema en la aplicación móvil.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            var usuarioNuevo = new usuariosNuevo(usuario_tmp);
            DialogResult dResult = usuarioNuevo.ShowDialog();
            if (dResult == DialogResult.OK)
            {
                cargaTabla();
            }
        }

        private void uiButton2_Click(object sender, UIMouseEventArgs e)
        {
            if (this.smartGrid.Rows.Count == 0)
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("No hay usuarios registrador para eliminar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            if (smartGrid.SelectedCell.RowIndex < 0)
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("Selecciona un registro para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            String permisos_tmp = smartGrid.SelectedCell.Row["permisos"].ToString();
            if (permisos_tmp == "3")
            {
                sonidosAlertas.suenaError();
                Resco.Controls.MessageBox.MessageBoxEx.Show("No es posible eliminar al Super Administrador del sistema.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }

            // The default button is No (Button2), so confirming by default keeps the user.
            DialogResult respuesta = Resco.Controls.MessageBox.MessageBoxEx.Show("El usuario seleccionado será eliminado y ya no tendrá acceso a la aplicación.\n¿Deseas continuar?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (respuesta == DialogResult.No) { return; }

            String usuario = smartGrid.SelectedCell.Row["id_usuario"].ToString();

            Cursor.Current = Cursors.WaitCursor;
            // The connection is opened before the command is built on llamaSQLCE.ConexionSQLCE,
            // and the id goes in as a parameter rather than being joined into the SQL text.
            llamaSQLCE.AbreConSQLCE();

            //Eliminamos el registro
            String query_eliminado = "DELETE FROM usuarios WHERE id_usuario=@id_usuario;";
            System.Data.SqlServerCe.SqlCeCommand cmdEliminado = new System.Data.SqlServerCe.SqlCeCommand(query_eliminado, llamaSQLCE.ConexionSQLCE);
            cmdEliminado.Parameters.AddWithValue("@id_usuario", usuario);
            try
            {
                cmdEliminado.ExecuteNonQuery();
            }
            catch (Exception eo)
            {
                // A failed delete releases the command and the connection, and the row stays.
                cmdEliminado.Dispose();
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(eo.Message, "Error");
                return;
            }
            cmdEliminado.Dispose();


            llamaSQLCE.CierraConSQLCE();
            Cursor.Current = Cursors.Default;

            // Runs only after a successful delete, and uses the same selected index the id was
            // read from. For example, with 4 rows, deleting the selected one leaves 3, and
            // calculaTotales then shows "3 usuarios".
            this.smartGrid.Rows.RemoveAt(smartGrid.SelectedCell.RowIndex);
            sonidosAlertas.suenaExito();
            calculaTotales();
        }

        /// <summary>
        /// The components container owns the InputPanel created in InitializeComponent, so it is
        /// disposed here along with the form.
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
        /// Builds the layout: a title label and the grid docked at the top, the toolbar docked at
        /// the bottom, and the add, edit and delete buttons in the panel that fills the rest. The
        /// file-name, export-type and grouping controls are created hidden, and only the edit and
        /// delete buttons have Click handlers wired besides add.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(usuariosCatalogo));
            this.chkAgruparRegistros = new System.Windows.Forms.CheckBox();
            this.txtNombreArchivo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.smartGrid = new Resco.Controls.SmartGrid.SmartGrid();
            this.ColumnaUsuario = new Resco.Controls.SmartGrid.Column();
            this.ColumnaNombres = new Resco.Controls.SmartGrid.Column();
            this.ColumnaPermisos_desc = new Resco.Controls.SmartGrid.Column();
            this.ColumnaPermisos = new Resco.Controls.SmartGrid.Column();
            this.ColumnaId_usuario = new Resco.Controls.SmartGrid.Column();
            this.combo_tipo_archivo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.btn_guardar = new Resco.UIElements.UIButton();
            this.lblTotal = new Resco.UIElements.UILabel();
            this.uiButton2 = new Resco.UIElements.UIButton();
            this.uiButton3 = new Resco.UIElements.UIButton();
            this.uiLabel5 = new Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // chkAgruparRegistros
            // 
            this.chkAgruparRegistros.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkAgruparRegistros.Location = new System.Drawing.Point(29, 110);
            this.chkAgruparRegistros.Name = "chkAgruparRegistros";
            this.chkAgruparRegistros.Size = new System.Drawing.Size(133, 20);
            this.chkAgruparRegistros.TabIndex = 266;
            this.chkAgruparRegistros.Text = "Agrupar registros";
            this.chkAgruparRegistros.Visible = false;
            // 
            // txtNombreArchivo
            // 
            this.txtNombreArchivo.Location = new System.Drawing.Point(43, 144);
            this.txtNombreArchivo.Name = "txtNombreArchivo";
            this.txtNombreArchivo.Size = new System.Drawing.Size(154, 23);
            this.txtNombreArchivo.TabIndex = 253;
            this.txtNombreArchivo.Text = "reg_inventario_imp";
            this.txtNombreArchivo.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.label4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(8, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(196, 14);
            this.label4.Text = "Nombre del archivo de salida:";
            this.label4.Visible = false;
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
            this.menu.Location = new System.Drawing.Point(0, 292);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(240, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 265;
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
            this.toolbarItem4.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)((Resco.Controls.CommonControls.ToolbarItemBehaviorType.ActOnSelChanged | Resco.Controls.CommonControls.ToolbarItemBehaviorType.AutoSelect)));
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
            this.toolbarItem5.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)((Resco.Controls.CommonControls.ToolbarItemBehaviorType.ActOnSelChanged | Resco.Controls.CommonControls.ToolbarItemBehaviorType.AutoSelect)));
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.RightCenter;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.Text = "Importar";
            this.toolbarItem6.ToolbarItemBehavior = ((Resco.Controls.CommonControls.ToolbarItemBehaviorType)((Resco.Controls.CommonControls.ToolbarItemBehaviorType.ActOnSelChanged | Resco.Controls.CommonControls.ToolbarItemBehaviorType.AutoSelect)));
            // 
            // smartGrid
            // 
            this.smartGrid.AlternatingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.smartGrid.AutoSizeColumnsMode = Resco.Controls.SmartGrid.AutoSizeColumnsMode.Fill;
            this.smartGrid.BackColor = System.Drawing.Color.White;
            this.smartGrid.BackgroundColor = System.Drawing.Color.White;
            this.smartGrid.Columns.Add(this.ColumnaUsuario);
            this.smartGrid.Columns.Add(this.ColumnaNombres);
            this.smartGrid.Columns.Add(this.ColumnaPermisos_desc);
            this.smartGrid.Columns.Add(this.ColumnaPermisos);
            this.smartGrid.Columns.Add(this.ColumnaId_usuario);
            this.smartGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.smartGrid.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.smartGrid.FullRowSelect = true;
            this.smartGrid.GridLineColor = System.Drawing.Color.Gainsboro;
            this.smartGrid.HeaderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.smartGrid.HeaderFont = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.smartGrid.HeaderForeColor = System.Drawing.Color.White;
            this.smartGrid.KeyNavigation = true;
            this.smartGrid.Location = new System.Drawing.Point(0, 16);
            this.smartGrid.Name = "smartGrid";
            this.smartGrid.RowHeaderAutoNumber = true;
            this.smartGrid.RowHeight = 22;
            this.smartGrid.SelectionBackColor = System.Drawing.Color.Teal;
            this.smartGrid.ShowToolTips = true;
            this.smartGrid.Size = new System.Drawing.Size(240, 184);
            this.smartGrid.TabIndex = 290;
            this.smartGrid.TabStop = false;
            this.smartGrid.TouchScrolling = true;
            // 
            // ColumnaUsuario
            // 
            this.ColumnaUsuario.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleCenter;
            this.ColumnaUsuario.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.Fill;
            this.ColumnaUsuario.DataMember = "usuario";
            this.ColumnaUsuario.FillWeight = 50F;
            this.ColumnaUsuario.HeaderText = "USUARIO";
            this.ColumnaUsuario.Name = "ColumnaUsuario";
            this.ColumnaUsuario.Width = 64;
            // 
            // ColumnaNombres
            // 
            this.ColumnaNombres.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleCenter;
            this.ColumnaNombres.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.Fill;
            this.ColumnaNombres.DataMember = "nombres";
            this.ColumnaNombres.FillWeight = 60F;
            this.ColumnaNombres.HeaderText = "NOMBRE";
            this.ColumnaNombres.Name = "ColumnaNombres";
            this.ColumnaNombres.Width = 60;
            // 
            // ColumnaPermisos_desc
            // 
            this.ColumnaPermisos_desc.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleCenter;
            this.ColumnaPermisos_desc.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.Fill;
            this.ColumnaPermisos_desc.DataMember = "permisos_desc";
            this.ColumnaPermisos_desc.HeaderText = "ROL";
            this.ColumnaPermisos_desc.Name = "ColumnaPermisos_desc";
            this.ColumnaPermisos_desc.Width = 34;
            // 
            // ColumnaPermisos
            // 
            this.ColumnaPermisos.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
            this.ColumnaPermisos.DataMember = "permisos";
            this.ColumnaPermisos.MinimumWidth = 0;
            this.ColumnaPermisos.Name = "ColumnaPermisos";
            this.ColumnaPermisos.Width = 0;
            // 
            // ColumnaId_usuario
            // 
            this.ColumnaId_usuario.Alignment = Resco.Controls.SmartGrid.Alignment.MiddleCenter;
            this.ColumnaId_usuario.AutoSizeColumnMode = Resco.Controls.SmartGrid.AutoSizeColumnMode.None;
            this.ColumnaId_usuario.DataMember = "id_usuario";
            this.ColumnaId_usuario.HeaderText = "ID";
            this.ColumnaId_usuario.MinimumWidth = 0;
            this.ColumnaId_usuario.Name = "ColumnaId_usuario";
            this.ColumnaId_usuario.Width = 0;
            // 
            // combo_tipo_archivo
            // 
            this.combo_tipo_archivo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.combo_tipo_archivo.Items.Add("Exportar a CSV");
            this.combo_tipo_archivo.Items.Add("Exportar a TXT");
            this.combo_tipo_archivo.Location = new System.Drawing.Point(112, 140);
            this.combo_tipo_archivo.Name = "combo_tipo_archivo";
            this.combo_tipo_archivo.Size = new System.Drawing.Size(118, 21);
            this.combo_tipo_archivo.TabIndex = 293;
            this.combo_tipo_archivo.TabStop = false;
            this.combo_tipo_archivo.Visible = false;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(240, 16);
            this.label3.Text = "CATÁLOGO DE USUARIOS";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.Transparent;
            this.uiElementPanelControl1.Children.Add(this.btn_guardar);
            this.uiElementPanelControl1.Children.Add(this.lblTotal);
            this.uiElementPanelControl1.Children.Add(this.uiButton2);
            this.uiElementPanelControl1.Children.Add(this.uiButton3);
            this.uiElementPanelControl1.Children.Add(this.uiLabel5);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 200);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(240, 92);
            this.uiElementPanelControl1.TabIndex = 294;
            // 
            // btn_guardar
            // 
            this.btn_guardar.AutoEllipsis = true;
            this.btn_guardar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_guardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn_guardar.BackgroundImageLayout = Resco.UIElements.ImageLayout.Normal;
            this.btn_guardar.BorderColor = System.Drawing.Color.DimGray;
            this.btn_guardar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_guardar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_guardar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_guardar.ForeColor = System.Drawing.Color.Black;
            this.btn_guardar.Image = ImageManager1.GetImage("Botones.icons8-add-16");
            this.btn_guardar.IsFocusable = false;
            this.btn_guardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 126, 4, 0, 0, 32, 24);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_guardar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_guardar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.btn_guardar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.btn_guardar.RoundedCornerRadius = 3;
            this.btn_guardar.TabIndex = 8;
            this.btn_guardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btn_guardar_Click_1);
            // 
            // lblTotal
            // 
            this.lblTotal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 1, 0, 0, 55, 15);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 9;
            this.lblTotal.Text = "0 usuarios";
            // 
            // uiButton2
            // 
            this.uiButton2.AutoEllipsis = true;
            this.uiButton2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton2.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiButton2.BackgroundImageLayout = Resco.UIElements.ImageLayout.Normal;
            this.uiButton2.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton2.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton2.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton2.ForeColor = System.Drawing.Color.Black;
            this.uiButton2.Image = ImageManager1.GetImage("Botones.icons8-delete-16");
            this.uiButton2.IsFocusable = false;
            this.uiButton2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 203, 4, 0, 0, 32, 24);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton2.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton2.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiButton2.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiButton2.RoundedCornerRadius = 3;
            this.uiButton2.TabIndex = 8;
            this.uiButton2.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton2_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.AutoEllipsis = true;
            this.uiButton3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiButton3.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiButton3.BackgroundImageLayout = Resco.UIElements.ImageLayout.Normal;
            this.uiButton3.BorderColor = System.Drawing.Color.DimGray;
            this.uiButton3.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.uiButton3.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.uiButton3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.uiButton3.ForeColor = System.Drawing.Color.Black;
            this.uiButton3.Image = ImageManager1.GetImage("Botones.icons8-save-as-16");
            this.uiButton3.IsFocusable = false;
            this.uiButton3.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 165, 4, 43, 0, 32, 24);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiButton3.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.uiButton3.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.TopToBottom);
            this.uiButton3.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiButton3.RoundedCornerRadius = 3;
            this.uiButton3.TabIndex = 8;
            this.uiButton3.Click += new Resco.UIElements.UIMouseEventHandler(this.uiButton3_Click);
            // 
            // uiLabel5
            // 
            this.uiLabel5.AutoSize = false;
            this.uiLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.uiLabel5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.uiLabel5.BorderThickness = 1;
            this.uiLabel5.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.uiLabel5.ForeColor = System.Drawing.Color.Black;
            this.uiLabel5.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Center, Resco.UIElements.VAlignment.Top, 6, 34, -343, 0, 226, 51);
            this.uiLabel5.Name = "uiLabel5";
            this.uiLabel5.TabIndex = 3;
            this.uiLabel5.Text = "Asigna datos de acceso a lo operadores de este dispositivo para evitar el uso no " +
                "autorizado de la aplicación.\r\n";
            this.uiLabel5.TextAlignment = Resco.Drawing.Alignment.HCenterVTop;
            // 
            // usuariosCatalogo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(240, 320);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.smartGrid);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chkAgruparRegistros);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.txtNombreArchivo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.combo_tipo_archivo);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "usuariosCatalogo";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inventario_reporte_chr_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
    }
}
