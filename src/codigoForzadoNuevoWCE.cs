/*
 * Asks the user whether a scanned code missing from the catalog should be saved as a forced code,
 * and collects a short description for it. The result leaves the form in two ways: DialogResult
 * (OK or Cancel) and the static nombre_codigo_forzado, which is set only on OK. The on-screen
 * keyboard (teclado) can be turned on or off from a button or from the bottom toolbar.
 */
using System;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Microsoft.WindowsCE.Forms;
using Resco.Controls.SmartGrid;
using Resco.UIElements;
using Resco.UIElements.Controls;

namespace SSMWM
{
    // Define a form class  
    public partial class CodigoForzadoNuevoWCE : Form
    {
        ConexionBD llamaSQLCE;
        ConexionBD llamaMySQL;
        /// <summary>
        /// Being static, nombre_codigo_forzado keeps its value across instances. The constructor
        /// does not clear it, so after a Cancel it still holds the previous saved name.
        /// </summary>
        public static string nombre_codigo_forzado = null, id_codigo_forzado;
        string codigo_recibido;

        public CodigoForzadoNuevoWCE(string codigo_leido)
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            codigo_recibido = codigo_leido;
            lblInstrucciones.Text = "El código " + codigo_recibido + " no está registrado en el catálogo.\n¿Deseas agregarle una descripción breve y guardarlo como código forzado?";
            txtDato.Focus();
        }

        private void btnCancelar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnTeclado_Click(object sender, UIMouseEventArgs e)
        {
            // Each branch gives focus back to txtDato so that keystrokes keep going to the
            // description.
            if (teclado.Enabled == false)
            {
                teclado.Enabled = true;
                txtDato.Focus();
            }
            else
            {
                teclado.Enabled = false;
                txtDato.Focus();
            }
        }

        private void uiElementPanelControl2_Click(object sender, EventArgs e)
        {

        }

        private void txtAlmacen_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnGuardar_Click(object sender, UIMouseEventArgs e)
        {
            // The check runs on the trimmed text, so input of "   " counts as empty and gets the
            // default name.
            if (string.IsNullOrEmpty(txtDato.Text.Trim()))
            {
                nombre_codigo_forzado = "Código forzado";
            }
            else
            {
                // Single quotes are doubled so the name can sit inside a quoted SQL string. Text of
                // only spaces took the default name above.
                nombre_codigo_forzado = txtDato.Text.Replace("'", "''").Trim();
            }
            // Setting DialogResult ends the dialog, and it runs only after nombre_codigo_forzado
            // has been filled.
            this.DialogResult = DialogResult.OK;
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void menu_Click(object sender, EventArgs e)
        {

        }

        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            // This handler turns the keyboard off before closing, while btnCancelar_Click closes
            // without touching it.
            teclado.Enabled = false;
            this.DialogResult = DialogResult.Cancel;
        }

        private void menu_SelectionChanged_1(object sender, EventArgs e)
        {
            // Only the toolbar item at index 1, the one with the keyboard icon, toggles the
            // keyboard. Other selections do nothing here.
            if (menu.SelectedIndex == 1)
            {
                if (teclado.Enabled == false)
                {
                    teclado.Enabled = true;
                }
                else
                {
                    teclado.Enabled = false;
                }
            }
        }
    }
}
