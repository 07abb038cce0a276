/*
 * Searches a product catalog and lets the user accept a product, edit it or print a label for it.
 * The constructor, the Buscar button and Enter in the text box all call cargaDatos. That method
 * builds a query against the local SQL CE catalogo table or the remote MySQL productos table,
 * depending on General.inventario_remoto. It then hands the command to the list's DbConnector and
 * loads the rows. Button cells in the expanded row template are dispatched by cell index in
 * lstDatos_ButtonClick. Accept stores the code in the static codigoProductoSeleccionado and sets
 * DialogResult to OK, which the Closing handler requires before the form may close.
 */
using Microsoft.WindowsCE.Forms;
using Resco.Controls.AdvancedList;
using Resco.UIElements;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using Resco.Controls.MessageBox;
using MySql.Data.MySqlClient;
using Resco.UIElements.Controls;

namespace SSMWM
{
    public class InventarioCatalogoBusqueda : System.Windows.Forms.Form
    {
        /// <summary>
        /// Supplies ConexionMySQL for remote searches; the error path in cargaDatos closes it.
        /// </summary>
        private ConexionBD llamaMySQL;
        /// <summary>
        /// A separate ConexionBD instance whose ConexionSQLCE serves local searches.
        /// </summary>
        private ConexionBD llamaSQLCE;
        private System.ComponentModel.IContainer components;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UILabel uiLabel1;
        private Resco.UIElements.UIButton btn_buscar;
        private Resco.UIElements.UILabel lblTotal;
        private Resco.UIElements.UITextBox txtDato;
        private Resco.UIElements.UITextBoxButton uiTextBoxButton1;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem3;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.UIElements.UILabel lblLectura;
        private Resco.Controls.AdvancedList.RowTemplate vista_seleccionada;
        private Resco.Controls.AdvancedList.TextCell col0;
        private Resco.Controls.AdvancedList.TextCell col1;
        private Resco.Controls.AdvancedList.TextCell col2;
        private Resco.Controls.AdvancedList.TextCell cel_barras_2;
        private Resco.Controls.AdvancedList.TextCell textCell4;
        private Resco.Controls.AdvancedList.TextCell cel_cantidad;
        private Resco.Controls.AdvancedList.ButtonCell btn_imprimir;
        private Resco.Controls.AdvancedList.ButtonCell btnAceptar;
        private Resco.Controls.AdvancedList.ButtonCell btn_editar;
        private Resco.Controls.AdvancedList.RowTemplate primera_vista;
        private Resco.Controls.AdvancedList.TextCell sku;
        private Resco.Controls.AdvancedList.TextCell codigo_barras;
        private Resco.Controls.AdvancedList.TextCell descripcion;
        private Resco.Controls.AdvancedList.TextCell cantidad;
        private Resco.Controls.AdvancedList.RowTemplate cabecera;
        private Resco.Controls.AdvancedList.TextCell textCell2;
        private Resco.Controls.AdvancedList.TextCell textCell1;
        private Resco.Controls.AdvancedList.TextCell textCell3;
        private Resco.Controls.AdvancedList.SeparatorCell separatorCell1;
        private Resco.Controls.AdvancedList.AdvancedList lstDatos;

        /// <summary>
        /// Static, so the caller reads it after the form closes; it is reset in the constructor and
        /// on Cancel, so a stale pick never survives.
        /// </summary>
        public static string codigoProductoSeleccionado = "";
        public InventarioCatalogoBusqueda()
        {
            InitializeComponent();
            llamaMySQL = new ConexionBD();
            llamaSQLCE = new ConexionBD();
            codigoProductoSeleccionado = "";
            // The text box is still empty here, so local mode lists the first 1000 catalog rows,
            // and remote mode matches with the pattern %% scoped to the current inventory.
            cargaDatos();
        }

