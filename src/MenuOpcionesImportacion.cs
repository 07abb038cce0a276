/*
 * Shows a small modal menu where the user picks an import source, CSV file or server, from two
 * grouped radio buttons, then opens the matching import form as a nested dialog. The nested
 * dialog's OK becomes this menu's OK and any other result becomes Cancel, so the caller sees a
 * single result. Checking the server option shows an extra message label.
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
    public partial class MenuOpcionesImportacion : NonFullscreenForm
    { 
        public MenuOpcionesImportacion()
        {
            InitializeComponent();
        }

        private void inventarios_lista_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnAceptar_Click(object sender, UIMouseEventArgs e)
        {
            // The group holds only these two options, so an unchecked CSV option means the server
            // option is chosen.
            if (radioCSV.Checked)
            {
                PanelImportacionCsv formularioCSV = new PanelImportacionCsv();
                // Setting DialogResult on a modal form closes it, so this menu closes as soon as
                // the nested form returns.
                if (formularioCSV.ShowDialog() == DialogResult.OK)
                    DialogResult = DialogResult.OK;
                else
                    DialogResult = DialogResult.Cancel;
                formularioCSV.Dispose();
            }
            else
            {
                PanelImportacionServidor formularioServidor = new PanelImportacionServidor();
                if (formularioServidor.ShowDialog() == DialogResult.OK)
                    DialogResult = DialogResult.OK;
                else
                    DialogResult = DialogResult.Cancel;
                formularioServidor.Dispose();
            }
        }

        private void btn_cancelar_Click(object sender, UIMouseEventArgs e)
        {

        }

        private void btn_cancelar_Click_1(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void radioServidor_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck of the server option, so switching back to CSV hides
            // the message again.
            if (radioServidor.Checked == true)
                lblMensaje.Visible = true;
            else
                lblMensaje.Visible = false;
        }

    }

}
