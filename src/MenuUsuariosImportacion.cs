/*
 * Shows the same CSV-or-server menu for user import. Accept has no action here, so only cancel
 * closes the form, while the server option toggles a message label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlServerCe;


using Resco.Controls.OutlookControls;
using Resco.Controls.CommonControls;

using Microsoft.WindowsCE.Forms;
using Resco.Controls.AdvancedList;
using Resco.UIElements;


namespace SSMWM
{
    public partial class MenuUsuariosImportacion : NonFullscreenForm
    { 
        public MenuUsuariosImportacion()
        {
            InitializeComponent();
        }

        private void inventarios_lista_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnAceptar_Click(object sender, UIMouseEventArgs e)
        {
        }

        private void btn_cancelar_Click_1(object sender, UIMouseEventArgs e)
        {
            // Clears the static exportaCSV flag before closing with Cancel. The flag is shared by
            // every instance and outlives this form.
            exportaCSV = false;
            DialogResult = DialogResult.Cancel;
        }

        private void radioServidor_CheckedChanged(object sender, EventArgs e)
        {
            if (radioServidor.Checked == true)
                lblMensaje.Visible = true;
            else
                lblMensaje.Visible = false;
        }

    }

}
