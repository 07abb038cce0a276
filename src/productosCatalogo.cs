/*
 * Searches a product catalog, either a local SQL Server CE table or a remote MySQL table depending
 * on General.inventario_remoto, and shows the matches in a Resco AdvancedList. When the form is
 * built, it counts the local catalog and either loads it or offers an import when it is empty.
 * After that, the search button and the Enter key both run cargaDatos, which rebuilds the list
 * from the text box. The buttons in each expanded row, dispatched by cell index, print Zebra
 * labels, open the product editor, or delete the product from the local catalog. The bottom
 * toolbar closes the form, toggles the soft keyboard, or opens the new-product dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using MySql.Data.MySqlClient;
using MySql.Data;
using Resco.Controls.MessageBox;
using ZSDK_API.Comm;
using ZSDK_API.Printer;
using Resco.Controls.AdvancedList;

namespace SSMWM
{
    public class ProductosCatalogo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Two separate ConexionBD instances are kept. This one is used only for MySQL calls and
        /// llamaSQLCE only for SQL CE calls, so closing one in an error path does not touch the
        /// other.
        /// </summary>
        private ConexionBD llamaMySQL;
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
        private Resco.Controls.AdvancedList.ButtonCell btn_eliminar;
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
        /// <summary>
        /// Holds three row templates in order: 0 is the header, 1 is the normal row shown for every
        /// record (TemplateIndex), and 2 is the expanded row with the action buttons
        /// (SelectedTemplateIndex). Code below reaches template 1 and the button cells by these
        /// positions.
        /// </summary>
        private Resco.Controls.AdvancedList.AdvancedList lstDatos;

        public ProductosCatalogo()
        {
            InitializeComponent();
            llamaMySQL = new ConexionBD();
            llamaSQLCE = new ConexionBD();
            // Runs during construction, so any import prompt and the first data load happen before
            // the form is shown.
            ConsultaNProductos();
        }
        private void ConsultaNProductos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                llamaSQLCE.AbreConSQLCE();
                String mySQLCE = "SELECT COUNT(*) AS nProductos FROM catalogo;";
                SqlCeCommand cmdSQLCE = new SqlCeCommand(mySQLCE, llamaSQLCE.ConexionSQLCE);
                SqlCeDataReader drSQLCE = cmdSQLCE.ExecuteReader();
                Int32 nProd = 0;
                // COUNT(*) always yields one row, so nProd is set here. The 0 default only stands
                // if the reader returns nothing.
                if (drSQLCE.Read())
                {
                    nProd = drSQLCE.GetInt32(0);
                }
                // The reader is closed before the command is disposed and the connection closed.
                // The same connection object is reused later by cargaDatos and the delete path.
                drSQLCE.Close();
                cmdSQLCE.Dispose();
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;

                // With an empty catalog, nothing is loaded unless the user accepts the import and
                // the import menu returns OK. Otherwise the list stays empty and the label keeps
                // its initial "0 coincidencias".
                if (nProd == 0)
                {
                    DialogResult resultado = MessageBoxEx.Show("No hay productos en el catálogo.\n¿Deseas realizar la importación de tu catálogo de productos?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    if (resultado == DialogResult.Yes)
                    {
                        MenuOpcionesImportacion menu = new MenuOpcionesImportacion();
                        if (menu.ShowDialog() == DialogResult.OK)
                        {
                            cargaDatos();
                        }
                    }
                }
                else
                {
                    cargaDatos();
                }
            }
            catch (Exception ex)
            {
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                String mensaje = "Error " + ex.Message;
                MessageBox.Show(mensaje, "Error ", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        private void cargaDatos()
        {
            try
            {
                // Single quotes are doubled because the local branch pastes this value inside
                // quoted SQL literals; for example, O'Brien becomes O''Brien. The remote branch
                // uses parameters and passes the unescaped text instead.
                String dato = txtDato.Text.Trim().Replace("'", "''");
                // lblLectura keeps the last search term visible, because txtDato is cleared after
                // every search.
                lblLectura.Text = (dato);
                String mySQL = null;
                lstDatos.DataRows.Clear();
                // Any value other than "0" selects the remote MySQL path.
                if (General.inventario_remoto == "0")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Matches the term exactly against sku, barras_2 or barras_3, or as a
                    // substring of descripcion. The result is capped at 1000 rows, and cantidad is
                    // fixed at '0' because the local table supplies no stock column.
                    mySQL = "SELECT TOP(1000) id_producto, sku,barras_2,descripcion,barras_3,precio,proveedor,categoria, '0' AS cantidad FROM catalogo WHERE sku='" + dato + "' OR catalogo.barras_2 ='" + dato + "' OR barras_3 = '" + dato + "' OR descripcion LIKE '%" + dato + "%';";
                    // An empty term replaces the filtered query with the first 1000 rows of the
                    // whole catalog.
                    if (String.IsNullOrEmpty(dato))
                    {
                        mySQL = "SELECT TOP(1000) id_producto, sku,barras_2,descripcion,barras_3,precio,proveedor,categoria, '0' AS cantidad FROM catalogo;";
                    }
                    SqlCeCommand cmd = new SqlCeCommand(mySQL, llamaSQLCE.ConexionSQLCE);
                    lstDatos.DbConnector.Command = cmd;
                    lstDatos.LoadData();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Renames the MySQL columns (codigo_1, codigo_2, codigo_3, marca) to the names
                    // the list cells bind to (sku, barras_2, barras_3, proveedor). It also limits
                    // rows to the current inventory and to rows whose eliminado is '0'.
                    mySQL = "SELECT codigo_1 AS sku,descripcion,precio,marca AS proveedor,codigo_2 AS barras_2,categoria,codigo_3 AS barras_3,id_producto AS id_server,seriado " +
                        "FROM productos WHERE (descripcion LIKE CONCAT('%', @dato, '%') OR codigo_1=@dato OR codigo_2=@dato OR codigo_3=@dato) AND inventario=@inventario AND eliminado='0'";
                    MySqlCommand cmdA = new MySqlCommand(mySQL, llamaMySQL.ConexionMySQL);
                    cmdA.Parameters.AddWithValue("@dato", txtDato.Text.Trim());
                    cmdA.Parameters.AddWithValue("@inventario", Inicio.id_inventario);
                    lstDatos.DbConnector.Command = cmdA;
                    lstDatos.LoadData();
                    Cursor.Current = Cursors.Default;
                }
                (this.lstDatos.Templates[1]["sku"] as TextCell).SelectedText = dato;
                (this.lstDatos.Templates[1]["descripcion"] as TextCell).SelectedText = dato;
                int nRegistros = lstDatos.DataRows.Count;
                lblTotal.Text = nRegistros + " coincidencias";
                // Exactly 1000 rows means the TOP(1000) cap was reached. The label then reports
                // the cap against the full local count, for example "Mostrando primeros 1000
                // productos de 2500".
                if (nRegistros == 1000)
                {
                    lblTotal.Text = "Mostrando primeros " + nRegistros + " productos de " + llamaSQLCE.nProductos();
                }
                // Clearing and refocusing the box leaves it ready for the next entry after every
                // search, whether it succeeded or failed.
                txtDato.Text = null;
                txtDato.Focus();
            }
            catch (Exception ex)
            {
                // Either connection may have been in use when the failure happened, so both are
                // closed. The list is emptied so that no partial results remain.
                llamaMySQL.CierraConMySQL();
                llamaSQLCE.CierraConSQLCE();
                lstDatos.DataRows.Clear();
                lblTotal.Text = "0 coincidencias";
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txtDato.Text = null;
                txtDato.Focus();
            }
        }
        private void btnBuscar_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            cargaDatos();
        }
        private void lstClientes_ButtonClick_1(object sender, Resco.Controls.AdvancedList.CellEventArgs e)
        {

        }
        /// <summary>
        /// Closing is cancelled unless DialogResult is OK or Cancel, so the form can only be closed
        /// through code that sets one of those results.
        /// </summary>
        private void ubicaciones_consulta_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }
        private void teclado_EnabledChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Toolbar positions are 0 Salir, 1 keyboard, 2 Nuevo producto. Each branch sets
        /// SelectedIndex back to -1 so the same item can fire again on the next tap. The -1 change
        /// that this raises matches none of the branches.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                menu.SelectedIndex = -1;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else
            if (menu.SelectedIndex == 1)
            {
                menu.SelectedIndex = -1;
                // Flips the Windows CE input panel between shown and hidden on each tap.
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
            if (menu.SelectedIndex == 2)
            {
                menu.SelectedIndex = -1;
                // Id "0" with mode "registrar" opens the editor for a new product. The list is
                // reloaded only if the dialog returns OK.
                productosNuevo catalogo = new productosNuevo("0", "registrar");
                this.DialogResult = catalogo.ShowDialog();
                if (this.DialogResult == DialogResult.OK)
                {
                    cargaDatos();
                }
                txtDato.Focus();
            }
        }
        private void txtDato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cargaDatos();
            }
        }
        /// <summary>
        /// e.CellData is the id_producto value, because all three button cells bind to that column.
        /// </summary>
        private void lstDatos_ButtonClick(object sender, Resco.Controls.AdvancedList.CellEventArgs e)
        {
            try
            {
                String dato = e.CellData.ToString();
                String sku = e.DataRow["sku"].ToString();
                String barras_2 = e.DataRow["barras_2"].ToString();
                String desc_1 = e.DataRow["descripcion"].ToString();
                String desc_2 = "";
                Decimal precio_venta = Convert.ToDecimal(e.DataRow["precio"]);

                // The indices 6, 7 and 8 are the positions of btn_imprimir, btn_editar and
                // btn_eliminar in the expanded template's cell list, after its six text cells.
                // Reordering those cells would change which action runs.
                switch (e.CellIndex)
                {
                    case 6:
                        if (desc_1.Length > 30)
                        {
                            try
                            {
                                desc_2 = desc_1.Substring(29, desc_1.Length - 29);
                                desc_1 = desc_1.Substring(0, 29);
                            }
                            catch
                            {
                                desc_1 = desc_1.Substring(0, 29) + "\r\n";
                            }
                        }
                        // The count dialog gets the product id. On OK, Imprimir reads the chosen
                        // quantity from the static EtiquetasNumero.cantidad.
                        EtiquetasNumero cuantas = new EtiquetasNumero(dato);
                        this.DialogResult = cuantas.ShowDialog();
                        if (this.DialogResult == DialogResult.OK)
                        {
                            Imprimir(sku, barras_2, desc_1, desc_2, precio_venta);
                        }
                        txtDato.Text = "";
                        txtDato.Focus();
                        break;
                    case 7:
                        productosNuevo catalogo = new productosNuevo(dato, "editar");
                        this.DialogResult = catalogo.ShowDialog();
                        if (this.DialogResult == DialogResult.OK)
                        {
                            // Copies the edited values from productosNuevo's static fields into
                            // the row, so the list shows the changes without running the query
                            // again.
                            e.DataRow["sku"] = productosNuevo.codigo1;
                            e.DataRow["barras_2"] = productosNuevo.codigo2;
                            e.DataRow["barras_3"] = productosNuevo.codigo3;
                            e.DataRow["descripcion"] = productosNuevo.descripcion;
                            e.DataRow["precio"] = productosNuevo.precio;
                        }
                        break;
                    case 8:
                        // The default button is No (Button2), so confirming the delete takes an
                        // explicit choice.
                        DialogResult respuesta = MessageBoxEx.Show("¿Deseas eliminar el producto seleccionado del catálogo?\nEsta acción no se puede deshacer.", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                        if (respuesta == DialogResult.No)
                        {
                            return;
                        }
                        else
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            llamaSQLCE.AbreConSQLCE();
                            // Deletes by id_producto in the local SQL CE table only.
                            SqlCeCommand cmdDelete = new SqlCeCommand("DELETE FROM catalogo WHERE id_producto=@id_producto;", llamaSQLCE.ConexionSQLCE);
                            cmdDelete.Parameters.AddWithValue("@id_producto", dato);
                            cmdDelete.ExecuteNonQuery();
                            cmdDelete.Dispose();
                            llamaSQLCE.CierraConSQLCE();
                            Cursor.Current = Cursors.Default;
                            // The row is removed only after the database delete returns. If the
                            // delete throws, the catch closes the connection and the row stays in
                            // the list.
                            e.DataRow.Delete();
                            lblTotal.Text = lstDatos.DataRows.Count + " coincidencias";
                        }
                        break;
                    default:
                        break;
                }

            }
            catch (Exception ex)
            {
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Builds one CPCL label job for a product and sends it to the Zebra printer through
        /// impresionEtiquetasZebra. It prints nothing and shows a warning when the list has no
        /// rows.
        /// </summary>
        public void Imprimir(String codigo_1, String codigo_2, String desc_1, String desc_2, Decimal precio_venta)
        {
            try
            {

                if (lstDatos.DataRows.Count == 0)
                {
                    MessageBoxEx.Show("No hay registros para imprimir", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }
                // The barcode's narrow-bar width drops from 1 to 0 when the code is longer than 15
                // characters. For example, a 16-character SKU gets 0.
                int ancho_barra = 1;
                if (codigo_1.Length > 15)
                {
                    ancho_barra = 0;
                }

                // The label quantity is the last field of the header line. Below it come the code
                // as text at y 30, a Code 128 barcode of height 50 at y 60, the two description
                // lines at y 115 and 135, and the price at y 160. FORM and PRINT end the job.
                String comando_impresion = "! 0 384 180 250 "
                                            + EtiquetasNumero.cantidad + "\r\nPAGE-WIDTH 400\r\nCENTER\r\nTEXT 7 0 0 30 " + codigo_1 +
                                            "\r\nCOUNT 1\r\nCOUNT -10\r\nBARCODE 128 " + ancho_barra + " 0 50 0 60 " + codigo_1 +
                                            "\r\nCOUNT -10\r\nTEXT 7 0 0 115 " + desc_1 +
                                            "\r\nTEXT 7 0 0 135 " + desc_2 +
                                            "\r\nTEXT 5 0 0 160 PRECIO: " + precio_venta +
                                            "\r\nFORM\r\n! UTILITIES\r\nSET-TOF 0\r\nPRINT\r\n";

                impresionEtiquetasZebra impresion = new impresionEtiquetasZebra();
                impresion.imprime_zebra(comando_impresion);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void productosCatalogo_Load(object sender, EventArgs e)
        {

        }
        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns the InputPanel, which InitializeComponent creates with
            // this.components, so disposing it here also releases the keyboard panel.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductosCatalogo));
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
            this.btn_eliminar = new Resco.Controls.AdvancedList.ButtonCell();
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
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).SuspendElementLayout();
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
            this.btn_buscar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btn_buscar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btn_buscar.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btn_buscar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_buscar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btn_buscar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btn_buscar.ForeColor = System.Drawing.Color.Black;
            this.btn_buscar.Image = ImageManager1.GetImage("Botones.icons8-search-16");
            this.btn_buscar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 160, 21, 0, 0, 72, 24);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btn_buscar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_buscar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Horizontal);
            this.btn_buscar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Stretch;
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
            this.lblLectura.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLectura.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 6, 45, 0, 0, 4, 13);
            this.lblLectura.Name = "lblLectura";
            this.lblLectura.TabIndex = 2;
            this.lblLectura.Text = "-";
            // 
            // txtDato
            // 
            this.txtDato.Buttons.Add(this.uiTextBoxButton1);
            this.txtDato.DefaultTextFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.txtDato.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 4, 21, 0, 0, 151, 24);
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
            this.uiTextBoxButton1.VisibleMode = Resco.UIElements.UITextBoxButtonVisibleMode.Focused;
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
            this.toolbarItem3.ImageAlignment = Resco.Controls.CommonControls.Alignment.LeftCenter;
            this.toolbarItem3.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem3.ImagePressed")));
            this.toolbarItem3.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem3.Name = "toolbarItem3";
            this.toolbarItem3.StretchImage = true;
            this.toolbarItem3.Text = "Nuevo producto";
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
            this.vista_seleccionada.CellTemplates.Add(this.btn_eliminar);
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
            this.btn_imprimir.Border = Resco.Controls.AdvancedList.BorderType.All;
            this.btn_imprimir.BorderColor = System.Drawing.Color.Transparent;
            this.btn_imprimir.CellSource.ColumnName = "id_producto";
            this.btn_imprimir.DesignName = "btn_imprimir";
            this.btn_imprimir.ImageAlignment = Resco.Controls.AdvancedList.Alignment.RightCenter;
            this.btn_imprimir.ImageDefault = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImagePressed = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-print-16");
            this.btn_imprimir.Location = new System.Drawing.Point(1, 49);
            this.btn_imprimir.Name = "btn_imprimir";
            this.btn_imprimir.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_imprimir.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_imprimir.PressedForeColor = System.Drawing.Color.Black;
            this.btn_imprimir.Selectable = true;
            this.btn_imprimir.Size = new System.Drawing.Size(75, 39);
            this.btn_imprimir.Text = "Imprimir \r\netiquetas";
            this.btn_imprimir.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            this.btn_imprimir.TextFont = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            // 
            // btn_editar
            // 
            this.btn_editar.AutoHeight = true;
            this.btn_editar.AutoTransparent = true;
            this.btn_editar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_editar.Border = Resco.Controls.AdvancedList.BorderType.All;
            this.btn_editar.BorderColor = System.Drawing.Color.Transparent;
            this.btn_editar.CellSource.ColumnName = "id_producto";
            this.btn_editar.DesignName = "btn_editar";
            this.btn_editar.ImageAlignment = Resco.Controls.AdvancedList.Alignment.RightCenter;
            this.btn_editar.ImageDefault = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImagePressed = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-info-16");
            this.btn_editar.Location = new System.Drawing.Point(77, 49);
            this.btn_editar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_editar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_editar.PressedForeColor = System.Drawing.Color.Black;
            this.btn_editar.Selectable = true;
            this.btn_editar.Size = new System.Drawing.Size(75, 39);
            this.btn_editar.Text = "     Editar \r\ninformación";
            this.btn_editar.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            this.btn_editar.TextFont = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            // 
            // btn_eliminar
            // 
            this.btn_eliminar.AutoHeight = true;
            this.btn_eliminar.AutoTransparent = true;
            this.btn_eliminar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_eliminar.Border = Resco.Controls.AdvancedList.BorderType.All;
            this.btn_eliminar.BorderColor = System.Drawing.Color.Transparent;
            this.btn_eliminar.CellSource.ColumnName = "id_producto";
            this.btn_eliminar.DesignName = "btn_eliminar";
            this.btn_eliminar.ImageAlignment = Resco.Controls.AdvancedList.Alignment.RightCenter;
            this.btn_eliminar.ImageDefault = ImageManager1.GetImage("Botones.icons8-delete-16");
            this.btn_eliminar.ImageDefaultVGA = ImageManager1.GetImage("Botones.icons8-delete-16");
            this.btn_eliminar.ImagePressed = ImageManager1.GetImage("Botones.icons8-delete-16");
            this.btn_eliminar.ImagePressedVGA = ImageManager1.GetImage("Botones.icons8-delete-16");
            this.btn_eliminar.Location = new System.Drawing.Point(153, 49);
            this.btn_eliminar.Name = "btn_eliminar";
            this.btn_eliminar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_eliminar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_eliminar.PressedForeColor = System.Drawing.Color.Black;
            this.btn_eliminar.Selectable = true;
            this.btn_eliminar.Size = new System.Drawing.Size(75, 39);
            this.btn_eliminar.Text = " Eliminar\r\nproducto";
            this.btn_eliminar.TextAlignment = Resco.Controls.AdvancedList.Alignment.MiddleCenter;
            this.btn_eliminar.TextFont = new System.Drawing.Font("Tahoma", 7.5F, System.Drawing.FontStyle.Regular);
            // 
            // primera_vista
            // 
            this.primera_vista.BackColor = System.Drawing.Color.Gainsboro;
            this.primera_vista.CellTemplates.Add(this.sku);
            this.primera_vista.CellTemplates.Add(this.codigo_barras);
            this.primera_vista.CellTemplates.Add(this.descripcion);
            this.primera_vista.CellTemplates.Add(this.cantidad);
            this.primera_vista.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, Resco.Controls.AdvancedList.FillDirection.Horizontal);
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
            this.codigo_barras.CellSource.ColumnName = "barras_2";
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
            this.cabecera.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.Gray, System.Drawing.Color.DimGray, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), Resco.Controls.AdvancedList.FillDirection.Horizontal);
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
            this.separatorCell1.SeparatorType = Resco.Controls.AdvancedList.SeparatorType.Vertical;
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
            this.lstDatos.SelectionMode = Resco.Controls.AdvancedList.SelectionMode.MultiSimple;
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
            // ProductosCatalogo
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
            this.Name = "productosCatalogo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.productosCatalogo_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ubicaciones_consulta_Closing);
            ((Resco.UIElements.Controls.UIElementControl)(this.uiElementPanelControl1)).ResumeElementLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
