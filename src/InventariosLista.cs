/*
 * Shows the inventories in the MySQL table that are not flagged as deleted and lets the user pick
 * one. The form loads the rows when it opens. The user then either presses a row's button, which
 * stores that inventory's values in the static fields and closes with OK, or goes back with
 * Cancel. A load error or an empty result also closes the form with Cancel. The Closing handler
 * blocks any other way of closing, so callers always get OK or Cancel.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;
using MySql.Data.MySqlClient;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;

namespace SSMWM
{
    /// <summary>
    /// Summary description for inventarios_lista.
    /// </summary>
    public class InventariosLista : NonFullscreenForm 
    { 
        private ConexionBD llamaSQLCE;
        private ConexionBD llamaMySQL;
        /// <summary>
        /// These statics keep the last inventory chosen, across all instances of the form. They are
        /// written only on the OK path, so after a Cancel they keep their earlier values.
        /// </summary>
        public static String id_inventario = "";
        public static String nombre_inventario = "";
        public static decimal inicio_conteo = 0;
        public static decimal fin_conteo = 0;
        private System.ComponentModel.IContainer components;
        private InputPanel teclado;
        private Label lblTotal;
        private RowTemplate vista_seleccionada;
        private TextCell col0;
        private TextCell col1;
        private TextCell col2;
        private ButtonCell btn_ver;
        private ButtonCell btn_cancelar;
        private RowTemplate primera_vista;
        private TextCell cel_nombre_inventario;
        private TextCell cel_nombre_usuario;
        private TextCell cel_fecha_creacion;
        private RowTemplate cabecera;
        private TextCell textCell2;
        private TextCell textCell3;
        private TextCell textCell1;
        private SeparatorCell separatorCell1;
        private AdvancedList lstDatos;
        private Resco.Controls.OutlookControls.ImageButton btn_regresar;
        private TextCell textCell4;
        private TextCell textCell5;


        public InventariosLista()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
        }
        /// <summary>
        /// Opens the connection, hands the query to the list's connector and loads the rows, then
        /// closes the connection. On any exception it closes the connection, empties the list,
        /// shows the message and sets Cancel, which ends the dialog.
        /// </summary>
        private void carga_datos_tabla()
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;

                llamaMySQL.AbreConMySQL();
                String query = "SELECT nombre_inventario,sucursal,id_inventario,nombre_usuario,fecha_creacion,inicio_conteo,fin_conteo FROM inventarios WHERE eliminado='0'";
                MySqlCommand comando = new MySqlCommand(query, llamaMySQL.ConexionMySQL);
                lstDatos.DbConnector.Command = comando;
              
                // Once loading finishes, lstDatos_DataLoaded checks whether any rows arrived.
                lstDatos.LoadData();
                llamaMySQL.CierraConMySQL();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                llamaMySQL.CierraConMySQL();
                lstDatos.DataRows.Clear();
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(ex.Message, "Error");
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                return;
            }
        }

        /// <summary>
        /// Cancels every close request unless DialogResult is already OK or Cancel, so the form
        /// only ends through the paths in the code below.
        /// </summary>
        private void inventarios_lista_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DialogResult != DialogResult.OK && DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void lstDatos_ButtonClick(object sender, CellEventArgs e)
        {
            // Cell indexes follow vista_seleccionada's order: col0=0, col2=1, col1=2, textCell4=3,
            // textCell5=4, btn_ver=5. So only btn_ver acts here, and btn_cancelar (6, hidden) is
            // ignored.
            switch(e.CellIndex)
            {
                case 5:
                    // The id comes from the data bound to the pressed button cell. The other
                    // values are read from the row by the column names in the query.
                    id_inventario = e.CellData.ToString();
                    nombre_inventario = e.DataRow["nombre_inventario"].ToString();
                    inicio_conteo = Convert.ToDecimal(e.DataRow["inicio_conteo"]);
                    fin_conteo = Convert.ToDecimal(e.DataRow["fin_conteo"]);
                    this.DialogResult = DialogResult.OK;
                    break;
            }
        }

        private void btn_regresar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void inventarios_lista_Load(object sender, EventArgs e)
        {

            carga_datos_tabla();
        }

        private void lstDatos_DataLoaded(object sender, DataLoadedEventArgs e)
        {
            // Zero rows means there is nothing to choose, so it warns and closes with Cancel
            // instead of showing an empty list.
            if (lstDatos.DataRows.Count == 0)
            {
                MessageBoxEx.Show("No hay inventarios creados para importar, verifícalo por favor.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
            }
        }  
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventariosLista));
            this.teclado = new Microsoft.WindowsCE.Forms.InputPanel(this.components);
            this.lblTotal = new System.Windows.Forms.Label();
            this.vista_seleccionada = new Resco.Controls.AdvancedList.RowTemplate();
            this.col0 = new Resco.Controls.AdvancedList.TextCell();
            this.col2 = new Resco.Controls.AdvancedList.TextCell();
            this.col1 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell4 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell5 = new Resco.Controls.AdvancedList.TextCell();
            this.btn_ver = new Resco.Controls.AdvancedList.ButtonCell();
            this.btn_cancelar = new Resco.Controls.AdvancedList.ButtonCell();
            this.primera_vista = new Resco.Controls.AdvancedList.RowTemplate();
            this.cel_nombre_inventario = new Resco.Controls.AdvancedList.TextCell();
            this.cel_fecha_creacion = new Resco.Controls.AdvancedList.TextCell();
            this.cel_nombre_usuario = new Resco.Controls.AdvancedList.TextCell();
            this.cabecera = new Resco.Controls.AdvancedList.RowTemplate();
            this.textCell2 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell3 = new Resco.Controls.AdvancedList.TextCell();
            this.textCell1 = new Resco.Controls.AdvancedList.TextCell();
            this.separatorCell1 = new Resco.Controls.AdvancedList.SeparatorCell();
            this.lstDatos = new Resco.Controls.AdvancedList.AdvancedList();
            this.btn_regresar = new Resco.Controls.OutlookControls.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_regresar)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTotal
            // 
            this.lblTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(49)))), ((int)(((byte)(84)))));
            this.lblTotal.Name = "lblTotal";
            // 
            // vista_seleccionada
            // 
            this.vista_seleccionada.BackColor = System.Drawing.Color.NavajoWhite;
            this.vista_seleccionada.CellTemplates.Add(this.col0);
            this.vista_seleccionada.CellTemplates.Add(this.col2);
            this.vista_seleccionada.CellTemplates.Add(this.col1);
            this.vista_seleccionada.CellTemplates.Add(this.textCell4);
            this.vista_seleccionada.CellTemplates.Add(this.textCell5);
            this.vista_seleccionada.CellTemplates.Add(this.btn_ver);
            this.vista_seleccionada.CellTemplates.Add(this.btn_cancelar);
            resources.ApplyResources(this.vista_seleccionada, "vista_seleccionada");
            this.vista_seleccionada.Name = "vista_seleccionada";
            // 
            // col0
            // 
            resources.ApplyResources(this.col0, "col0");
            this.col0.CellSource.ColumnName = ((string)(resources.GetObject("col0.CellSource")));
            this.col0.DesignName = "col0";
            this.col0.Name = "nombre_inventario";
            // 
            // col2
            // 
            resources.ApplyResources(this.col2, "col2");
            this.col2.CellSource.ColumnName = ((string)(resources.GetObject("col2.CellSource")));
            this.col2.DesignName = "col2";
            this.col2.Name = "fecha_creacion";
            // 
            // col1
            // 
            resources.ApplyResources(this.col1, "col1");
            this.col1.CellSource.ColumnName = ((string)(resources.GetObject("col1.CellSource")));
            this.col1.DesignName = "col1";
            this.col1.Name = "nombre_usuario";
            // 
            // textCell4
            // 
            resources.ApplyResources(this.textCell4, "textCell4");
            this.textCell4.CellSource.ColumnName = ((string)(resources.GetObject("textCell4.CellSource")));
            this.textCell4.DesignName = "textCell4";
            this.textCell4.Name = "cel_inicio_conteo";
            this.textCell4.Visible = false;
            // 
            // textCell5
            // 
            resources.ApplyResources(this.textCell5, "textCell5");
            this.textCell5.CellSource.ColumnName = ((string)(resources.GetObject("textCell5.CellSource")));
            this.textCell5.DesignName = "textCell5";
            this.textCell5.Name = "cel_fin_conteo";
            this.textCell5.Visible = false;
            // 
            // btn_ver
            // 
            this.btn_ver.AutoTransparent = true;
            this.btn_ver.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_ver.Border = Resco.Controls.AdvancedList.BorderType.None;
            this.btn_ver.BorderColor = System.Drawing.Color.Transparent;
            this.btn_ver.CellSource.ColumnName = ((string)(resources.GetObject("btn_ver.CellSource")));
            this.btn_ver.DesignName = "btn_ver";
            resources.ApplyResources(this.btn_ver, "btn_ver");
            this.btn_ver.Name = "btn_ver";
            this.btn_ver.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_ver.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_ver.PressedForeColor = System.Drawing.Color.Black;
            this.btn_ver.Selectable = true;
            // 
            // btn_cancelar
            // 
            this.btn_cancelar.AutoTransparent = true;
            this.btn_cancelar.BackColor = System.Drawing.Color.AntiqueWhite;
            this.btn_cancelar.Border = Resco.Controls.AdvancedList.BorderType.None;
            this.btn_cancelar.BorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.CellSource.ColumnName = ((string)(resources.GetObject("btn_cancelar.CellSource")));
            this.btn_cancelar.DesignName = "btn_cancelar";
            resources.ApplyResources(this.btn_cancelar, "btn_cancelar");
            this.btn_cancelar.ImageDefaultVGA = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImageDefaultVGA")));
            this.btn_cancelar.ImagePressed = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImagePressed")));
            this.btn_cancelar.ImagePressedVGA = ((System.Drawing.Image)(resources.GetObject("btn_cancelar.ImagePressedVGA")));
            this.btn_cancelar.Name = "btn_cancelar";
            this.btn_cancelar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn_cancelar.PressedBorderColor = System.Drawing.Color.Transparent;
            this.btn_cancelar.PressedForeColor = System.Drawing.Color.Black;
            this.btn_cancelar.Selectable = true;
            this.btn_cancelar.Visible = false;
            // 
            // primera_vista
            // 
            this.primera_vista.BackColor = System.Drawing.Color.Gainsboro;
            this.primera_vista.CellTemplates.Add(this.cel_nombre_inventario);
            this.primera_vista.CellTemplates.Add(this.cel_fecha_creacion);
            this.primera_vista.CellTemplates.Add(this.cel_nombre_usuario);
            this.primera_vista.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.WhiteSmoke, System.Drawing.Color.Gainsboro, System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, Resco.Controls.AdvancedList.FillDirection.Down);
            resources.ApplyResources(this.primera_vista, "primera_vista");
            this.primera_vista.Name = "primera_vista";
            // 
            // cel_nombre_inventario
            // 
            resources.ApplyResources(this.cel_nombre_inventario, "cel_nombre_inventario");
            this.cel_nombre_inventario.CellSource.ColumnName = ((string)(resources.GetObject("cel_nombre_inventario.CellSource")));
            this.cel_nombre_inventario.DesignName = "cel_nombre_inventario";
            this.cel_nombre_inventario.Name = "nombre_inventario";
            // 
            // cel_fecha_creacion
            // 
            resources.ApplyResources(this.cel_fecha_creacion, "cel_fecha_creacion");
            this.cel_fecha_creacion.CellSource.ColumnName = ((string)(resources.GetObject("cel_fecha_creacion.CellSource")));
            this.cel_fecha_creacion.DesignName = "cel_fecha_creacion";
            this.cel_fecha_creacion.Name = "fecha_creacion";
            // 
            // cel_nombre_usuario
            // 
            resources.ApplyResources(this.cel_nombre_usuario, "cel_nombre_usuario");
            this.cel_nombre_usuario.CellSource.ColumnName = ((string)(resources.GetObject("cel_nombre_usuario.CellSource")));
            this.cel_nombre_usuario.DesignName = "cel_nombre_usuario";
            this.cel_nombre_usuario.Name = "nombre_usuario";
            // 
            // cabecera
            // 
            this.cabecera.CellTemplates.Add(this.textCell2);
            this.cabecera.CellTemplates.Add(this.textCell3);
            this.cabecera.CellTemplates.Add(this.textCell1);
            this.cabecera.CellTemplates.Add(this.separatorCell1);
            this.cabecera.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cabecera.GradientBackColor = new Resco.Controls.AdvancedList.GradientColor(System.Drawing.Color.Gray, System.Drawing.Color.DimGray, System.Drawing.Color.DimGray, System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64))))), Resco.Controls.AdvancedList.FillDirection.Down);
            resources.ApplyResources(this.cabecera, "cabecera");
            this.cabecera.Name = "cabecera";
            // 
            // textCell2
            // 
            resources.ApplyResources(this.textCell2, "textCell2");
            this.textCell2.CellSource.ConstantData = ((string)(resources.GetObject("textCell2.CellSource")));
            this.textCell2.DesignName = "textCell2";
            // 
            // textCell3
            // 
            resources.ApplyResources(this.textCell3, "textCell3");
            this.textCell3.CellSource.ConstantData = ((string)(resources.GetObject("textCell3.CellSource")));
            this.textCell3.DesignName = "textCell3";
            // 
            // textCell1
            // 
            resources.ApplyResources(this.textCell1, "textCell1");
            this.textCell1.CellSource.ConstantData = ((string)(resources.GetObject("textCell1.CellSource")));
            this.textCell1.DesignName = "textCell1";
            // 
            // separatorCell1
            // 
            this.separatorCell1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.separatorCell1.DesignName = "separatorCell1";
            resources.ApplyResources(this.separatorCell1, "separatorCell1");
            this.separatorCell1.SeparatorType = Resco.Controls.AdvancedList.SeparatorType.Separator;
            // 
            // lstDatos
            // 
            this.lstDatos.AutoSelectRow = false;
            this.lstDatos.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lstDatos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstDatos.DataRows.Clear();
            resources.ApplyResources(this.lstDatos, "lstDatos");
            this.lstDatos.DoubleBuffered = false;
            this.lstDatos.HeaderRow = new Resco.Controls.AdvancedList.HeaderRow(0, new string[] {
            resources.GetString("lstDatos.HeaderRow")});
            this.lstDatos.KeyNavigation = true;
            this.lstDatos.Name = "lstDatos";
            this.lstDatos.SelectedTemplateIndex = 2;
            this.lstDatos.ShowHeader = true;
            this.lstDatos.TabStop = false;
            this.lstDatos.TemplateIndex = 1;
            this.lstDatos.Templates.Add(this.cabecera);
            this.lstDatos.Templates.Add(this.primera_vista);
            this.lstDatos.Templates.Add(this.vista_seleccionada);
            this.lstDatos.ToolTipAllCell = true;
            this.lstDatos.TouchScrolling = true;
            this.lstDatos.TouchSensitivity = 10;
            this.lstDatos.ButtonClick += new Resco.Controls.AdvancedList.ButtonEventHandler(this.lstDatos_ButtonClick);
            this.lstDatos.DataLoaded += new Resco.Controls.AdvancedList.DataLoadedEventHandler(this.lstDatos_DataLoaded);
            // 
            // btn_regresar
            // 
            this.btn_regresar.AutoEllipsis = true;
            this.btn_regresar.BorderColor = System.Drawing.Color.Gray;
            this.btn_regresar.BorderCornerSize = 3;
            this.btn_regresar.BorderStyle = Resco.Controls.RescoBorderStyle.Single;
            resources.ApplyResources(this.btn_regresar, "btn_regresar");
            this.btn_regresar.ForeColor = System.Drawing.Color.Black;
            this.btn_regresar.GradientColors = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Gainsboro, System.Drawing.Color.LightGray, System.Drawing.Color.Silver, System.Drawing.Color.Gray, 40, 50, Resco.Controls.OutlookControls.FillDirection.Down);
            this.btn_regresar.GradientColorsPressed = new Resco.Controls.OutlookControls.GradientColor(System.Drawing.Color.Silver, System.Drawing.Color.DarkGray, System.Drawing.Color.Gray, System.Drawing.Color.DimGray, 40, 50, Resco.Controls.OutlookControls.FillDirection.Down);
            this.btn_regresar.Name = "btn_regresar";
            this.btn_regresar.PressedBorderColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_regresar.PressedForeColor = System.Drawing.Color.White;
            this.btn_regresar.Click += new System.EventHandler(this.btn_regresar_Click);
            // 
            // InventariosLista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ControlBox = false;
            this.Controls.Add(this.lstDatos);
            this.Controls.Add(this.btn_regresar);
            this.Controls.Add(this.lblTotal);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "inventariosLista";
            this.Load += new System.EventHandler(this.inventarios_lista_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.inventarios_lista_Closing);
            ((System.ComponentModel.ISupportInitialize)(this.btn_regresar)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion



       
    }
}
