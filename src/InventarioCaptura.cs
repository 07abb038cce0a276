/*
 * Records counted quantities one product at a time. busca_producto resolves the entered code into
 * the product fields, which stay set until limpia_captura clears them, and guarda_conteo then
 * writes those fields with the quantity, location, lot and expiry. Enter in the code box and the
 * Buscar button lead to the lookup, while Enter in the quantity box and Guardar lead to the save,
 * so a save is only possible after an accepted lookup. General.inventario_remoto chooses, for both
 * steps, between the local SQL CE database through llamaSQLCE and the MySQL server through
 * llamaMySQL. agrega_parametros supplies the parameters shared by both insert statements.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using MySql.Data.MySqlClient;
using Resco.Controls.MessageBox;
using Microsoft.WindowsCE.Forms;

namespace SSMWM
{
    /// <summary>
    /// Counting screen. A code is typed or scanned (the scanner ends it with Enter), looked up in
    /// the local catalogo or, in remote mode, in the server's productos, and its quantity is saved
    /// as one row of Inventario (or of the server's inventario). Serial products are handed to
    /// NumerosSerieForm, which writes their rows itself.
    /// </summary>
    public class InventarioCaptura : Form
    {
        private System.ComponentModel.IContainer components;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem1;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem2;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UILabel lblEncabezado;
        private Resco.UIElements.UITextBox txtCodigo;
        private Resco.UIElements.UIButton btnBuscar;
        private Resco.UIElements.UILabel lblDescripcion;
        private Resco.UIElements.UITextBox txtCantidad;
        private Resco.UIElements.UIButton btnCantidad;
        private Resco.UIElements.UITextBox txtUbicacion;
        private Resco.UIElements.UITextBox txtSububicacion;
        private Resco.UIElements.UITextBox txtLote;
        private Resco.UIElements.UITextBox txtCaducidad;
        private Resco.UIElements.UIButton btnGuardar;
        private Resco.UIElements.UILabel lblMensaje;
        /// <summary>
        /// On-screen keyboard that the second toolbar item toggles; it is switched off before the
        /// screen closes.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        /// <summary>
        /// Two separate ConexionBD objects, one used only for SQL CE and one only for MySQL; the
        /// error paths close both whichever was in use.
        /// </summary>
        private ConexionBD llamaSQLCE;
        private ConexionBD llamaMySQL;

        /// <summary>
        /// Set once by the constructor; user and warehouse hold single quotes, and the comment text
        /// is kept exactly as received.
        /// </summary>
        string usuario_sel;
        string almacen_sel;
        string comentarios_conteo_sel;

        // The product read last; sku stays null until a code has been accepted.
        string sku, barras_2, barras_3, codigo4, descripcion, categoria, proveedor, um, id_server;
        /// <summary>
        /// Left at 0 when the catalogue price does not parse, because decimal.TryParse writes 0 on
        /// failure.
        /// </summary>
        decimal precio;
        /// <summary>
        /// seriado sends the save to NumerosSerieForm; forzado marks a code missing from the
        /// catalogue, which must be inserted there before its count row.
        /// </summary>
        bool seriado, forzado;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides building the controls, this wires the handlers that drive the screen: KeyDown on
        /// txtCodigo and txtCantidad, Click on the three buttons, and SelectionChanged on the
        /// bottom toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.lblEncabezado = new Resco.UIElements.UILabel();
            this.txtCodigo = new Resco.UIElements.UITextBox();
            this.btnBuscar = new Resco.UIElements.UIButton();
            this.lblDescripcion = new Resco.UIElements.UILabel();
            this.txtCantidad = new Resco.UIElements.UITextBox();
            this.btnCantidad = new Resco.UIElements.UIButton();
            this.txtUbicacion = new Resco.UIElements.UITextBox();
            this.txtSububicacion = new Resco.UIElements.UITextBox();
            this.txtLote = new Resco.UIElements.UITextBox();
            this.txtCaducidad = new Resco.UIElements.UITextBox();
            this.btnGuardar = new Resco.UIElements.UIButton();
            this.lblMensaje = new Resco.UIElements.UILabel();
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem1 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem2 = new Resco.Controls.CommonControls.ToolbarItem();
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.uiElementPanelControl1.Children.Add(this.lblEncabezado);
            this.uiElementPanelControl1.Children.Add(this.txtCodigo);
            this.uiElementPanelControl1.Children.Add(this.btnBuscar);
            this.uiElementPanelControl1.Children.Add(this.lblDescripcion);
            this.uiElementPanelControl1.Children.Add(this.txtCantidad);
            this.uiElementPanelControl1.Children.Add(this.btnCantidad);
            this.uiElementPanelControl1.Children.Add(this.txtUbicacion);
            this.uiElementPanelControl1.Children.Add(this.txtSububicacion);
            this.uiElementPanelControl1.Children.Add(this.txtLote);
            this.uiElementPanelControl1.Children.Add(this.txtCaducidad);
            this.uiElementPanelControl1.Children.Add(this.btnGuardar);
            this.uiElementPanelControl1.Children.Add(this.lblMensaje);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 452);
            // 
            // lblEncabezado
            // 
            this.lblEncabezado.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.lblEncabezado.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 5, 0, 0, 230, 30);
            this.lblEncabezado.Name = "lblEncabezado";
            // 
            // txtCodigo
            // 
            this.txtCodigo.DefaultText = "Escanea o escribe el código";
            this.txtCodigo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 38, 0, 0, 155, 25);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigo_KeyDown);
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnBuscar.Image = ImageManager1.GetImage("Botones.icons8-search-16");
            this.btnBuscar.IsFocusable = false;
            this.btnBuscar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 165, 38, 0, 0, 70, 25);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnBuscar_Click);
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 68, 0, 0, 230, 30);
            this.lblDescripcion.Name = "lblDescripcion";
            // 
            // txtCantidad
            // 
            this.txtCantidad.DefaultText = "Cantidad";
            this.txtCantidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 103, 0, 0, 155, 25);
            this.txtCantidad.Name = "txtCantidad";
            this.txtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCantidad_KeyDown);
            // 
            // btnCantidad
            // 
            this.btnCantidad.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnCantidad.Image = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.btnCantidad.IsFocusable = false;
            this.btnCantidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 165, 103, 0, 0, 70, 25);
            this.btnCantidad.Name = "btnCantidad";
            this.btnCantidad.Text = "123";
            this.btnCantidad.Click += new Resco.UIElements.UIMouseEventHandler(this.btnCantidad_Click);
            // 
            // txtUbicacion
            // 
            this.txtUbicacion.DefaultText = "Ubicación";
            this.txtUbicacion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 133, 0, 0, 112, 25);
            this.txtUbicacion.Name = "txtUbicacion";
            // 
            // txtSububicacion
            // 
            this.txtSububicacion.DefaultText = "Sub-ubicación";
            this.txtSububicacion.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 123, 133, 0, 0, 112, 25);
            this.txtSububicacion.Name = "txtSububicacion";
            // 
            // txtLote
            // 
            this.txtLote.DefaultText = "Lote";
            this.txtLote.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 163, 0, 0, 112, 25);
            this.txtLote.Name = "txtLote";
            // 
            // txtCaducidad
            // 
            this.txtCaducidad.DefaultText = "Caducidad AAAA-MM-DD";
            this.txtCaducidad.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 123, 163, 0, 0, 112, 25);
            this.txtCaducidad.Name = "txtCaducidad";
            // 
            // btnGuardar
            // 
            this.btnGuardar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnGuardar.Image = ImageManager1.GetImage("Botones.icons8-save-16");
            this.btnGuardar.IsFocusable = false;
            this.btnGuardar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 196, 0, 0, 230, 30);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Text = "Guardar";
            this.btnGuardar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnGuardar_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.ForeColor = System.Drawing.Color.DimGray;
            this.lblMensaje.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Left, Resco.UIElements.VAlignment.Top, 5, 231, 0, 0, 230, 30);
            this.lblMensaje.Name = "lblMensaje";
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menu.Items.Add(this.toolbarItem1);
            this.menu.Items.Add(this.toolbarItem2);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.SelectionChanged += new System.EventHandler(this.menu_SelectionChanged);
            // 
            // toolbarItem1
            // 
            this.toolbarItem1.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem1.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem1.Name = "toolbarItem1";
            this.toolbarItem1.Text = "Salir";
            this.toolbarItem1.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // toolbarItem2
            // 
            this.toolbarItem2.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem2.ImageDefault = ImageManager1.GetImage("Botones.icons8-keyboard-16");
            this.toolbarItem2.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.Custom;
            this.toolbarItem2.Name = "toolbarItem2";
            this.toolbarItem2.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.Button;
            // 
            // InventarioCaptura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.menu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InventarioCaptura";
            this.Text = "Toma de inventario";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The first argument is 0 from the only caller and is not used. The warehouse and user
        /// come quote-doubled from InventarioUbicacion; they are undone here because every query
        /// below takes them as parameters.
        /// </summary>
        public InventarioCaptura(int conteo, string usuario, string almacen, string comentarios_conteo, string ubicacion)
        {
            // Must run first, since every line below uses the controls it creates.
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            // For example, a user passed as A''B is stored as A'B and is later sent as a parameter
            // value.
            usuario_sel = usuario.Replace("''", "'");
            almacen_sel = almacen.Replace("''", "'");
            comentarios_conteo_sel = comentarios_conteo;
            lblEncabezado.Text = "Almacén: " + almacen_sel + "\r\nUsuario: " + usuario_sel;
            // The caller's location is preset here and limpia_captura never clears it, so it
            // carries over from one code to the next.
            txtUbicacion.Text = ubicacion;
            // Only the fields the settings ask for are shown; hidden ones are saved empty.
            txtUbicacion.Visible = General.solicitar_ubicacion == 1;
            txtSububicacion.Visible = General.solicitar_sububicacion == 1;
            txtLote.Visible = General.lote == 1;
            txtCaducidad.Visible = General.fecha_caducidad == 1;
            txtCodigo.Focus();
        }

        /// <summary>
        /// Looks the read code up. opcion_busqueda 2 also matches the alternate codes; any other
        /// value only the main one. An unknown code is refused when the catalogue is validated
        /// without forced codes; otherwise it is taken as a forced code, named through
        /// CodigoForzadoNuevo when descripcion_codigo_forzado is 1.
        /// </summary>
        private void busca_producto()
        {
            string codigo = txtCodigo.Text.Trim();
            // Clearing the product first means an empty, refused, cancelled or failed lookup
            // leaves guarda_conteo with nothing to save.
            sku = null;
            if (String.IsNullOrEmpty(codigo))
            {
                txtCodigo.Focus();
                return;
            }
            try
            {
                // The wait cursor is reset after the query, and again in the catch block if the
                // query throws.
                Cursor.Current = Cursors.WaitCursor;
                DataTable productos = new DataTable();
                // The flag is compared with the string "1"; any other value, including null, uses
                // the local database.
                if (General.inventario_remoto == "1")
                {
                    // Server columns are aliased to the local names, so the copying code below
                    // reads the same names from either source. With opcion_busqueda 2 the WHERE
                    // clause becomes (codigo_1=@codigo OR codigo_2=@codigo OR codigo_3=@codigo),
                    // and the parentheses make the inventory and eliminado conditions apply to
                    // every alternative.
                    string sql = "SELECT id_producto, id_producto AS id_server, codigo_1 AS sku, codigo_2 AS barras_2, codigo_3 AS barras_3, codigo_4 AS codigo4, descripcion, precio, marca AS proveedor, categoria, unidad_medida AS um, seriado FROM productos WHERE (codigo_1=@codigo" + (General.opcion_busqueda == 2 ? " OR codigo_2=@codigo OR codigo_3=@codigo" : "") + ") AND inventario=@inventario AND eliminado='0'";
                    MySqlCommand comando = new MySqlCommand(sql, llamaMySQL.ConexionMySQL);
                    comando.Parameters.AddWithValue("@codigo", codigo);
                    comando.Parameters.AddWithValue("@inventario", Inicio.id_inventario);
                    // No explicit open is needed here, because a data adapter's Fill opens a
                    // closed connection itself.
                    new MySqlDataAdapter(comando).Fill(productos);
                }
                else
                {
                    // The local catalogue query has no inventory filter. With opcion_busqueda 2 it
                    // also matches codigo_barras, a column the server query does not have.
                    string sql = "SELECT id_producto, id_server, sku, barras_2, barras_3, codigo4, descripcion, precio, proveedor, categoria, unidad_medidad AS um, seriado FROM catalogo WHERE sku=@codigo" + (General.opcion_busqueda == 2 ? " OR codigo_barras=@codigo OR barras_2=@codigo OR barras_3=@codigo" : "");
                    SqlCeCommand comando = new SqlCeCommand(sql, llamaSQLCE.ConexionSQLCE);
                    comando.Parameters.AddWithValue("@codigo", codigo);
                    new SqlCeDataAdapter(comando).Fill(productos);
                }
                Cursor.Current = Cursors.Default;

                // With a single match, or with several matches from the server, the first row is
                // taken.
                if (productos.Rows.Count > 0)
                {
                    DataRow producto = productos.Rows[0];
                    // InventarioDuplicados reads the local catalogue, so the choice is offered
                    // only there; the server's first match is taken.
                    if (productos.Rows.Count > 1 && General.inventario_remoto != "1")
                    {
                        InventarioDuplicados duplicados = new InventarioDuplicados(codigo);
                        if (duplicados.ShowDialog() != DialogResult.OK)
                        {
                            limpia_captura();
                            return;
                        }
                        // Picks the row whose id_producto matches the dialog's choice; if none
                        // matches, producto remains the first row.
                        foreach (DataRow row in productos.Rows)
                        {
                            if (row["id_producto"].ToString() == InventarioDuplicados.id_seleccionado)
                            {
                                producto = row;
                            }
                        }
                    }
                    sku = producto["sku"].ToString();
                    barras_2 = producto["barras_2"].ToString();
                    barras_3 = producto["barras_3"].ToString();
                    codigo4 = producto["codigo4"].ToString();
                    descripcion = producto["descripcion"].ToString();
                    categoria = producto["categoria"].ToString();
                    proveedor = producto["proveedor"].ToString();
                    um = producto["um"].ToString();
                    id_server = producto["id_server"].ToString();
                    decimal.TryParse(producto["precio"].ToString(), out precio);
                    // Serial handling needs both the global setting and the product's own "SI"
                    // flag; with n_series 0 every product is counted by quantity.
                    seriado = General.n_series == 1 && producto["seriado"].ToString() == "SI";
                    forzado = false;
                }
                else
                {
                    // Refused only in one combination. With validar_catalogo 1 and
                    // codigos_forzados 1 the code becomes a forced code; with validar_catalogo 0
                    // an unknown code is always forced.
                    if (General.validar_catalogo == 1 && General.codigos_forzados != 1)
                    {
                        sonidosAlertas.suenaAlerta();
                        MessageBoxEx.Show("El código " + codigo + " no está registrado en el catálogo de productos.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                        limpia_captura();
                        return;
                    }
                    // This default name is kept when no name is asked for.
                    string nombre = "Código forzado";
                    if (General.descripcion_codigo_forzado == 1)
                    {
                        // Both dialogs return the typed name through a static field, which is read
                        // only after OK.
                        if (EsWindowsCE.esWindowsCE)
                        {
                            if (new CodigoForzadoNuevoWCE(codigo).ShowDialog() != DialogResult.OK)
                            {
                                limpia_captura();
                                return;
                            }
                            nombre = CodigoForzadoNuevoWCE.nombre_codigo_forzado;
                        }
                        else
                        {
                            if (new CodigoForzadoNuevo(codigo).ShowDialog() != DialogResult.OK)
                            {
                                limpia_captura();
                                return;
                            }
                            nombre = CodigoForzadoNuevo.nombre_codigo_forzado;
                        }
                    }
                    // The entered code itself becomes the sku that is written to the catalogue and
                    // the count.
                    sku = codigo;
                    // Empty strings rather than nulls, so every insert parameter has a value.
                    barras_2 = barras_3 = codigo4 = categoria = proveedor = um = id_server = "";
                    // The dialogs double quotes for SQL literals; the name goes in as a parameter.
                    descripcion = nombre.Replace("''", "'");
                    precio = 0;
                    seriado = false;
                    forzado = true;
                }
                // Focus moves to the quantity box, where Enter saves.
                lblDescripcion.Text = descripcion;
                txtCantidad.Focus();
            }
            catch (Exception ex)
            {
                // The product was already reset, so after the error the screen waits for a fresh
                // code.
                llamaSQLCE.CierraConSQLCE();
                llamaMySQL.CierraConMySQL();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                limpia_captura();
            }
        }

        /// <summary>
        /// Saves the product read last. Serial products go to NumerosSerieForm, which writes one
        /// row per serial itself; any other count is one row with the quantity typed. A forced
        /// code is added to the catalogue (or to productos) first, as NumerosSerieForm does.
        /// </summary>
        private void guarda_conteo()
        {
            // A null sku means nothing has been read, or the last lookup was refused, cancelled or
            // failed.
            if (sku == null)
            {
                txtCodigo.Focus();
                return;
            }
            string ubicacion = txtUbicacion.Text.Trim();
            // The check applies even when the location box is hidden; in that case only the
            // caller's preset location can satisfy it.
            if (General.ubicacion_obligatoria == 1 && String.IsNullOrEmpty(ubicacion))
            {
                sonidosAlertas.suenaAlerta();
                MessageBoxEx.Show("Captura la ubicación para continuar.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtUbicacion.Focus();
                return;
            }
            // The quantity box is ignored for serial products; each serial NumerosSerieForm
            // records becomes its own row.
            if (seriado)
            {
                NumerosSerieForm series = new NumerosSerieForm(sku, barras_2, barras_3, descripcion, categoria, ubicacion, almacen_sel, comentarios_conteo_sel, um, txtLote.Text.Trim(), usuario_sel, id_server, precio, proveedor, forzado, txtCaducidad.Text.Trim());
                // On cancel the product stays loaded, so pressing Guardar again reopens the serial
                // dialog.
                if (series.ShowDialog() == DialogResult.OK)
                {
                    lblMensaje.Text = "Guardado: " + descripcion;
                    limpia_captura();
                }
                return;
            }
            decimal cantidad;
            string mensaje = null;
            // Only the first failing rule is reported. An empty box gives the first message, "0"
            // with cantidad_cero not 1 gives the second, and "-2" with cantidades_negativas not 1
            // gives the third.
            if (!decimal.TryParse(txtCantidad.Text.Trim(), out cantidad))
            {
                mensaje = "Captura la cantidad para continuar.";
            }
            else if (cantidad == 0 && General.cantidad_cero != 1)
            {
                mensaje = "La cantidad debe ser mayor a cero.";
            }
            else if (cantidad < 0 && General.cantidades_negativas != 1)
            {
                mensaje = "No se permiten cantidades negativas.";
            }
            if (mensaje != null)
            {
                sonidosAlertas.suenaAlerta();
                MessageBoxEx.Show(mensaje, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                txtCantidad.Focus();
                return;
            }
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (General.inventario_remoto == "1")
                {
                    // Unlike Fill, ExecuteNonQuery needs the connection already open.
                    llamaMySQL.AbreConMySQL();
                    MySqlCommand comando;
                    if (forzado)
                    {
                        comando = new MySqlCommand("INSERT INTO productos (inventario,codigo_1,descripcion,forzado) VALUES (@inventario,@codigo_1,@descripcion,'1')", llamaMySQL.ConexionMySQL);
                        comando.Parameters.AddWithValue("@inventario", Inicio.id_inventario);
                        comando.Parameters.AddWithValue("@codigo_1", sku);
                        comando.Parameters.AddWithValue("@descripcion", descripcion);
                        comando.ExecuteNonQuery();
                        // The new product's id becomes id_server, which the count row stores in
                        // id_producto, so the count points at the product just created.
                        id_server = comando.LastInsertedId.ToString();
                    }
                    // Date and time come from the server, as in NumerosSerieForm.
                    comando = new MySqlCommand("INSERT INTO inventario (codigo_1,codigo_2,codigo_3,cantidad,descripcion,ubicacion_1,ubicacion_2,precio,marca,categoria,almacen,nombre_almacen,nombre_conteo,inventario,nombre_usuario,id_producto,unidad_medida,lote,fecha_captura,hora_captura,n_serie,usuario,forzado) " +
                        "VALUES (@sku,@barras_2,@barras_3,@cantidad,@descripcion,@ubicacion,@ubicacion_2,@precio,@proveedor,@categoria,'',@nombre_almacen,@id_conteo,@inventario,@usuario,@id_server,@um,@lote,CURDATE(),CURTIME(),'',@id_usuario,@forzado)", llamaMySQL.ConexionMySQL);
                    // The delegate lets agrega_parametros fill either command type. It captures
                    // the variable comando, which by now holds the inventory insert.
                    agrega_parametros(delegate(string nombre, object valor) { comando.Parameters.AddWithValue(nombre, valor); }, cantidad);
                    // Only the server row stores the logged-in user's id; a null id is sent as an
                    // empty string.
                    comando.Parameters.AddWithValue("@id_usuario", LoginForm.id_usuario ?? "");
                    comando.ExecuteNonQuery();
                    // The connection is closed only on success here; on an exception the catch
                    // block closes it.
                    llamaMySQL.CierraConMySQL();
                }
                else
                {
                    llamaSQLCE.AbreConSQLCE();
                    SqlCeCommand comando;
                    if (forzado)
                    {
                        // A forced product enters the local catalogue with price '0' and seriado
                        // 'NO'. id_server stays empty because no server id exists yet.
                        comando = new SqlCeCommand("INSERT INTO catalogo (sku,descripcion,precio,seriado,forzado,inventario) VALUES (@sku,@descripcion,'0','NO','1',@inventario)", llamaSQLCE.ConexionSQLCE);
                        comando.Parameters.AddWithValue("@sku", sku);
                        comando.Parameters.AddWithValue("@descripcion", descripcion);
                        comando.Parameters.AddWithValue("@inventario", Inicio.id_inventario ?? "");
                        comando.ExecuteNonQuery();
                    }
                    // The almacen column is written empty and the warehouse name goes to
                    // nombre_almacen, which matches the server row.
                    comando = new SqlCeCommand("INSERT INTO Inventario (sku,barras_2,cantidad,descripcion,ubicacion,ubicacion_2,precio,proveedor,categoria,almacen,nombre_almacen,id_conteo,barras_3,usuario,id_server,um,lote,fecha,hora,n_serie,inventario,fecha_caducidad,codigo4,forzado) " +
                        "VALUES (@sku,@barras_2,@cantidad,@descripcion,@ubicacion,@ubicacion_2,@precio,@proveedor,@categoria,'',@nombre_almacen,@id_conteo,@barras_3,@usuario,@id_server,@um,@lote,@fecha,@hora,'',@inventario,@fecha_caducidad,@codigo4,@forzado)", llamaSQLCE.ConexionSQLCE);
                    agrega_parametros(delegate(string nombre, object valor) { comando.Parameters.AddWithValue(nombre, valor); }, cantidad);
                    comando.Parameters.AddWithValue("@fecha", DateTime.Now.ToString("yyyy-MM-dd"));
                    // The date and time come from the device clock. hh is a 12-hour clock, so
                    // 14:05:09 is written as "02:05:09 PM" under en-US formatting.
                    comando.Parameters.AddWithValue("@hora", DateTime.Now.ToString("hh:mm:ss tt"));
                    comando.Parameters.AddWithValue("@fecha_caducidad", txtCaducidad.Text.Trim());
                    comando.Parameters.AddWithValue("@codigo4", codigo4);
                    comando.ExecuteNonQuery();
                    llamaSQLCE.CierraConSQLCE();
                }
                Cursor.Current = Cursors.Default;
                System.Media.SystemSounds.Beep.Play();
                lblMensaje.Text = "Guardado: " + cantidad + " x " + descripcion;
                // Clearing the product after a save means the next Enter or Guardar cannot write
                // the same row twice without a new lookup.
                limpia_captura();
            }
            catch (Exception ex)
            {
                // The product and quantity are kept, so the user can retry the save after the
                // error.
                llamaSQLCE.CierraConSQLCE();
                llamaMySQL.CierraConMySQL();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                txtCantidad.Focus();
            }
        }

        /// <summary>
        /// The values both row shapes share, under the same parameter names.
        /// </summary>
        private void agrega_parametros(Action<string, object> agrega, decimal cantidad)
        {
            agrega("@sku", sku);
            agrega("@barras_2", barras_2);
            agrega("@barras_3", barras_3);
            agrega("@cantidad", cantidad);
            agrega("@descripcion", descripcion);
            // The location is read from the box again rather than passed in; the value is the same
            // trimmed text guarda_conteo checked.
            agrega("@ubicacion", txtUbicacion.Text.Trim());
            agrega("@ubicacion_2", txtSububicacion.Text.Trim());
            agrega("@precio", precio);
            agrega("@proveedor", proveedor);
            agrega("@categoria", categoria);
            agrega("@nombre_almacen", almacen_sel);
            // A null count comment is sent as an empty string, as is a null inventory id below.
            agrega("@id_conteo", comentarios_conteo_sel ?? "");
            agrega("@usuario", usuario_sel);
            agrega("@id_server", id_server);
            agrega("@um", um);
            agrega("@lote", txtLote.Text.Trim());
            agrega("@inventario", Inicio.id_inventario ?? "");
            // Sent as the text "1" or "0" in both databases, matching the '1' literal the
            // forced-product inserts use.
            agrega("@forzado", forzado ? "1" : "0");
        }

        /// <summary>
        /// Readies the screen for the next code. Location and sub-location stay, as they usually
        /// hold for several codes.
        /// </summary>
        private void limpia_captura()
        {
            // Until the next accepted lookup, guarda_conteo returns at its first check.
            sku = null;
            txtCodigo.Text = null;
            txtCantidad.Text = null;
            txtLote.Text = null;
            txtCaducidad.Text = null;
            lblDescripcion.Text = "";
            txtCodigo.Focus();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            // A keyboard-wedge scanner ends each read with Enter.
            if (e.KeyCode == Keys.Enter)
            {
                busca_producto();
            }
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                guarda_conteo();
            }
        }

        private void btnBuscar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            // The code chosen in the search dialog goes through the same lookup as a typed or
            // scanned code.
            InventarioCatalogoBusqueda busqueda = new InventarioCatalogoBusqueda();
            if (busqueda.ShowDialog() == DialogResult.OK)
            {
                txtCodigo.Text = InventarioCatalogoBusqueda.codigoProductoSeleccionado;
                busca_producto();
            }
            else
            {
                txtCodigo.Focus();
            }
        }

        private void btnCantidad_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            tecladoNumerico numerico = new tecladoNumerico();
            if (numerico.ShowDialog() == DialogResult.OK)
            {
                // This only fills the box, using the current culture's decimal format that
                // decimal.TryParse later reads back; saving still needs Enter or Guardar.
                txtCantidad.Text = tecladoNumerico.cantidad_capturada.ToString();
            }
            txtCantidad.Focus();
        }

        private void btnGuardar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            guarda_conteo();
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Index 0 is Salir; index 1 toggles the on-screen keyboard.
            if (menu.SelectedIndex == 0)
            {
                teclado.Enabled = false;
                // Setting DialogResult closes the screen when it was opened as a dialog.
                DialogResult = DialogResult.OK;
            }
            else if (menu.SelectedIndex == 1)
            {
                // Resetting the selection lets the same item raise SelectionChanged again on the
                // next tap.
                menu.SelectedIndex = -1;
                teclado.Enabled = !teclado.Enabled;
            }
        }
    }
}
