/*
 * Sets up an inventory count: the screen loads the warehouse names found in the local SQL Server
 * Compact `Inventario` table and restores the last saved user and warehouse from `conteos`. When
 * the count is started, it replaces that saved row, optionally asks for a location within the
 * warehouse, and opens the capture dialog. The one `ConexionBD` instance is opened and closed
 * inside each method and closed again in every catch block. The form refuses to close unless
 * `DialogResult` is OK or Cancel, so the toolbar's Salir item is the way out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Resco.Controls.MessageBox;
using Microsoft.WindowsCE.Forms;

namespace SSMWM
{
    public class InventarioUbicacion : Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton INICIAR;
        private Resco.UIElements.UILabel uiLabel1;
        /// <summary>
        /// Soft keyboard shown or hidden by toolbar item 1 and hidden when a count starts or
        /// another item is chosen.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.UIElements.UILabel uiLabel2;
        private Resco.UIElements.UITextBox txtUsuario;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton3;
        private Resco.UIElements.UIComboBox comboAlmacen;
        /// <summary>
        /// Shared connection wrapper: each method opens it, runs its commands and closes it before
        /// showing any other dialog.
        /// </summary>
        private ConexionBD llamaSQLCE;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel and toolbar and wires the events that drive the form: the INICIAR
        /// click, toolbar selection, Enter in the user box and the Closing check.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventarioUbicacion));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.txtUsuario = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton3 = new Resco.UIElements.UITextBoxButton();
            this.comboAlmacen = new Resco.UIElements.UIComboBox();
            this.INICIAR = new Resco.UIElements.UIButton();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.BorderColor = System.Drawing.Color.Black;
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.txtUsuario);
            this.uiElementPanelControl1.Children.Add(this.comboAlmacen);
            this.uiElementPanelControl1.Children.Add(this.INICIAR);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 452);
            this.uiElementPanelControl1.TabIndex = 2;
            this.uiElementPanelControl1.Click += new System.EventHandler(this.uiElementPanelControl1_Click);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel1.ForeColor = System.Drawing.Color.Black;
            this.uiLabel1.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 4, 68, 408, 0, 228, 39);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 9;
            this.uiLabel1.Text = "Captura el nombre del almacén, bodega o \r\ndepartamento donde se realizará la toma de \r\ninventario";
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.ImageAlignment = Resco.Drawing.Alignment.BottomCenter;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 4, 9, 410, 0, 226, 26);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 9;
            this.uiLabel2.Text = "Captura el nombre del usuario que realizará \r\nla toma de inventario";
            this.uiLabel2.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // txtUsuario
            // 
            this.txtUsuario.Buttons.Add(this.uiTextBoxButton3);
            this.txtUsuario.DefaultTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtUsuario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtUsuario.ForeColor = System.Drawing.Color.Black;
            this.txtUsuario.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 38, 412, 0, 222, 25);
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.RoundedCornerRadius = 2;
            this.txtUsuario.TabIndex = 10;
            this.txtUsuario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUsuario_KeyDown);
            // 
            // uiTextBoxButton3
            // 
            this.uiTextBoxButton3.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton3.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.BorderThickness = 0;
            this.uiTextBoxButton3.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton3.Name = "uiTextBoxButton3";
            this.uiTextBoxButton3.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton3.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton3.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton3.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhenNotEmpty;
            // 
            // comboAlmacen
            // 
            this.comboAlmacen.BackColor = System.Drawing.SystemColors.Window;
            this.comboAlmacen.DropDownStyle = Resco.UIElements.UIComboBoxStyle.DropDown;
            this.comboAlmacen.ForeColor = System.Drawing.Color.Black;
            this.comboAlmacen.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 109, 412, 0, 222, 25);
            this.comboAlmacen.Name = "comboAlmacen";
            this.comboAlmacen.RoundedCornerRadius = 2;
            this.comboAlmacen.TabIndex = 11;
            // 
            // INICIAR
            // 
            this.INICIAR.AutoEllipsis = true;
            this.INICIAR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.INICIAR.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.INICIAR.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.INICIAR.BorderColor = System.Drawing.Color.DimGray;
            this.INICIAR.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.INICIAR.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.INICIAR.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.INICIAR.ForeColor = System.Drawing.Color.Black;
            this.INICIAR.Image = ImageManager1.GetImage("Botones.icons8-barcode-reader-16");
            this.INICIAR.IsFocusable = false;
            this.INICIAR.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 143, 412, 0, 222, 33);
            this.INICIAR.Name = "INICIAR";
            this.INICIAR.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.INICIAR.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.INICIAR.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.INICIAR.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.INICIAR.RoundedCornerRadius = 3;
            this.INICIAR.TabIndex = 2;
            this.INICIAR.Text = "INICIAR TOMA DE INVENTARIO";
            this.INICIAR.Click += new Resco.UIElements.UIMouseEventHandler(this.btnInventario_Click_1);
            // 
            // menu
            // 
            this.menu.ArrowsTransparency = ((byte)(140));
            this.menu.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("menu.BackgroundImage")));
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Items.Add(this.toolbarItem3);
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 1;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem1.ForeColor = System.Drawing.Color.White;
            this.toolbarItem1.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem1.ImagePressed")));
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.StretchImage = true;
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.AutoTransparent = true;
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // InventarioUbicacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "inventarioUbicacion";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inventario_ubicacion_anforama_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        public InventarioUbicacion()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            WindowState = FormWindowState.Maximized;
            lee_configuraciones();
            // Users whose `es_admin` flag is 0 keep the name filled in by `lee_configuraciones`
            // and cannot edit it.
            if (LoginForm.es_admin == 0)
            {
                txtUsuario.Enabled = false;
            }
            comboAlmacen.Focus();
        }

        /// <summary>
        /// Fills the warehouse list, then preselects the warehouse and, for "Supervisor", the user
        /// name, from the single saved row in `conteos`.
        /// </summary>
        public void lee_configuraciones()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtUsuario.Text = LoginForm.usuario_logueado;

                List<string> AlmacenesData = new List<string>();

                /* CARGA LISTA DESPLEGABLE ALMACENES */
                llamaSQLCE.AbreConSQLCE();

                // DISTINCT gives one entry per warehouse name, sorted alphabetically, however many
                // inventory rows share it.
                String consulta = "SELECT DISTINCT(nombre_almacen) AS almacen FROM Inventario ORDER BY nombre_almacen ASC;";
                SqlCeCommand comando = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                SqlCeDataReader dataReader = comando.ExecuteReader();

                while (dataReader.Read())
                {
                    AlmacenesData.Add(dataReader["almacen"].ToString());
                }

                dataReader.Dispose();
                dataReader.Close();
                comando.Dispose();

                comboAlmacen.StringData = AlmacenesData.ToArray();

                // Cleared so that when `conteos` is empty no warehouse is preselected.
                comboAlmacen.Text = null;
                consulta = "SELECT * FROM conteos;";

                comando = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                dataReader = comando.ExecuteReader();

                // Only the first row is read. `iniciaConteo` deletes the old rows before
                // inserting, so the table holds one row at most.
                if (dataReader.Read())
                {
                    comboAlmacen.Text = dataReader["almacen"].ToString();

                    // For other users, the name set from `usuario_logueado` above is kept, not the
                    // saved one.
                    if (LoginForm.usuario_logueado == "Supervisor")
                    {
                        txtUsuario.Text = dataReader["usuario_nombre"].ToString();
                    }
                }

                dataReader.Dispose();
                dataReader.Close();
                comando.Dispose();

                llamaSQLCE.CierraConSQLCE();

                //fin lee

                Cursor.Current = Cursors.Default;
            }
            catch (Exception errorlee)
            {
                // Closes the connection opened above so the next open is not left with one still
                // open.
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(errorlee.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        //--INICIAR TOMA INVENTARIO
        private void iniciaConteo()
        {
            try
            {
                // Doubling each single quote keeps a name such as `d'Ana` inside the SQL string
                // literal it is joined into below.
                String usuario = txtUsuario.Text.Trim().Replace("'", "''");
                String almacen = comboAlmacen.Text.Trim().Replace("'", "''");

                // A blank warehouse is allowed if the user answers Yes. The count then proceeds
                // with an empty name.
                if (String.IsNullOrEmpty(almacen))
                {
                    DialogResult respuesta = MessageBoxEx.Show("No has capturado el nombre del almacén donde se realizará el conteo.\n¿Deseas continuar?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                    if (respuesta == DialogResult.No)
                    {
                        comboAlmacen.Focus();
                        return;
                    }
                }

                llamaSQLCE.AbreConSQLCE();

                //borramos las configuraciones
                String consulta = "DELETE FROM conteos;";
                SqlCeCommand comando = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                comando.ExecuteNonQuery();
                comando.Dispose();

                //guarda las configuraciones
                consulta = "INSERT INTO conteos (usuario_nombre, almacen) VALUES (@usuario, @almacen);";

                comando = new SqlCeCommand(consulta, llamaSQLCE.ConexionSQLCE);
                // The parameters take the trimmed text without doubled quotes, because parameter
                // values are not written into a literal.
                comando.Parameters.AddWithValue("@usuario", txtUsuario.Text.Trim());
                comando.Parameters.AddWithValue("@almacen", comboAlmacen.Text.Trim());
                comando.ExecuteNonQuery();
                comando.Dispose();

                llamaSQLCE.CierraConSQLCE();

                //-fin guarda configuraciones

                teclado.Enabled = false;

                String ubicacionSeleccionada = "";

                // Totals the quantity per location for the chosen warehouse, e.g. rows (A1, 3) and
                // (A1, 2) give one row (5, A1).
                consulta = "SELECT " +
                                "SUM(cantidad) AS cantidad, " +
                                "ubicacion " +
                            "FROM " +
                                "Inventario " +
                            "WHERE " +
                                "nombre_almacen='" + almacen + "' " +
                            "GROUP BY " +
                                "ubicacion;";

                // The location picker is shown only when this setting is 1. Otherwise the location
                // stays empty.
                if (General.solicitar_ubicacion == 1)
                {
                    DataTable ubicaciones_almacen = DataTables.dtGeneralSQLCE(consulta);
                    if (ubicaciones_almacen.Rows.Count > 0)
                    {
                        InventarioUbicaciones selecciona_ubicacion = new InventarioUbicaciones(ubicaciones_almacen, usuario, almacen);
                        if (selecciona_ubicacion.ShowDialog() == DialogResult.OK)
                        {
                            ubicacionSeleccionada = InventarioUbicaciones.ubicacionSeleccionada;
                        }
                        else
                        {
                            // Cancelling the picker stops here without opening the capture. The
                            // `conteos` row has already been saved.
                            return;
                        }
                    }
                    else
                    {
                        // A warehouse with no inventory rows starts the capture with no location.
                        ubicacionSeleccionada = "";
                    }
                }

                InventarioCaptura captura = new InventarioCaptura(0, usuario, almacen, "", ubicacionSeleccionada);
                captura.ShowDialog();
                captura.Dispose();

            }
            catch (Exception erroriniciaConteo)
            {
                // Closes the connection in case the failure happened between open and close above.
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(erroriniciaConteo.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        //--fin iniciaConteo()

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Item 0 (Salir) sets OK, which the Closing handler accepts, so the form can close.
            if (menu.SelectedIndex == 0)
            {
                teclado.Enabled = false;
                DialogResult = DialogResult.OK;
            }
            else if (menu.SelectedIndex == 1)
            {
                // Item 1 toggles the keyboard on each press.
                if (teclado.Enabled == false)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
            }
            else
            {
                // Any other index, including item 2, hides the keyboard.
                teclado.Enabled = false;
            }

        }
        private void btnInventario_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            iniciaConteo();
        }

        private void btnAdmin_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            PanelControl panel = new PanelControl();
            panel.ShowDialog();
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }

        private void txtUbicacion_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        private void comboAlmacen_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void inventario_ubicacion_anforama_Closing(object sender, CancelEventArgs e)
        {
            // Any other close request, such as one with DialogResult None, is cancelled, so the
            // form stays open until the code sets OK or Cancel.
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void txtUsuario_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the user box moves focus to the warehouse list, the next field on the
            // screen.
            if (e.KeyCode == Keys.Enter)
            {
                comboAlmacen.Focus();
            }
        }

        private void comboAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboAlmacen.Focus();
            }
        }
    }
}
