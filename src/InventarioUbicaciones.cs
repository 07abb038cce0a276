/*
 * Shows the caller's DataTable as a list of locations and returns the user's choice through
 * DialogResult and the static ubicacionSeleccionada. Pressing a row's button cell stores that
 * cell's value and closes with OK. The toolbar closes either with Cancel or with OK and an empty
 * selection. Closing is cancelled unless DialogResult is OK or Cancel, so these handlers are the
 * only ways to close the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using OpenNETCF.Windows.Forms;
using System.Net.Sockets;


namespace SSMWM
{
    /// <summary>
    /// Pantalla que sirve para informar el stock realizado en diferentes ubicaciones del almacen
    /// </summary>
    public partial class InventarioUbicaciones : Form
    {
        String usuarioSeleccionado = "";
        String almacenSeleccionado = "";
        /// <summary>
        /// Static, so all instances share it; the constructor clears it so a value from an earlier
        /// form is not read back.
        /// </summary>
        public static String ubicacionSeleccionada = "";

        ConexionBD llamaSQLCE;
        ConexionBD llamaMySQL;

        //Inicializa el formulario y añade las propiedades que necesita
        public InventarioUbicaciones(DataTable dT, String usuario, String almacen)
        {
            InitializeComponent();
            this.llamaSQLCE = new ConexionBD();
            this.llamaMySQL = new ConexionBD();

            this.usuarioSeleccionado = usuario;
            this.almacenSeleccionado = almacen;
            ubicacionSeleccionada = "";

            this.lstDatos.DataSource = dT;
        }

        private void inventarios_lista_Closing(object sender, CancelEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK && this.DialogResult != DialogResult.Cancel)
            {
                e.Cancel = true;
            }
        }

        private void lstDatos_ButtonClick(object sender, CellEventArgs e)
        {
            switch (e.CellIndex)
            {
                // Index 2 is the button cell, the third cell of the selected-row template after
                // col0 and col2. e.CellData is that button's bound column value.
                case 2: //boton aceptar
                    ubicacionSeleccionada = e.CellData.ToString();
                    String cantidad = e.DataRow["cantidad"].ToString();

                    this.DialogResult = DialogResult.OK;
                    break;
                default:
                    break;
            }
        }


        private void inventarios_lista_Load(object sender, EventArgs e)
        {

        }

        

        private void lstDatos_DataLoaded(object sender, DataLoadedEventArgs e)
        {

        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
           
        }

        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            switch (menu.SelectedIndex)
            {
                case 0:
                    this.DialogResult = DialogResult.Cancel;
                    break;

                case 2: //añadir nuevo codigo
                    // OK with an empty value sets this item apart both from picking a row, which
                    // fills the value, and from Cancel.
                    ubicacionSeleccionada = "";
                    this.DialogResult = DialogResult.OK;
                    break;
                // Item 1 sets no result, so the form stays open.
                case 1:
                    break;
            }
        }

    }
}
