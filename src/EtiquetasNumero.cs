/*
 * Modal dialog that asks how many labels to print. Pressing Enter in the numeric field or clicking
 * the accept button runs guardar, which accepts only 1 to 50, stores the number in the static
 * cantidad and closes with DialogResult.OK; cancel closes with DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
using Resco.UIElements;
using Resco.Controls.CommonControls;
using Resco.UIElements.Controls;
using System.Drawing;

namespace SSMWM
{
    public partial class EtiquetasNumero : NonFullscreenForm
    {
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Static, so it is shared by every instance; guardar overwrites it even for rejected
        /// values, so callers should read it only after an OK result.
        /// </summary>
        public static int cantidad;
        string id_producto_seleccionado;
        public EtiquetasNumero(string id_producto)
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            id_producto_seleccionado = id_producto;
        }

        private void btnCancelar_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void guardar()
        {
            try
            {
                cantidad = Convert.ToInt32(txtCantidad.Value);

                // Example: 0 or -3 fail here and 51 fails below, while 1 and 50 are accepted.
                if (cantidad <= 0)
                {
                    label1.BackColor = Color.Pink;
                    label1.Text = "La cantidad debe ser mayor a cero";
                    // The dialog stays open because DialogResult is not set; the field is cleared
                    // and focused so the user can type a new number.
                    txtCantidad.Text = null;
                    txtCantidad.Focus();
                    return;
                }
                else if (cantidad > 50)
                {
                    label1.BackColor = Color.Pink;
                    label1.Text = "La cantidad no debe ser mayor a 50";
                    txtCantidad.Text = null;
                    txtCantidad.Focus();
                    return;
                }
                else
                {
                    // Setting DialogResult on a form shown modally closes it.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                llamaSQLCE.CierraConSQLCE();
                Cursor.Current = Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        private void txtCantidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                guardar();
            }
        }

        private void btn_guardar_Click(object sender, UIMouseEventArgs e)
        {
            guardar();
        }

        private void btn_cancelar_Click(object sender, UIMouseEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
