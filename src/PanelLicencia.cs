/*
 * Lets the user see the current licence and activate it with a code. The constructor builds the
 * controls, then checks the licence held by licencia. If use is allowed and the activation ID
 * isn't "0", it hides the code entry and shows who the product is licensed to. Pressing Enter in
 * the code box and clicking the activate button both run validaCodigoActivacion. That method
 * checks the code, asks the server to activate it, and then reads static fields on licencia. The
 * bottom toolbar either closes the form or toggles the on-screen keyboard.
 */
using System;
using System.Windows.Forms;

using System.IO;




using System.Data.Common;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SSMWM
{
    public partial class PanelLicencia : System.Windows.Forms.Form
    {
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Replaced with a new instance on every muestraInfoLicencia call. Licence results are read
        /// from static members of licencia, not from this instance.
        /// </summary>
        private licencia claseLicencia;
        private string correo_ventas = "ventas@empresa.example";

        public PanelLicencia()
        {



            // Must run first, because muestraInfoLicencia writes to the labels and visibility of
            // controls created here.
            InitializeComponent();
            
            llamaSQLCE = new ConexionBD();
            claseLicencia = new licencia();
            muestraInfoLicencia();
            txtCodigoActivacion.Focus();

            

        }


        /// <summary>
        /// Reads the embedded JSON one token at a time and shows a message box for each token.
        /// Tokens with no value, such as StartObject or EndArray, show only their type.
        /// </summary>
        private void pruebaJson()
        {
            string json = @"{
'CPU': 'Intel',
   'PSU': '500W',
   'Drives': [
     'DVD read/writer'
     /*(broken)*/,
     '500 gigabyte hard drive',
     '200 gigabyte hard drive'
   ]
}";

            JsonTextReader reader = new JsonTextReader(new StringReader(json));
            while (reader.Read())
            {
                if (reader.Value != null)
                {
                    MessageBox.Show("Token: " + reader.TokenType + "\n Value: " + reader.Value);

                }
                else
                {
                    MessageBox.Show("Token: " + reader.TokenType);

                }
            }
        }



        private void muestraInfoLicencia()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                claseLicencia = new licencia();
                // The && short-circuits, so the activation ID is checked only when
                // consultaPermisosUso returns true.
                if (claseLicencia.consultaPermisosUso() && licencia.id_activacion != "0")
                {
                    lbl_footer.Text = "Si tiene alguna duda respecto a su compra contáctenos al correo ventas@empresa.example mencionando su ID de activación.";
                    lblMensajeLicencia.Text = "Producto activado a nombre de " + licencia.nombre_empresa + "\nID de activación " + licencia.id_activacion;
                    // When the end date isn't the hard-coded value, the message names
                    // licencia.cliente instead of nombre_empresa and adds that end date.
                    if (licencia.fecha_fin != "2999-12-31")
                    {
                        lblMensajeLicencia.Text = "Producto activado a nombre de " + licencia.cliente + "\nID de activación " + licencia.id_activacion + "\n Su licencia estará activa hasta " + licencia.fecha_fin;
                    }
                    uiImage1.Visible = true;
                    txtCodigoActivacion.Visible = false;
                    btnActivar.Visible = false;
                    uiLabel5.Visible = false;
                }
                Cursor.Current = Cursors.Default;
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            // Item 0 is "Salir", item 1 is the keyboard button, and item 2 has no action here.
            if (menu.SelectedIndex == 0)
            {
                Close();
                return;
            }
            if (menu.SelectedIndex == 1)
            {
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



      
        private void validaCodigoActivacion()
        {
            try
            {
                // Apostrophes are doubled before the length check. For example, an 11-character
                // entry with one apostrophe becomes 12 characters and passes.
                string codigoActivacion = txtCodigoActivacion.Text.ToUpper().Replace("'", "''").Trim();
                // An empty entry only plays the error sound, with no message box.
                if (String.IsNullOrEmpty(codigoActivacion))
                {
                    sonidosAlertas.suenaError();
                    txtCodigoActivacion.Focus();
                    return;
                }
                else if (codigoActivacion.Length != 12)
                {
                    sonidosAlertas.suenaError();
                    MessageBox.Show("Código de activación inválido, si desea adquirir el programa comuníquese con nosotros al correo " + correo_ventas + ".", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                    txtCodigoActivacion.Focus();
                    return;
                }
                //Inicia la activación de la licencia
                Cursor.Current = Cursors.WaitCursor;
                // The outcome isn't returned; it is read afterwards from the static
                // licencia.licenciaValida. When that is false, the form stays unchanged and shows
                // no message.
                claseLicencia.activaLicenciaServidor(codigoActivacion);
                if (licencia.licenciaValida)
                {
                    lbl_footer.Text = "Si tiene alguna duda respecto a su compra contáctenos al correo ventas@empresa.example mencionando su ID de activación.";
                    lblMensajeLicencia.Text = "Producto activado a nombre de " + licencia.nombre_empresa + "\nID de activación " + licencia.id_activacion;
                    if (licencia.fecha_fin != "2999-12-31")
                    {
                        lblMensajeLicencia.Text = "Producto activado a nombre de " + licencia.cliente + "\nID de activación " + licencia.id_activacion + "\n Su licencia estará activa hasta " + licencia.fecha_fin;
                    }
                    uiImage1.Visible = true;
                    txtCodigoActivacion.Visible = false;
                    btnActivar.Visible = false;
                    uiLabel5.Visible = false;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
            }
        }


        private void txtHost_KeyDown(object sender, KeyEventArgs evt)
        {

        }
     


        private void txtCodigoActivacion_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Enter triggers validation; other keys go on to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                validaCodigoActivacion();
            }
        }





        private void btnActivar_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            validaCodigoActivacion();
        }

        private void uiElementPanelControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