        private void cargaDatos()
        {
            try
            {
                // CodigoBarra feeds the query parameters; the quote-doubled CodigoBarraTrim is
                // only shown and used for highlighting, e.g. O'Neil is displayed as O''Neil but
                // searched as O'Neil.
                string CodigoBarra = txtDato.Text.Trim();
                string CodigoBarraTrim = txtDato.Text.Trim().Replace("'", "''");
                lblLectura.Text = CodigoBarraTrim; // mostramos lo que se captura
                string sql = null;
                // Rows are cleared first so a failed or empty search never leaves old results
                // behind.
                lstDatos.DataRows.Clear();
                if (General.inventario_remoto == "0")
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // TOP(1000) caps the result, and cantidad is the constant '0' so the stock
                    // cell always has a column to bind to.
                    sql = "SELECT TOP(1000) id_producto, sku,barras_2,descripcion,barras_3,precio,proveedor,categoria, '0' AS cantidad FROM catalogo WHERE sku=@codigo OR catalogo.barras_2 =@codigo OR barras_3 = @codigo OR descripcion LIKE @patron;";
                    if (string.IsNullOrEmpty(CodigoBarraTrim))
                    {
                        // Empty input drops the WHERE clause, which is why the parameters below
                        // are added only when there is text.
                        sql = "SELECT TOP(1000) id_producto, sku,barras_2,descripcion,barras_3,precio,proveedor,categoria, '0' AS cantidad FROM catalogo;";
                    }
                    System.Data.SqlServerCe.SqlCeCommand consulta_SQLCE = new System.Data.SqlServerCe.SqlCeCommand(sql, llamaSQLCE.ConexionSQLCE);
                    if (!string.IsNullOrEmpty(CodigoBarraTrim))
                    {
                        consulta_SQLCE.Parameters.AddWithValue("@codigo", CodigoBarra);
                        consulta_SQLCE.Parameters.AddWithValue("@patron", "%" + CodigoBarra + "%");
                    }
                    // LoadData runs whatever command is assigned to the connector and fills
                    // DataRows through the templates' column names.
                    lstDatos.DbConnector.Command = consulta_SQLCE;
                    lstDatos.LoadData();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                else { 
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    // Columns are aliased to the local names (sku, barras_2, barras_3, proveedor)
                    // so the same cell templates bind in both modes. The query has no TOP limit,
                    // and only rows of Inicio.id_inventario with eliminado='0' are returned.
                    sql = "SELECT codigo_1 AS sku,descripcion,precio,marca AS proveedor,codigo_2 AS barras_2,categoria,codigo_3 AS barras_3,id_producto AS id_server,seriado FROM productos WHERE (descripcion LIKE @patron OR codigo_1=@codigo OR codigo_2=@codigo OR codigo_3=@codigo) AND inventario=@inventario AND eliminado='0'";
                    MySql.Data.MySqlClient.MySqlCommand consulta_MySQL = new MySql.Data.MySqlClient.MySqlCommand(sql, llamaMySQL.ConexionMySQL);
                    consulta_MySQL.Parameters.AddWithValue("@patron", "%" + CodigoBarra + "%");
                    consulta_MySQL.Parameters.AddWithValue("@codigo", CodigoBarra);
                    consulta_MySQL.Parameters.AddWithValue("@inventario", Inicio.id_inventario);
                    lstDatos.DbConnector.Command = consulta_MySQL;
                    lstDatos.LoadData();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                ((Resco.Controls.AdvancedList.TextCell)lstDatos.Templates[1]["sku"]).SelectedText = CodigoBarraTrim;
                ((Resco.Controls.AdvancedList.TextCell)lstDatos.Templates[1]["descripcion"]).SelectedText = CodigoBarraTrim;
                // Just before this, the search text is set as SelectedText on the cells named sku
                // and descripcion in Templates[1], the collapsed row template.
                int contador = lstDatos.DataRows.Count;
                lblTotal.Text = contador + " coincidencias";
                // Exactly 1000 rows means the local TOP cap was reached, so the label says a
                // partial list is shown; 999 still reads as a plain match count.
                if (contador == 1000)
                {
                    lblTotal.Text = "Mostrando primeros "+ contador +" productos del catálogo";
                }
                // The input is cleared and refocused so the next code can be typed or scanned
                // straight away.
                txtDato.Text = null;
                txtDato.Focus();
            }
            catch (Exception mensaje)
            {
                // On any failure both connections are closed, the list is emptied and the cursor
                // restored, so the form stays usable after the message.
                llamaMySQL.CierraConMySQL();
                llamaSQLCE.CierraConSQLCE();
                lstDatos.DataRows.Clear();
                lblTotal.Text = "0 coincidencias";
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(mensaje.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                txtDato.Text = null;
                txtDato.Focus();
            }
        }

        /// <summary>
        /// Reruns the search with the current text.
        /// </summary>
        private void btnBuscar_Click_1(object sender, UIMouseEventArgs e)
        {
            cargaDatos();
        }

        private void lstClientes_ButtonClick_1(object sender, Resco.Controls.AdvancedList.CellEventArgs e)
        {

        }

        /// <summary>
        /// Blocks every close except one that carries DialogResult OK or Cancel, which only the
        /// accept button and the Cancelar menu item set.
        /// </summary>
        private void ubicaciones_consulta_Closing(object sender, CancelEventArgs e)
        {
            if (this.DialogResult != System.Windows.Forms.DialogResult.OK && this.DialogResult != System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
        
        private void teclado_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Item 0 is Cancelar. SelectedIndex is reset to -1 so the same item raises
            // SelectionChanged again next time.
            if (menu.SelectedIndex == 0)
            {
                codigoProductoSeleccionado = "";
                menu.SelectedIndex = -1;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (menu.SelectedIndex == 1)
            {
                // Item 1 toggles the on-screen input panel on and off.
                menu.SelectedIndex = -1;
                if (!teclado.Enabled)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
            }
        }

        private void txtDato_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same search as the Buscar button.
            if (e.KeyCode == Keys.Enter)
            {
                cargaDatos();
            }
        }

        private void lstDatos_ButtonClick(object sender, CellEventArgs e)
        {
            try
            {
                // CellData is the column the clicked button cell is bound to: id_producto for the
                // print cell, sku for the edit and accept cells.
                string id_producto = e.CellData.ToString();
                string cod_1 = e.DataRow["sku"].ToString();
                string cod_barras_2 = e.DataRow["barras_2"].ToString();
                string desc1 = e.DataRow["descripcion"].ToString();
                string desc2 = "";
                decimal precio = Convert.ToDecimal(e.DataRow["precio"]);
                // Indices follow the cell order in vista_seleccionada: 6 is btn_imprimir, 7 is
                // btn_editar and 8 is btnAceptar. Reordering those cell templates changes which
                // case runs.
                switch (e.CellIndex)
                {
                    case 6:
                        // Long descriptions are split into two label lines at 29 characters; a
                        // 45-character text gives 29 plus 16, while one of exactly 30 stays on one
                        // line.
                        if (desc1.Length > 30)
                        {
                            try
                            {
                                desc2 = desc1.Substring(29, desc1.Length - 29);
                                desc1 = desc1.Substring(0, 29);
                            }
                            catch
                            {
                                desc1 = desc1.Substring(0, 29) + "\r\n";
                            }

                        }
                        // The dialog asks for the label count, which Imprimir later reads from the
                        // static EtiquetasNumero.cantidad.
                        EtiquetasNumero impresion = new EtiquetasNumero(id_producto);
                        this.DialogResult = impresion.ShowDialog();
                        if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            Imprimir(cod_1, cod_barras_2, desc1, desc2, precio);
                        }
                        txtDato.Text = "";
                        txtDato.Focus();
                        break;
                    case 7:
                        productosNuevo productosNuevo = new productosNuevo(id_producto, "editar");
                        this.DialogResult = productosNuevo.ShowDialog();
                        if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
                        {
                            // Edited values are written back into the row so the list shows them
                            // without reloading.
                            e.DataRow["sku"] = productosNuevo.codigo1;
                            e.DataRow["barras_2"] = productosNuevo.codigo2;
                            e.DataRow["barras_3"] = productosNuevo.codigo3;
                            e.DataRow["descripcion"] = productosNuevo.descripcion;
                            e.DataRow["precio"] = productosNuevo.precio;
                        }
                        break;
                    case 8:
                        // The sku bound to the accept cell becomes the form's result, and setting
                        // DialogResult to OK lets the Closing handler allow the close.
                        codigoProductoSeleccionado = e.CellData.ToString();
                        this.DialogResult = DialogResult.OK;
                        break;
                }

            }
            catch (Exception mensaje)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(mensaje.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Builds one label command string and sends it to the label printer, or warns when the
        /// list has no rows.
        /// </summary>
        public void Imprimir(string codigo_1, string codigo_2, string desc_1, string desc_2, decimal precio_venta)
        {
            try
            {
                if (lstDatos.DataRows.Count == 0)
                {
                    MessageBoxEx.Show("No hay registros para imprimir", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                {
                    int ancho_barra = 1;
                    // ancho_barra goes into the narrow-bar width field of the BARCODE line. Codes
                    // longer than 15 characters get the narrower setting, and exactly 15 keeps 1.
                    if(codigo_1.Length > 15)
                    {
                        ancho_barra = 0;
                    }
                    // The last field of the header line is the copy count. The TEXT and BARCODE
                    // lines stack the code, its barcode, both description lines and the price top
                    // to bottom, and PRINT ends the job.
                    string imprimir = "! 0 384 180 250 " + EtiquetasNumero.cantidad + "\r\n" +
                    "PAGE-WIDTH 400\r\n" +
                    "CENTER\r\n" +
                    "TEXT 7 0 0 30 " + codigo_1 + "\r\n" +
                    "COUNT 1\r\n" +
                    "COUNT -10\r\n" +
                    "BARCODE 128 " + ancho_barra + " 0 50 0 60 " + codigo_1 + "\r\n" +
                    "COUNT -10\r\n" +
                    "TEXT 7 0 0 115 " + desc_1 + "\r\n" +
                    "TEXT 7 0 0 135 " + desc_2 + "\r\n" +
                    "TEXT 5 0 0 160 PRECIO: " + precio_venta +"\r\n" +
                    "FORM\r\n" +
                    "! UTILITIES\r\n" +
                    "SET-TOF 0\r\n" +
                    "PRINT\r\n" +
                    "";

                    // The finished command string is passed as one block to imprime_zebra.
                    impresionEtiquetasZebra impresion = new impresionEtiquetasZebra();
                    impresion.imprime_zebra(imprimir);
                }
            }
            catch (Exception mensaje)
            {
                MessageBox.Show(mensaje.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the InputPanel, before the base form.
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
        /// Designer layout. lstDatos uses Templates[0] cabecera as the header, Templates[1]
        /// primera_vista for normal rows (TemplateIndex 1) and Templates[2] vista_seleccionada for
        /// the selected row (SelectedTemplateIndex 2). The cell Names sku and descripcion are
        /// looked up by cargaDatos, and the cell order of vista_seleccionada fixes the button
        /// indices used in lstDatos_ButtonClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventarioCatalogoBusqueda));
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.btn_buscar = new Resco.UIElements.UIButton();
            this.lblTotal = new Resco.UIElements.UILabel();
            this.lblLectura = new Resco.UIElements.UILabel();
            this.txtDato = new Resco.UIElements.UITextBox();
            this.uiTextBoxButton1 = new Resco.UIElements.UITextBoxButton();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem3 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.vista_seleccionada = new Resco.Controls.AdvancedList.RowTemplate();
            this.col0 = new Resco.Controls.AdvancedList.TextCell();
            this.col1 = new Resco.Controls.AdvancedList.TextCell();
            this.col2 = new Resco.Controls.AdvancedList.TextCell();
            this.cel_barras_2 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell4 = new Resco.Controls.AdvancedList.TextCell();
            this.cel_cantidad = new Resco.Controls.AdvancedList.TextCell();
            this.btn_imprimir = new Resco.Controls.AdvancedList.ButtonCell();
            this.btn_editar = new Resco.Controls.AdvancedList.ButtonCell();
            this.btnAceptar = new Resco.Controls.AdvancedList.ButtonCell();
            this.primera_vista = new Resco.Controls.AdvancedList.RowTemplate();
            this.sku = new Resco.Controls.AdvancedList.TextCell();
            this.codigo_barras = new Resco.Controls.AdvancedList.TextCell();
            this.descripcion = new Resco.Controls.AdvancedList.TextCell();
            this.cantidad = new Resco.Controls.AdvancedList.TextCell();
            this.cabecera = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell2 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell1 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell3 = new Resco.Controls.AdvancedList.TextCell();
            this.separatorCell1 = new Resco.Controls.AdvancedList.SeparatorCell();
            this.lstDatos = new Resco.Controls.AdvancedList.AdvancedList();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Children.Add(this.btn_buscar);
            this.uiElementPanelControl1.Children.Add(this.lblTotal);
            this.uiElementPanelControl1.Children.Add(this.lblLectura);
            this.uiElementPanelControl1.Children.Add(this.txtDato);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 75);
            this.uiElementPanelControl1.TabIndex = 317;
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 3, 3, 0, 0, 194, 13);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Text = "Captura el código o nombre del producto";
            // 
            // btn_buscar
            // 
            this.btn_buscar.AutoEllipsis = true;
            this.btn_buscar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn_buscar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_buscar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_buscar.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btn_buscar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_buscar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_buscar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_buscar.ForeColor = System.Drawing.Color.Black;
            this.btn_buscar.Image = ImageManager1.GetImage("Botones.icons8-search-16");
            this.btn_buscar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 160, 21, 0, 0, 73, 23);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_buscar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_buscar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btn_buscar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btn_buscar.RoundedCornerRadius = 3;
            this.btn_buscar.TabIndex = 1;
            this.btn_buscar.TabStop = false;
            this.btn_buscar.Text = "Buscar";
            this.btn_buscar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnBuscar_Click_1);
            // 
            // lblTotal
            // 
            this.lblTotal.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblTotal.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 60, 0, 0, 71, 13);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.TabIndex = 2;
            this.lblTotal.Text = "0 coincidencias";
            // 
            // lblLectura
            // 
            this.lblLectura.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.lblLectura.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblLectura.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 45, 0, 0, 4, 13);
            this.lblLectura.Name = "lblLectura";
            this.lblLectura.TabIndex = 2;
            this.lblLectura.Text = "-";
            // 
            // txtDato
            // 
            this.txtDato.Buttons.Add(this.uiTextBoxButton1);
            this.txtDato.DefaultTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDato.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 4, 21, 0, 0, 151, 23);
            this.txtDato.MaxLength = 50;
            this.txtDato.Name = "txtDato";
            this.txtDato.RoundedCornerRadius = 2;
            this.txtDato.TabIndex = 3;
            this.txtDato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDato_KeyDown);
            // 
            // uiTextBoxButton1
            // 
            this.uiTextBoxButton1.Action = Resco.UIElements.TextBoxAction.Clear;
            this.uiTextBoxButton1.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.BorderThickness = 0;
            this.uiTextBoxButton1.HorizontalAlignment = Resco.UIElements.HAlignment.Right;
            this.uiTextBoxButton1.Name = "uiTextBoxButton1";
            this.uiTextBoxButton1.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.uiTextBoxButton1.Size = new System.Drawing.Size(18, 18);
            this.uiTextBoxButton1.StateIcon = Resco.UIElements.StateIcon.Clear;
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.WhileEditing;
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
            this.menu.TabIndex = 318;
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
            this.toolbarItem1.Text = "Cancelar";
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
            // vista_seleccionada
            // 
            this.vista_seleccionada.BackColor = System.Drawing.Color.NavajoWhite;
            this.vista_seleccionada.CellTemplates.Add(this.col0);
            this.vista_seleccionada.CellTemplates.Add(this.col1);
            this.vista_seleccionada.CellTemplates.Add(this.col2);
            this.vista_seleccionada.CellTemplates.Add(this.cel_barras_2);
            this.vista_seleccionada.CellTemplates.Add(this.textCell4);
            this.vista_seleccionada.CellTemplates.Add(this.cel_cantidad);
            this.vista_seleccionada.CellTemplates.Add(this.btn_imprimir);
            this.vista_seleccionada.CellTemplates.Add(this.btn_editar);
            this.vista_seleccionada.CellTemplates.Add(this.btnAceptar);
            this.vista_seleccionada.Height = 90;
            this.vista_seleccionada.Name = "vista_seleccionada";
            // 
            // col0
            // 
            this.col0.CellSource.ColumnName = "sku";
            this.col0.DesignName = "col0";
            this.col0.Location = new System.Drawing.Point(0, 0);
            this.col0.Name = "sku";
            this.col0.Size = new System.Drawing.Size(120, 16);
            this.col0.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // col1
            // 
            this.col1.CellSource.ColumnName = "barras_2";
            this.col1.DesignName = "col1";
            this.col1.Location = new System.Drawing.Point(120, 0);
            this.col1.Name = "barras_2";
            this.col1.Size = new System.Drawing.Size(-1, 16);
            this.col1.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // col2
            // 
            this.col2.CellSource.ColumnName = "descripcion";
            this.col2.DesignName = "col2";
            this.col2.Location = new System.Drawing.Point(0, 16);
            this.col2.Name = "descripcion";
            this.col2.Size = new System.Drawing.Size(-1, 16);
            this.col2.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // cel_barras_2
            // 
            this.cel_barras_2.CellSource.ColumnName = "barras_3";
            this.cel_barras_2.DesignName = "cel_barras_2";
            this.cel_barras_2.FormatString = "Código 3: {0}";
            this.cel_barras_2.Location = new System.Drawing.Point(0, 32);
            this.cel_barras_2.Name = "barras_3";
            this.cel_barras_2.Size = new System.Drawing.Size(120, 16);
            this.cel_barras_2.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // textCell4
            // 
            this.textCell4.CellSource.ColumnName = "precio";
            this.textCell4.DesignName = "textCell4";
            this.textCell4.FormatString = "Precio: {0}";
            this.textCell4.Location = new System.Drawing.Point(120, 32);
            this.textCell4.Name = "cel_precio";
            this.textCell4.Size = new System.Drawing.Size(-1, 16);
            this.textCell4.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            // 
            // cel_cantidad
            // 
            this.cel_cantidad.CellSource.ColumnName = "cantidad";
            this.cel_cantidad.DesignName = "cel_cantidad";
            this.cel_cantidad.FormatString = "Stock: {0}";
            this.cel_cantidad.Location = new System.Drawing.Point(0, 48);
            this.cel_cantidad.Size = new System.Drawing.Size(60, 16);
            this.cel_cantidad.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.cel_cantidad.Visible = false;
            // 
            // btn_imprimir
            // 
            this.btn_imprimir.AutoHeight = true;
            this.btn_imprimir.AutoTransparent = true;
            this.btn_imprimir.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_imprimir.Border = Resco.Controls.AdvancedList.BorderType.Raised;
            this.btn_imprimir.BorderColor = System.Drawing.Color.Transparent;
            this.btn_imprimir.CellSource.ColumnName = "id_producto";
            this.btn_imprimir.DesignName = "btn_imprimir";
            this.btn_imprimir.ImageAlignment = Resco.Controls.AdvancedList.Alignment.BottomRight;
            this.btn_imprimir.ImageDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImagePressed = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.Location = new System.Drawing.Point(1, 49);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.PressedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_imprimir.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_imprimir.PressedForeColor = System.Drawing.Color.Black;
            this.btn_imprimir.Selectable = true;
            this.btn_imprimir.Size = new System.Drawing.Size(75, 39);
            this.btn_imprimir.Text = "Imprimir \r\netiquetas";
            this.btn_imprimir.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            this.btn_imprimir.TextFont = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.btn_imprimir.Visible = false;
            // 
            // btn_editar
            // 
            this.btn_editar.AutoHeight = true;
            this.btn_editar.AutoTransparent = true;
            this.btn_editar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_editar.Border = Resco.Controls.AdvancedList.BorderType.Raised;
            this.btn_editar.BorderColor = System.Drawing.Color.Transparent;
            this.btn_editar.CellSource.ColumnName = "sku";
            this.btn_editar.DesignName = "btn_editar";
            this.btn_editar.ImageAlignment = Resco.Controls.AdvancedList.Alignment.BottomRight;
            this.btn_editar.ImageDefault = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImagePressed = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.Location = new System.Drawing.Point(77, 49);
            this.btn_editar.PressedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_editar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_editar.PressedForeColor = System.Drawing.Color.Black;
            this.btn_editar.Selectable = true;
            this.btn_editar.Size = new System.Drawing.Size(75, 39);
            this.btn_editar.Text = "     Editar \r\ninformación";
            this.btn_editar.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            this.btn_editar.TextFont = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            this.btn_editar.Visible = false;
            // 
            // btnAceptar
            // 
            this.btnAceptar.AutoHeight = true;
            this.btnAceptar.AutoTransparent = true;
            this.btnAceptar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btnAceptar.Border = Resco.Controls.AdvancedList.BorderType.Raised;
            this.btnAceptar.BorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.CellSource.ColumnName = "sku";
            this.btnAceptar.DesignName = "btnAceptar";
            this.btnAceptar.ImageAlignment = Resco.Controls.AdvancedList.Alignment.BottomRight;
            this.btnAceptar.ImageDefault = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImagePressed = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnAceptar.Location = new System.Drawing.Point(150, 49);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.PressedBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnAceptar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btnAceptar.PressedForeColor = System.Drawing.Color.Black;
            this.btnAceptar.Selectable = true;
            this.btnAceptar.Size = new System.Drawing.Size(75, 32);
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            // 
            // primera_vista
            // 
            this.primera_vista.BackColor = System.Drawing.Color.Gainsboro;
            this.primera_vista.CellTemplates.Add(this.sku);
            this.primera_vista.CellTemplates.Add(this.codigo_barras);
            this.primera_vista.CellTemplates.Add(this.descripcion);
            this.primera_vista.CellTemplates.Add(this.cantidad);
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
            this.sku.Size = new System.Drawing.Size(120, 16);
            this.sku.TextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // 
            // codigo_barras
            // 
            this.codigo_barras.CellSource.ColumnName = "codigo_barras";
            this.codigo_barras.DesignName = "codigo_barras";
            this.codigo_barras.Location = new System.Drawing.Point(120, 0);
            this.codigo_barras.Name = "codigo_barras";
            this.codigo_barras.Size = new System.Drawing.Size(-1, 16);
            this.codigo_barras.TextFont = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // 
            // descripcion
            // 
            this.descripcion.CellSource.ColumnName = "descripcion";
            this.descripcion.DesignName = "descripcion";
            this.descripcion.Location = new System.Drawing.Point(0, 16);
            this.descripcion.Name = "descripcion";
            this.descripcion.Size = new System.Drawing.Size(-1, 16);
            // 
            // cantidad
            // 
            this.cantidad.CellSource.ColumnName = "cantidad";
            this.cantidad.DesignName = "cantidad";
            this.cantidad.FormatString = "Stock: {0}";
            this.cantidad.Location = new System.Drawing.Point(0, 32);
            this.cantidad.Size = new System.Drawing.Size(-1, 16);
            this.cantidad.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.cantidad.Visible = false;
            // 
            // cabecera
            // 
            this.cabecera.CellTemplates.Add(this.textCell2);
            this.cabecera.CellTemplates.Add(this.textCell1);
            this.cabecera.CellTemplates.Add(this.textCell3);
            this.cabecera.CellTemplates.Add(this.separatorCell1);
            this.cabecera.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cabecera.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.Gray, System.Drawing.Color.DimGray, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(64, 64, 64), Resco.Controls.AdvancedList.FillDirection.Vertical);
            this.cabecera.Height = 33;
            this.cabecera.Name = "cabecera";
            // 
            // textCell2
            // 
            this.textCell2.CellSource.ConstantData = "Código 1";
            this.textCell2.DesignName = "textCell2";
            this.textCell2.Location = new System.Drawing.Point(0, 0);
            this.textCell2.Size = new System.Drawing.Size(120, 16);
            this.textCell2.TextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            // 
            // textCell1
            // 
            this.textCell1.CellSource.ConstantData = "Código 2";
            this.textCell1.DesignName = "textCell1";
            this.textCell1.Location = new System.Drawing.Point(120, 0);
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
            this.separatorCell1.SeparatorType = Resco.Controls.AdvancedList.SeparatorType.Line;
            this.separatorCell1.Size = new System.Drawing.Size(-1, 1);
            // 
            // lstDatos
            // 
            this.lstDatos.AutoSelectRow = false;
            this.lstDatos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstDatos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDatos.DataRows.Clear();
            this.lstDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstDatos.DoubleBuffered = false;
            this.lstDatos.HeaderRow = new Resco.Controls.AdvancedList.HeaderRow(0, new string[] {
                        resources.GetString("lstDatos.HeaderRow")});
            this.lstDatos.KeyNavigation = true;
            this.lstDatos.Location = new System.Drawing.Point(0, 75);
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.SelectedTemplateIndex = 2;
            this.lstDatos.SelectionMode = Resco.Controls.AdvancedList.SelectionMode.SelectOnly;
            this.lstDatos.ShowHeader = true;
            this.lstDatos.Size = new System.Drawing.Size(640, 377);
            this.lstDatos.TabIndex = 319;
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
            // InventarioCatalogoBusqueda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.lstDatos);
            this.Controls.Add(this.menu);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "inventarioCatalogoBusqueda";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ubicaciones_consulta_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
