/*
 * Shows a maximized, borderless settings menu in which each button on the element panel opens its
 * own modal dialog through ShowDialog, so this form waits until that dialog closes. The bottom
 * toolbar's first item closes the menu. The catalog-import path also closes it when its dialog
 * returns OK.
 */
using Resco.UIElements;
using System;
using System.Windows.Forms;


namespace SSMWM
{
    public partial class PanelControl : Form
    {
        public PanelControl()
        {
            InitializeComponent();
            this.WindowState = FormWindowState.Maximized;            
			// When General.inventario_remoto equals "1", the sync button is disabled; the designer
			// also starts it hidden.
			if(General.inventario_remoto == "1")
			{
				btn_importacion_batch.Enabled = false;
			}
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Index 0 is the "Salir" item; selecting any other item does nothing here.
            if (menu.SelectedIndex == 0)
            {
                this.Close();
                
            }
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }

        private void panel_menu_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnInventario_Click(object sender, UIMouseEventArgs e)
        {
        }

        /// <summary>
        /// Wired to btn_importacion_batch; the dialog is disposed once it closes.
        /// </summary>
        private void btnCatalogo_Click(object sender, UIMouseEventArgs e)
        {
            PanelImportacion catalogo = new PanelImportacion();
            catalogo.ShowDialog();
            catalogo.Dispose();
        }

        private void btnLicencia_Click(object sender, UIMouseEventArgs e)
        {
            PanelLicencia formLicencia = new PanelLicencia();
            DialogResult resultado = formLicencia.ShowDialog();
        }

        private void btnImpresion_Click(object sender, UIMouseEventArgs e)
        {
            PanelImpresion panelimpresora = new PanelImpresion();
            panelimpresora.ShowDialog();
        }

        private void uiButton1_Click(object sender, UIMouseEventArgs e)
        {
            PanelConfigLectura panelconfiglectura = new PanelConfigLectura();
            panelconfiglectura.ShowDialog();
        }

        /// <summary>
        /// Wired to btn_fecha.
        /// </summary>
        private void uiButton2_Click(object sender, UIMouseEventArgs e)
        {
            PanelFechaHora panelfechahora = new PanelFechaHora();
            panelfechahora.ShowDialog() ;
        }

        /// <summary>
        /// Wired to btn_servidor, which the designer starts hidden.
        /// </summary>
        private void uiButton2_Click_1(object sender, UIMouseEventArgs e)
        {
            PanelServidor panelservidor = new PanelServidor();
            panelservidor.ShowDialog();
        }
        

        /// <summary>
        /// Wired to btn_importacion_archivo; an OK result from the import options menu also closes
        /// this panel.
        /// </summary>
        private void uiButton2_Click_2(object sender, UIMouseEventArgs e)
        {
            MenuOpcionesImportacion panelImportacion = new MenuOpcionesImportacion();
            if (panelImportacion.ShowDialog() == DialogResult.OK)
            {
                this.Close();
            }
            
        }

        /// <summary>
        /// Wired to uiButton1, labelled "Usuarios".
        /// </summary>
        private void uiButton1_Click_1(object sender, UIMouseEventArgs e)
        {
            usuariosCatalogo panelUsuarios =new usuariosCatalogo();
            panelUsuarios.ShowDialog();
        }
    }
}
