/*
 * Lets the user pick a CSV or text file and loads its rows into the catalogo table of the SQL CE
 * database reached through ConexionBD. btnBuscar_Click stores the chosen path in nombre_catalogo,
 * counts its lines and sizes the progress bar. btnImportar_Click then runs importarCSV, which
 * reads that same path again, so the browse step must come first or the import stops with a
 * prompt. The chkEliminar checkbox picks between two modes: replacing the whole catalogue in one
 * transaction, or adding only rows whose sku is not yet stored. The Closing handler cancels any
 * close unless DialogResult is OK or No, and the exit menu item and the messages set that value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Microsoft.WindowsCE.Forms;
using System.Data.SqlServerCe;
using Resco.Controls.SmartGrid;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using MySql.Data.MySqlClient;
using Resco.Controls.MessageBox;
using System.IO.Ports;
using System.Text.RegularExpressions;
using Resco.UIElements;
using System.Drawing.Imaging;

namespace SSMWM
{
    public class PanelImportacionCsv : Form
    {

        /// <summary>
        /// Only this connection is opened and closed during the import, and it also supplies the
        /// product count checked in the constructor.
        /// </summary>
        ConexionBD llamaSQLCE;
        ConexionBD llamaMySQL;
        /// <summary>
        /// Path chosen in the browse dialog; importarCSV treats null or empty as no file selected
        /// and asks for one.
        /// </summary>
        string nombre_catalogo;
        /// <summary>
        /// Line count of the chosen file, computed twice: from 0 in btnBuscar_Click for the label,
        /// and from 1 in importarCSV for the progress bar maximum.
        /// </summary>
        int numero_lineas;

        private System.ComponentModel.IContainer components;
        private Microsoft.WindowsCE.Forms.InputPanel teclado;
        private Resco.Controls.CommonControls.ToolbarControl menu;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem4;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem5;
        private Resco.Controls.CommonControls.ToolbarItem toolbarItem6;
        private System.Windows.Forms.ProgressBar ProgressBar1;
        private System.Windows.Forms.Label label3;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private Resco.UIElements.UIButton btnBuscar;
        private Resco.UIElements.UILabel uiLabel2;
        private Resco.UIElements.UILabel lblArchivo;
        private Resco.UIElements.UIButton btnImportar;
        private Resco.UIElements.UIButton btnTutorial;
        private Resco.UIElements.UICheckBox chkEliminar;
        private Resco.UIElements.UILabel lblMensaje;
        private Resco.UIElements.UILabel uiLabel1;

        public PanelImportacionCsv()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            this.nombre_catalogo = "";

            // InitializeComponent hides the checkbox and its message but starts the box checked,
            // so with an empty catalogue the options stay hidden and the import still takes the
            // delete-and-replace path.
            if (llamaSQLCE.nProductos() > 0)
            {
                this.chkEliminar.Visible = true;
                this.lblMensaje.Visible = true;
            }
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Salir" item; DialogResult.No is one of the two values the Closing
            // handler lets through.
            if (menu.SelectedIndex == 0) //Regreso
            {
                this.DialogResult = DialogResult.No;
            }
        }

        void importaXLS()
        {

        }

        private void productos_admin_chr_Closing(object sender, CancelEventArgs e)
        {
            // Every close is refused unless DialogResult is OK or No, so an answer of Yes stored
            // by importarCSV does not close the form.
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.No) e.Cancel = true; //Cancela el cierre de la ventana
        }

        private OpenFileDialog archivo = new OpenFileDialog();
        private void btnBuscar_Click(object sender, UIMouseEventArgs e)
        {
            archivo.Filter = "Archivos CSV (*.csv, *.txt|*.csv;*.txt";
            archivo.InitialDirectory = DirectoriosExtras.ruta_app;
            // Cancelling the dialog clears the path, so a later import asks for a file instead of
            // using the previous one.
            if (archivo.ShowDialog() == DialogResult.OK)
            {
                nombre_catalogo = archivo.FileName;
                lblArchivo.Text = nombre_catalogo;

                //Se recupera el numero de lineas del archivo.
                StreamReader lector = new StreamReader(nombre_catalogo, System.Text.Encoding.Default, true);
                numero_lineas = 0;
                // Reads line by line only to count. A file with a header and 3 rows gives 4, and
                // the label then shows 4 − 1 = 3 products, formatted with N, which adds group
                // separators and decimals.
                while (lector.Peek() != -1) { lector.ReadLine(); numero_lineas++; }
                lector.Dispose();
                lector.Close();
                lblArchivo.Text += "\nProductos: " + String.Format("{0:N}", numero_lineas -1);
                
                this.ProgressBar1.Value = 0;
                this.ProgressBar1.Maximum = numero_lineas;
            }
            else
            {
                nombre_catalogo = null;
                lblArchivo.Text = nombre_catalogo;
                this.ProgressBar1.Value = 0;
            }
        }

        /// <summary>
        /// Checks the path, asks for confirmation, counts lines for the progress bar, then reads
        /// the file a second time and inserts each 5- or 6-column row. It stops with a message at
        /// the first row that has another column count. Every exit path after the connection opens
        /// also closes it.
        /// </summary>
        void importarCSV()
        {
            // linea rises once per header and data row, then once more before an error message.
            // With one header line and rows 2–4 valid, a bad row 5 gives 1 + 3 + 1 = 5, which
            // matches its line in the file; without the header, a bad row 4 gives 3 + 1 = 4.
            int linea = 0;
            StreamReader leerArchivo = null;

            try
            {
              
                if (string.IsNullOrEmpty(this.nombre_catalogo))
                {
                    MessageBoxEx.Show("Selecciona el catálogo a importar para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);
                    return;
                }
                else
                {
                    string mensaje = "El catálogo anterior será eliminado y se importará el seleccionado.\nEste proceso puede tardar varios minutos.\n¿Deseas continuar?";
                    // The wording follows the checkbox: one message warns that the old catalogue
                    // is deleted, the other that rows are only added.
                    if (!chkEliminar.Checked) mensaje = "Se importará el catálogo seleccionado, este proceso puede tardar varios minutos.\n¿Deseas continuar?";
                    // The Yes/No answer is stored in DialogResult. No ends the import here.
                    this.DialogResult = MessageBoxEx.Show(mensaje, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (this.DialogResult == DialogResult.No) return;

                    Cursor.Current = Cursors.WaitCursor;
                    this.ProgressBar1.Value = 0;

                    //Se lee el archivo del catalogo.
                    if (File.Exists(nombre_catalogo))
                    {
                        //Se recupera el numero lineas del archivo.
                        StreamReader lector = new StreamReader(nombre_catalogo, System.Text.Encoding.Default, true);
                        // Starts at 1, so Maximum is one more than the line count. Only data rows
                        // advance the bar: a header plus 3 rows gives Maximum 5, and the bar ends
                        // at 3.
                        this.numero_lineas = 1;
                        while (lector.Peek() != -1) { lector.ReadLine(); numero_lineas++; }
                        lector.Dispose();
                        lector.Close();
                        this.ProgressBar1.Maximum = numero_lineas;

                        //Se prepara la lectura del archivo.
                        FileStream fichero_catalogo = File.OpenRead(nombre_catalogo);
                        leerArchivo = new StreamReader(fichero_catalogo, System.Text.Encoding.Default, true);

                        //Se abre la conexion a la base de datos.
                        llamaSQLCE.AbreConSQLCE();

                        //Elimina registros del catálogo si fue seleccionada esta opcion
                        string query = "";
                        SqlCeCommand cmd;
                        SqlCeTransaction transaccion = null;
                        // The delete runs before any row is read. With it, the delete and the inserts
                        // share one transaction that commits at the end, so a stop at a malformed line
                        // or an exception keeps the old catalogue. Without it, each insert commits on
                        // its own and a stop leaves the rows inserted up to that point.
                        if (this.chkEliminar.Checked)
                        {
                            transaccion = llamaSQLCE.ConexionSQLCE.BeginTransaction();
                            query = "DELETE FROM catalogo;";
                            cmd = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                            cmd.Transaction = transaccion;
                           cmd.ExecuteNonQuery();
                           cmd.Dispose();
                        }

                        //Se analiza cada línea del archivo.
                        string sku = "";
                        string barras_2 = "";
                        string barras_3 = "";
                        string descripcion = "";
                        string precio_venta = "0";
                        decimal cantidad_teorica = 0;
                        while (!leerArchivo.EndOfStream)
                        {
                            string linea_original = leerArchivo.ReadLine();
                            //Se quitan los signos $ y las comillas simples.
                            Regex regex = new Regex(@"[$']");
                            string linea_procesada = regex.Replace(linea_original, "");

                            // Header lines are skipped only on an exact match after $ and ' are
                            // stripped. A header with other spelling, case or spacing goes through
                            // the column check like any data row. Skipped headers advance linea but
                            // not the progress bar.
                            if (linea_procesada != "codigo_1,codigo_2,codigo_3,descripcion,precio_venta" &&
                                linea_procesada != "Codigo1,Codigo2,Codigo3,Descripcion,PrecioVenta" &&
                                linea_procesada != "Codigo1,Codigo2,Codigo3,Descripcion,PrecioVenta,CantidadTeorica")
                            {
                                // A comma splits only when an even number of double quotes follows
                                // it up to the end of the line, which means it lies outside any
                                // quoted pair. For example, A1,,,"Caja, grande",10 gives 5 fields,
                                // and the quotes are stripped later.
                                string[] datos = System.Text.RegularExpressions.Regex.Split(linea_procesada, ",(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)"); //Ignoran las comas dentro de comillas dobles.

                                // Five columns are accepted too. The sixth read below then fails
                                // on the index and the catch sets cantidad_teorica to 0.
                                if(datos.Length == 5 || datos.Length == 6)
                                {
                                    //Se recuperan los valores de cada columna.
                                    try { sku = datos[0].Trim().Replace("\"", ""); } catch { sku = ""; }
                                    try { barras_2 = datos[1].Trim().Replace("\"", ""); } catch { barras_2 = ""; }
                                    try { barras_3 = datos[2].Trim().Replace("\"", ""); } catch { barras_3 = ""; }
                                    try {
                                        descripcion = datos[3].Trim().Replace("\"", "");
                                } catch { descripcion = ""; }
                                    // An empty or all-blank description field is stored as a fixed
                                    // placeholder text.
                                    if (string.IsNullOrEmpty(descripcion)) 
                                        descripcion = "Producto sin descripcion";
                                    try{
                                        // The price is kept as the trimmed text and passed to the
                                        // insert as a string. Text that decimal.Parse rejects with
                                        // the current culture becomes "0". Any value equal to
                                        // zero, such as "0.00", is also normalised to "0".
                                        precio_venta = datos[4].Trim().Replace("\"", "");
                                        if (decimal.Parse(precio_venta) == 0) precio_venta = "0";
                                    }catch { precio_venta = "0"; }
                                    // A missing sixth column or text that will not convert both
                                    // give 0.
                                    try { cantidad_teorica = Convert.ToDecimal(datos[5].Trim().Replace("\"", "")); } catch { cantidad_teorica = 0; }

                                    //Se evalua si es para eliminar o actualizar catálogo.
                                    if (!this.chkEliminar.Checked)
                                    {
                                        // Add-only mode checks each sku against the table. Because
                                        // every insert commits right away, a sku repeated later in
                                        // the same file finds the first copy and is skipped.
                                        query = "SELECT COUNT(id_producto) AS total FROM catalogo WHERE sku=@sku;";
                                        cmd = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                                        cmd.Parameters.AddWithValue("@sku", sku);
                                        int total_skus = Convert.ToInt32(cmd.ExecuteScalar());
                                        if (total_skus == 0)
                                        {//Si existe el sku lo saltea y solo inserta los nuevos.
                                            query = "INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica, codigo4) " +
                                                "VALUES (@sku, @barras_2, @barras_3, @descripcion, @precio, @cantidad_teorica, '');";
                                            
                                            cmd = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                                            cmd.Parameters.AddWithValue("@sku", sku);
                                            cmd.Parameters.AddWithValue("@barras_2", barras_2);
                                            cmd.Parameters.AddWithValue("@barras_3", barras_3);
                                            cmd.Parameters.AddWithValue("@descripcion", descripcion);
                                            cmd.Parameters.AddWithValue("@precio", precio_venta);
                                            cmd.Parameters.AddWithValue("@cantidad_teorica", cantidad_teorica);
                                            cmd.ExecuteNonQuery();
                                            cmd.Dispose();
                                        }
                                    }
                                    else
                                    {
                                        // Replace mode does no existence check, since the table
                                        // was emptied at the start. A sku repeated in the file
                                        // gets one insert attempt per row.
                                        query = "INSERT INTO catalogo (sku, barras_2, barras_3, descripcion, precio, cantidad_teorica, codigo4) " +
                                                "VALUES (@sku, @barras_2, @barras_3, @descripcion, @precio, @cantidad_teorica, '');";
                                        cmd = new SqlCeCommand(query, llamaSQLCE.ConexionSQLCE);
                                        // Enlisting in the transaction ties each insert to the
                                        // earlier DELETE, so they commit or are kept back
                                        // together.
                                        cmd.Transaction = transaccion;
                                        cmd.Parameters.AddWithValue("@sku", sku);
                                        cmd.Parameters.AddWithValue("@barras_2", barras_2);
                                        cmd.Parameters.AddWithValue("@barras_3", barras_3);
                                        cmd.Parameters.AddWithValue("@descripcion", descripcion);
                                        cmd.Parameters.AddWithValue("@precio", precio_venta);
                                        cmd.Parameters.AddWithValue("@cantidad_teorica", cantidad_teorica);
                                        cmd.ExecuteNonQuery();
                                        cmd.Dispose();
                                    }
                                    linea++;
                                    // Only accepted data rows move the bar. Header lines advance
                                    // linea alone.
                                    this.ProgressBar1.Value += 1;
                                }
                                else
                                {
                                    // linea now equals this row's position in the file, counting
                                    // headers, so the message points at the failing line.
                                    linea++;
                                    //Se cierran los accesos a los archivos.
                                    leerArchivo.Dispose();
                                    leerArchivo.Close();
                                    llamaSQLCE.CierraConSQLCE();
                                    sonidosAlertas.suenaAlerta();
                                    Cursor.Current = Cursors.Default;
                                    MessageBoxEx.Show("¡El archivo del catálogo no tiene el formato correcto! La línea " + linea + " tiene " + datos.Length + " columnas, verifícalo por favor.");
                                    return;
                                }
                            }
                            else linea++;
                        }

                        //Se cierran los accesos a los archivos.
                        leerArchivo.Dispose();
                        leerArchivo.Close();
                        // The transaction exists only in replace mode. Committing here makes the
                        // delete and every insert permanent at once.
                        if (transaccion != null) transaccion.Commit();
                        llamaSQLCE.CierraConSQLCE();

                        Cursor.Current = Cursors.Default;
                        sonidosAlertas.suenaExito();
                        // The OK answer is stored in DialogResult, and that is one of the values
                        // the Closing handler accepts.
                        this.DialogResult = MessageBoxEx.Show("El catálogo fue importado exitosamente", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                    }
                    else
                    {
                        // Reached when the file is gone between browsing and importing. Nothing
                        // has been read and nothing is inserted.
                        llamaSQLCE.CierraConSQLCE();
                        Cursor.Current = Cursors.Default;
                        MessageBoxEx.Show("El archivo con los datos no fue encontrado, verifícalo por favor.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    }
                }

            }
            catch (Exception ex)
            {
                linea++;
                //Se cierra la conexion a la base de datos y el archivo.
                llamaSQLCE.CierraConSQLCE();
                // leerArchivo is still null when the exception happens before the reading stream
                // is opened, for example while counting lines.
                if (leerArchivo != null) leerArchivo.Close();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show("Error en la línea " + linea + " del archivo: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        void importaCSV2()
        {
            using (FileStream stream = File.Open(this.nombre_catalogo, FileMode.Open, FileAccess.Read))
            {
            }
      
        }

        private void btnImportar_Click(object sender, UIMouseEventArgs e)
        {
            // The import runs synchronously on the UI thread. Only the wait cursor and the
            // progress bar changes show activity until it returns.
            importarCSV();
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {

        }

        private void btnTutorial_Click(object sender, UIMouseEventArgs e)
        {
            // Opens the instructions form modally. The success sound plays only when that form
            // returns OK.
            PanelImportacionInstrucciones panelImportacionInstrucciones = new PanelImportacionInstrucciones();
            if (panelImportacionInstrucciones.ShowDialog() == DialogResult.OK)
            {
                sonidosAlertas.suenaExito();
            }
        }

        private void uiButton5_Click(object sender, UIMouseEventArgs e)
        {

        }

        private void chk_solicitar_ubicacion_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkEliminar_CheckedChanged(object sender, EventArgs e)
        {
            // The label is visible only when the constructor found existing products, but its text
            // tracks the checkbox either way.
            if (chkEliminar.Checked) this.lblMensaje.Text = "El catálogo existente será eliminado y reemplazado por el seleccionado";
            else this.lblMensaje.Text = "El catálogo existente no será eliminado y se insertarán los nuevos registros en caso de no existir";
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the InputPanel created in InitializeComponent. The other controls
            // are released through the form's base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the toolbar is docked at the bottom, the progress bar just above it,
        /// the title at the top, and the element panel fills the rest. chkEliminar starts checked
        /// and hidden, and lblMensaje starts hidden with the replace wording that matches that
        /// checked state.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelImportacionCsv));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.menu = new Resco.Controls.CommonControls.ToolbarControl();
            this.toolbarItem4 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem5 = new Resco.Controls.CommonControls.ToolbarItem();
            this.toolbarItem6 = new Resco.Controls.CommonControls.ToolbarItem();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.btnBuscar = new Resco.UIElements.UIButton();
            this.uiLabel2 = new Resco.UIElements.UILabel();
            this.lblArchivo = new Resco.UIElements.UILabel();
            this.btnImportar = new Resco.UIElements.UIButton();
            this.btnTutorial = new Resco.UIElements.UIButton();
            this.lblMensaje = new Resco.UIElements.UILabel();
            this.chkEliminar = new Resco.UIElements.UICheckBox();
            this.uiLabel1 = new Resco.UIElements.UILabel();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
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
            this.menu.Location = new System.Drawing.Point(0, 452);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(640, 28);
            this.menu.StretchBackgroundImage = true;
            this.menu.TabIndex = 266;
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
            this.toolbarItem4.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem4.Name = "toolbarItem4";
            this.toolbarItem4.StretchImage = true;
            this.toolbarItem4.Text = "Salir";
            this.toolbarItem4.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnly;
            // 
            // toolbarItem5
            // 
            this.toolbarItem5.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem5.CustomSize = new System.Drawing.Size(40, 28);
            this.toolbarItem5.ForeColor = System.Drawing.Color.White;
            this.toolbarItem5.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem5.ImagePressed")));
            this.toolbarItem5.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem5.Name = "toolbarItem5";
            this.toolbarItem5.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnly;
            // 
            // toolbarItem6
            // 
            this.toolbarItem6.BackColor = System.Drawing.Color.Transparent;
            this.toolbarItem6.CustomSize = new System.Drawing.Size(100, 28);
            this.toolbarItem6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.toolbarItem6.ForeColor = System.Drawing.Color.White;
            this.toolbarItem6.ImageAlignment = Resco.Controls.CommonControls.Alignment.BottomCenter;
            this.toolbarItem6.ImagePressed = ((System.Drawing.Bitmap)(resources.GetObject("toolbarItem6.ImagePressed")));
            this.toolbarItem6.ItemSizeType = Resco.Controls.CommonControls.ToolbarItemSizeType.ByCustomSize;
            this.toolbarItem6.Name = "toolbarItem6";
            this.toolbarItem6.StretchImage = true;
            this.toolbarItem6.ToolbarItemBehavior = Resco.Controls.CommonControls.ToolbarItemBehaviorType.HighlightOnly;
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar1.Location = new System.Drawing.Point(0, 436);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(640, 16);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(640, 16);
            this.label3.Text = "IMPORTACIÓN DE CATÁLOGO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.Children.Add(this.btnBuscar);
            this.uiElementPanelControl1.Children.Add(this.uiLabel2);
            this.uiElementPanelControl1.Children.Add(this.lblArchivo);
            this.uiElementPanelControl1.Children.Add(this.btnImportar);
            this.uiElementPanelControl1.Children.Add(this.btnTutorial);
            this.uiElementPanelControl1.Children.Add(this.lblMensaje);
            this.uiElementPanelControl1.Children.Add(this.chkEliminar);
            this.uiElementPanelControl1.Children.Add(this.uiLabel1);
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Location = new System.Drawing.Point(0, 16);
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 420);
            this.uiElementPanelControl1.TabIndex = 293;
            // 
            // btnBuscar
            // 
            this.btnBuscar.AutoEllipsis = true;
            this.btnBuscar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBuscar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnBuscar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnBuscar.BorderColor = System.Drawing.Color.DimGray;
            this.btnBuscar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnBuscar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnBuscar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnBuscar.ForeColor = System.Drawing.Color.Black;
            this.btnBuscar.Image = ImageManager1.GetImage("Botones.icons8-search-16");
            this.btnBuscar.IsFocusable = false;
            this.btnBuscar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 6, 22, 162, 0, 216, 24);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnBuscar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnBuscar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnBuscar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnBuscar.RoundedCornerRadius = 3;
            this.btnBuscar.TabIndex = 8;
            this.btnBuscar.Text = "Buscar";
            this.btnBuscar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnBuscar_Click);
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = false;
            this.uiLabel2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.uiLabel2.ForeColor = System.Drawing.Color.Black;
            this.uiLabel2.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 1, 0, 0, 238, 21);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.TabIndex = 3;
            this.uiLabel2.Text = "Paso 1: Selecciona el archivo CSV del catálogo";
            this.uiLabel2.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // lblArchivo
            // 
            this.lblArchivo.AutoSize = false;
            this.lblArchivo.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lblArchivo.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.lblArchivo.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 7, 49, 229, 0, 238, 27);
            this.lblArchivo.Name = "lblArchivo";
            this.lblArchivo.TabIndex = 3;
            this.lblArchivo.Text = "-";
            this.lblArchivo.TextAlignment = Resco.Drawing.Alignment.BottomLeft;
            // 
            // btnImportar
            // 
            this.btnImportar.AutoEllipsis = true;
            this.btnImportar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnImportar.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnImportar.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnImportar.BorderColor = System.Drawing.Color.DimGray;
            this.btnImportar.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnImportar.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnImportar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.btnImportar.ForeColor = System.Drawing.Color.Black;
            this.btnImportar.Image = ImageManager1.GetImage("Botones.icons8-import-16");
            this.btnImportar.IsFocusable = false;
            this.btnImportar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 11, 162, 412, 0, 217, 24);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnImportar.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnImportar.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnImportar.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnImportar.RoundedCornerRadius = 3;
            this.btnImportar.TabIndex = 8;
            this.btnImportar.Text = "Paso 2: Iniciar importación";
            this.btnImportar.Click += new Resco.UIElements.UIMouseEventHandler(this.btnImportar_Click);
            // 
            // btnTutorial
            // 
            this.btnTutorial.BackColor = System.Drawing.Color.Transparent;
            this.btnTutorial.BackgroundGradient = new Resco.Drawing.GradientColor(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 243, 224), System.Drawing.Color.FromArgb(255, 243, 224), System.Drawing.Color.FromArgb(255, 243, 224), 50, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnTutorial.BackgroundImageLayout = Resco.UIElements.ImageLayout.None;
            this.btnTutorial.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.btnTutorial.DisabledBackground.BorderColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btnTutorial.FocusedBackground.BorderColor = System.Drawing.Color.Transparent;
            this.btnTutorial.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnTutorial.ForeColor = System.Drawing.Color.Black;
            this.btnTutorial.Image = ImageManager1.GetImage("Botones.icons8-check-16");
            this.btnTutorial.IsFocusable = false;
            this.btnTutorial.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 11, 226, 12, 0, 217, 30);
            this.btnTutorial.Name = "btnTutorial";
            this.btnTutorial.PressedBackground.BackColor = System.Drawing.Color.Transparent;
            this.btnTutorial.PressedBackground.BorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btnTutorial.PressedBackground.Gradient = new Resco.Drawing.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Drawing.FillDirection.Vertical);
            this.btnTutorial.PressedBackground.ImageLayout = Resco.UIElements.ImageLayout.Center;
            this.btnTutorial.RoundedCornerRadius = 3;
            this.btnTutorial.TabIndex = 8;
            this.btnTutorial.TabStop = false;
            this.btnTutorial.Text = "O da clic aquí para consultarlo";
            this.btnTutorial.Click += new Resco.UIElements.UIMouseEventHandler(this.btnTutorial_Click);
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = false;
            this.lblMensaje.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.lblMensaje.BorderColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblMensaje.BorderThickness = 1;
            this.lblMensaje.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.lblMensaje.ImageAlignment = Resco.Drawing.Alignment.BottomRight;
            this.lblMensaje.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 11, 105, 412, 0, 217, 51);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.TabIndex = 13;
            this.lblMensaje.Text = "El catálogo existente será eliminado y reemplazado por el seleccionado";
            this.lblMensaje.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            this.lblMensaje.TextImageRelation = Resco.UIElements.TextImageRelation.ImageBeforeText;
            this.lblMensaje.Visible = false;
            // 
            // chkEliminar
            // 
            this.chkEliminar.CheckState = Resco.UIElements.CheckState.Checked;
            this.chkEliminar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
            this.chkEliminar.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 7, 76, 49, 0, 184, 29);
            this.chkEliminar.Name = "chkEliminar";
            this.chkEliminar.RoundedCornerRadius = 2;
            this.chkEliminar.TabIndex = 20;
            this.chkEliminar.Text = "Eliminar el catálogo existente";
            this.chkEliminar.Visible = false;
            this.chkEliminar.CheckedChanged += new System.EventHandler(this.chkEliminar_CheckedChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = false;
            this.uiLabel1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular);
            this.uiLabel1.ForeColor = System.Drawing.Color.FromArgb(249, 49, 84);
            this.uiLabel1.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Top, 0, 188, 0, 0, 238, 35);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.TabIndex = 3;
            this.uiLabel1.Text = "Puedes consultar el tutorial de importación en YouTube: https://youtu.be/VIDEO_ID";
            this.uiLabel1.TextAlignment = Resco.Drawing.Alignment.TopLeft;
            // 
            // PanelImportacionCsv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.uiElementPanelControl1);
            this.Controls.Add(this.ProgressBar1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.menu);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "panelImportacionCsv";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Closing += new System.ComponentModel.CancelEventHandler(this.productos_admin_chr_Closing);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);
        }
    }
}
