/*
 * Shows a picker when one code matches several catalog products. The constructor keeps the code
 * and queries the local SQL CE catalog for rows whose sku, codigo_barras or barras_2 equals it,
 * then binds the results to lstDatos. Tapping Aceptar on an expanded row stores that row's
 * id_producto in the static id_seleccionado and closes the form with OK. The Salir toolbar item
 * closes it with Cancel. Because the field is static, it can still be read after the form closes.
 */
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace SSMWM
{
    public class InventarioDuplicados : System.Windows.Forms.Form
    {
        #region Variables

        private System.ComponentModel.IContainer components;

        private Resco.Controls.AdvancedList.AdvancedList lstDatos;
        private Resco.Controls.AdvancedList.RowTemplate cabecera;
        private Resco.Controls.AdvancedList.TextCell textCell2;
        private Resco.Controls.AdvancedList.TextCell textCell1;
        private Resco.Controls.AdvancedList.TextCell textCell3;
        private Resco.Controls.AdvancedList.SeparatorCell separatorCell1;
        private Resco.Controls.AdvancedList.RowTemplate primera_vista;
        private Resco.Controls.AdvancedList.TextCell sku;
        private Resco.Controls.AdvancedList.TextCell codigo_barras;
        private Resco.Controls.AdvancedList.TextCell descripcion;
        private Resco.Controls.AdvancedList.RowTemplate vista_seleccionada;
        private Resco.Controls.AdvancedList.TextCell col0;
        private Resco.Controls.AdvancedList.TextCell col1;
        private Resco.Controls.AdvancedList.TextCell col2;
        private Resco.Controls.AdvancedList.TextCell barras;
        private Resco.Controls.AdvancedList.ButtonCell btn_ver;
        private Resco.Controls.AdvancedList.ButtonCell btn_cancelar;
        private Label lblMensajes;
        private ToolbarControl menu;
        private ToolbarItem toolbarItem1;
        private ToolbarItem toolbarItem2;
        private ToolbarItem toolbarItem3;
        private ConexionBD llamaMySQL;
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Code given to the constructor; it is matched against all three code columns.
        /// </summary>
        private string codigo_seleccionado;
        /// <summary>
        /// Static, so it is shared by every instance. It is set only when Aceptar is pressed.
        /// </summary>
        public static string id_seleccionado;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventarioDuplicados));
            this.lstDatos = new Resco.Controls.AdvancedList.AdvancedList();
            this.cabecera = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell2 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell1 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell3 = new Resco.Controls.AdvancedList.TextCell();
            this.separatorCell1 = new Resco.Controls.AdvancedList.SeparatorCell();
            this.primera_vista = new Resco.Controls.AdvancedList.RowTemplate();
            this.sku = new Resco.Controls.AdvancedList.TextCell();
            this.codigo_barras = new Resco.Controls.AdvancedList.TextCell();
            this.descripcion = new Resco.Controls.AdvancedList.TextCell();
            this.vista_seleccionada = new Resco.Controls.AdvancedList.RowTemplate();
            this.col0 = new Resco.Controls.AdvancedList.TextCell();
            this.col1 = new Resco.Controls.AdvancedList.TextCell();
            this.col2 = new Resco.Controls.AdvancedList.TextCell();
            this.barras = new Resco.Controls.AdvancedList.TextCell();
            this.btn_ver = new Resco.Controls.AdvancedList.ButtonCell();
            this.btn_cancelar = new Resco.Controls.AdvancedList.ButtonCell();
            this.lblMensajes = new System.Windows.Forms.Label();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.SuspendLayout();      
            // 
            // lstDatos
            // 
            this.lstDatos.AutoSelectRow = false;
            this.lstDatos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstDatos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ((System.Collections.CollectionBase)(this.lstDatos.DataRows)).Clear();
            this.lstDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDatos.DoubleBuffered = false;
            this.lstDatos.HeaderRow = new Resco.Controls.AdvancedList.HeaderRow(0, new string[] { resources.GetString("lstDatos.HeaderRow") });
            this.lstDatos.KeyNavigation = true;
            this.lstDatos.Location = new System.Drawing.Point(0, 33);
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.SelectedTemplateIndex = 2;
            this.lstDatos.ShowHeader = true;
            this.lstDatos.Size = new System.Drawing.Size(640, 419);
            this.lstDatos.TabIndex = 320;
            this.lstDatos.TabStop = false;
            this.lstDatos.TemplateIndex = 1;
            this.lstDatos.Templates.Add(this.cabecera);
            this.lstDatos.Templates.Add(this.primera_vista);
            this.lstDatos.Templates.Add(this.vista_seleccionada);
            this.lstDatos.ToolTipAllCell = true;
            this.lstDatos.TouchScrolling = true;
            this.lstDatos.TouchSensitivity = 10;
            this.lstDatos.ButtonClick += new Resco.Controls.AdvancedList.ButtonEventHandler(this.lstDatos_ButtonClick);
            // 
            // cabecera
            // 
            this.cabecera.CellTemplates.Add(this.textCell2);
            this.cabecera.CellTemplates.Add(this.textCell1);
            this.cabecera.CellTemplates.Add(this.textCell3);
            this.cabecera.CellTemplates.Add(this.separatorCell1);
            this.cabecera.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cabecera.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.Gray, System.Drawing.Color.DimGray, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))))
            , Resco.Controls.AdvancedList.FillDirection.Vertical);
            this.cabecera.Height = 33;
            this.cabecera.Name = "cabecera";
            // 
            // textCell2
            // 
            this.textCell2.CellSource.ConstantData = "Código 1";
            this.textCell2.DesignName = "textCell2";
            this.textCell2.Location = new System.Drawing.Point(0, 0);
            this.textCell2.Size = new System.Drawing.Size(180, 16);
            this.textCell2.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // textCell1
            // 
            this.textCell1.CellSource.ConstantData = "Código 2";
            this.textCell1.DesignName = "textCell1";
            this.textCell1.Location = new System.Drawing.Point(100, 0);
            this.textCell1.Size = new System.Drawing.Size(-1, 16);
            this.textCell1.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // textCell3
            // 
            this.textCell3.CellSource.ConstantData = "Descripción";
            this.textCell3.DesignName = "textCell3";
            this.textCell3.Location = new System.Drawing.Point(0, 16);
            this.textCell3.Size = new System.Drawing.Size(110, 16);
            this.textCell3.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // separatorCell1
            // 
            this.separatorCell1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.separatorCell1.DesignName = "separatorCell1";
            this.separatorCell1.Location = new System.Drawing.Point(0, 32);
            this.separatorCell1.SeparatorType = Resco.Controls.AdvancedList.SeparatorType.Bottom;
            this.separatorCell1.Size = new System.Drawing.Size(-1, 1);
            // 
            // primera_vista
            // 
            this.primera_vista.BackColor = System.Drawing.Color.Gainsboro;
            this.primera_vista.CellTemplates.Add(this.sku);
            this.primera_vista.CellTemplates.Add(this.codigo_barras);
            this.primera_vista.CellTemplates.Add(this.descripcion);
            this.primera_vista.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, Resco.Controls.AdvancedList.FillDirection.Vertical);
            this.primera_vista.Height = 32;
            this.primera_vista.Name = "primera_vista";
            // 
            // sku
            // 
            this.sku.CellSource.ColumnName = "sku";
            this.sku.DesignName = "sku";
            this.sku.Location = new System.Drawing.Point(0, 0);
            this.sku.Name = "sku";
            this.sku.Size = new System.Drawing.Size(85, 16);
            this.sku.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // codigo_barras
            // 
            this.codigo_barras.CellSource.ColumnName = "codigo_barras";
            this.codigo_barras.DesignName = "codigo_barras";
            this.codigo_barras.Location = new System.Drawing.Point(85, 0);
            this.codigo_barras.Name = "codigo_barras";
            this.codigo_barras.Size = new System.Drawing.Size(-1, 16);
            this.codigo_barras.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // descripcion
            // 
            this.descripcion.CellSource.ColumnName = "descripcion";
            this.descripcion.DesignName = "descripcion";
            this.descripcion.Location = new System.Drawing.Point(0, 16);
            this.descripcion.Name = "descripcion";
            this.descripcion.Size = new System.Drawing.Size(-1, 16);
            this.descripcion.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // vista_seleccionada
            // 
            this.vista_seleccionada.BackColor = System.Drawing.Color.NavajoWhite;
            this.vista_seleccionada.CellTemplates.Add(this.col0);
            this.vista_seleccionada.CellTemplates.Add(this.col1);
            this.vista_seleccionada.CellTemplates.Add(this.col2);
            this.vista_seleccionada.CellTemplates.Add(this.barras);
            this.vista_seleccionada.CellTemplates.Add(this.btn_ver);
            this.vista_seleccionada.CellTemplates.Add(this.btn_cancelar);
            this.vista_seleccionada.Height = 105;
            this.vista_seleccionada.Name = "vista_seleccionada";
            // 
            // col0
            // 
            this.col0.CellSource.ColumnName = "sku";
            this.col0.DesignName = "col0";
            this.col0.Location = new System.Drawing.Point(0, 0);
            this.col0.Name = "sku";
            this.col0.Size = new System.Drawing.Size(68, 16);
            // 
            // col1
            // 
            this.col1.CellSource.ColumnName = "codigo_barras";
            this.col1.DesignName = "col1";
            this.col1.Location = new System.Drawing.Point(70, 0);
            this.col1.Name = "codigo_barras";
            this.col1.Size = new System.Drawing.Size(-1, 16);
            // 
            // col2
            // 
            this.col2.CellSource.ColumnName = "descripcion";
            this.col2.DesignName = "col2";
            this.col2.Location = new System.Drawing.Point(0, 16);
            this.col2.Name = "descripcion";
            this.col2.Size = new System.Drawing.Size(-1, 16);
            // 
            // barras
            // 
            this.barras.CellSource.ColumnName = "barras_2";
            this.barras.DesignName = "barras";
            this.barras.Location = new System.Drawing.Point(0, 32);
            this.barras.Name = "barras_2";
            this.barras.Size = new System.Drawing.Size(-1, 16);
            // 
            // btn_ver
            // 
            this.btn_ver.AutoTransparent = true;
            this.btn_ver.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_ver.Border = Resco.Controls.AdvancedList.BorderType.Oval;
            this.btn_ver.BorderColor = System.Drawing.Color.Transparent;
            this.btn_ver.CellSource.ColumnName = "id_producto";
            this.btn_ver.DesignName = "btn_ver";
            this.btn_ver.ImageAlignment = Resco.Controls.AdvancedList.Alignment.BottomLeft;
            this.btn_ver.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btn_ver.ImageDefault")));
            this.btn_ver.ImageDefaultVGA = ((System.Drawing.Image)(resources.GetObject("btn_ver.ImageDefaultVGA")));
            this.btn_ver.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btn_ver.ImagePressed")));
            this.btn_ver.ImagePressedVGA = ((System.Drawing.Image)(resources.GetObject("btn_ver.ImagePressedVGA")));
            this.btn_ver.Location = new System.Drawing.Point(30, 50);
            this.btn_ver.Name = "btn_ver";
            this.btn_ver.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_ver.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_ver.PressedForeColor = System.Drawing.Color.Black;
            this.btn_ver.Selectable = true;
            this.btn_ver.Size = new System.Drawing.Size(110, 50);
            this.btn_ver.Text = "Aceptar";
            this.btn_ver.TextAlignment = Resco.Controls.AdvancedList.Alignment.Center;
            this.btn_ver.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AutoTransparent = true;
            this.btn_cancelar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_cancelar.Border = Resco.Controls.AdvancedList.BorderType.Oval;
            this.btn_cancelar.BorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.CellSource.ColumnName = "id_orden_salida";
            this.btn_cancelar.DesignName = "btn_cancelar";
            this.btn_cancelar.ImageAlignment = Resco.Controls.AdvancedList.Alignment.BottomLeft;
            this.btn_cancelar.ImageDefault = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImageDefault")));
            this.btn_cancelar.ImageDefaultVGA = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImageDefaultVGA")));
            this.btn_cancelar.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImagePressed")));
            this.btn_cancelar.ImagePressedVGA = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImagePressedVGA")));
            this.btn_cancelar.Location = new System.Drawing.Point(110, 50);
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_cancelar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.PressedForeColor = System.Drawing.Color.Black;
            this.btn_cancelar.Selectable = true;
            this.btn_cancelar.Size = new System.Drawing.Size(75, 50);
            this.btn_cancelar.Text = "Cancelar";
            this.btn_cancelar.TextAlignment = Resco.Controls.AdvancedList.Alignment.Center;
            this.btn_cancelar.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_cancelar.Visible = false;
            // 
            // lblMensajes
            // 
            this.lblMensajes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblMensajes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblMensajes.Location = new System.Drawing.Point(0, 0);
            this.lblMensajes.Name = "lblMensajes";
            this.lblMensajes.Size = new System.Drawing.Size(640, 33);
            this.lblMensajes.Text = "Varias coincidencias encontradas, seleccione la correcta";
            this.lblMensajes.TextAlign = System.Drawing.ContentAlignment.TopCenter;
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
            this.menu.TabIndex = 322;
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged_1);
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
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ForeColor = System.Drawing.Color.White;
            this.toolbarItem2.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem2.ImagePressed")));
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // toolbarItem3
            // 
            this.toolbarItem3.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem3.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem3.ForeColor = System.Drawing.Color.White;
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.TopCenter;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.PushButton;
            // 
            // inventarioDuplicados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lstDatos);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.lblMensajes);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "inventarioDuplicados";
            this.Text = "Seleccione registro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
        #region Cuerpo del codigo 
        public InventarioDuplicados(string lectura)
        {
            // Controls must exist before busca_inventario, because the query is bound to lstDatos.
            InitializeComponent();
            llamaMySQL = new ConexionBD();
            llamaSQLCE = new ConexionBD();
            codigo_seleccionado = lectura;
            busca_inventario();
        }

        private void busca_inventario()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string sql = null;
                lstDatos.DataRows.Clear();
                sql = "SELECT id_producto,sku,descripcion,precio,proveedor,codigo_barras,barras_2 FROM catalogo WHERE sku=@sku OR codigo_barras=@codigo_barras OR barras_2=@barras_2";
                System.Data.SqlServerCe.SqlCeCommand consulta_SQLCE = new System.Data.SqlServerCe.SqlCeCommand(sql, llamaSQLCE.ConexionSQLCE);
                // A null code becomes an empty string, so each parameter gets a string value
                // rather than null.
                string codigo = codigo_seleccionado ?? string.Empty;
                consulta_SQLCE.Parameters.AddWithValue("@sku", codigo);
                consulta_SQLCE.Parameters.AddWithValue("@codigo_barras", codigo);
                consulta_SQLCE.Parameters.AddWithValue("@barras_2", codigo);

                // LoadData runs this command and adds one row per result. Rows are drawn with
                // template 1 (primera_vista), and the selected row switches to template 2
                // (vista_seleccionada), which has the buttons.
                lstDatos.DbConnector.Command = consulta_SQLCE;
                lstDatos.LoadData();
                (lstDatos.Templates[1]["sku"] as TextCell).SelectedText = codigo_seleccionado;
                (lstDatos.Templates[1]["descripcion"] as TextCell).SelectedText = codigo_seleccionado;
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                llamaMySQL.CierraConMySQL();
                // Clearing the rows leaves no partial result on screen; the cursor is reset before
                // the message box blocks.
                lstDatos.DataRows.Clear();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion cuerpo del codigo
        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            switch (menu.SelectedIndex)
            {
                // Index 0 is toolbarItem1 ("Salir"). Other items set no DialogResult, so the form
                // stays open.
                case 0:
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    break;
            }
        }

        private void lstDatos_ButtonClick(object sender, Resco.Controls.AdvancedList.CellEventArgs e)
        {
            switch (e.CellIndex)
            {
                // Cell 4 of vista_seleccionada is btn_ver (col0, col1, col2, barras, btn_ver,
                // btn_cancelar). Its CellData comes from the id_producto column. btn_cancelar,
                // cell 5, is hidden and has no case.
                case 4:
                    id_seleccionado = e.CellData.ToString();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                    break;
            }
        }
    }
}
