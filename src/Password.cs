/*
 * A keypad dialog collects an administrator password and closes with OK when it is accepted, or
 * with Cancel from the cancel button. The digit buttons build up the text in txtPass. Accepting
 * first compares the trimmed text with General.password_maestro. If that fails, it looks for an
 * admin row in the usuarios table of a SQL Server Compact database. The last value tried stays in
 * the static password_capturado.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Resco.UIElements;

namespace SSMWM
{
    public partial class Password : NonFullscreenForm
    {
        /// <summary>
        /// Created in the constructor; the accept handler opens it just before its query and closes
        /// it in both result branches.
        /// </summary>
        private ConexionBD llamaSQLCE;
        /// <summary>
        /// Static, so callers can still read it after the form closes; it is overwritten on every
        /// non-empty accept attempt, including ones that fail.
        /// </summary>
        public static string password_capturado;

        public Password()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
        }

        /// <summary>
        /// Every digit handler follows this pattern. Refocusing and calling Select(Text.Length, 0)
        /// put the caret after the last character with nothing highlighted. For example, with "12"
        /// the caret lands at index 2, so the next digit is appended after it.
        /// </summary>
        private void btn1_Click_1(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "1";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn0_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "0";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn9_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "9";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn8_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "8";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn7_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "7";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn6_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "6";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn5_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "5";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn4_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "4";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn3_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "3";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        private void btn2_Click(object sender, UIMouseEventArgs e)
        {
            txtPass.Text = txtPass.Text + "2";
            txtPass.Focus();
            txtPass.Select(txtPass.Text.Length, 0);
        }

        /// <summary>
        /// Setting DialogResult is what closes the dialog, so an empty or wrong entry leaves it
        /// open for another try.
        /// </summary>
        private void btnAceptar_Click(object sender, UIMouseEventArgs e)
        {
            // Empty input never reaches the master password or the database; it only shows a
            // message and plays the error sound.
            if (string.IsNullOrEmpty(txtPass.Text))
            {
                lblMensaje.Text = "Captura el password de administrador para continuar";
                System.Media.SystemSounds.Hand.Play();                
            }
            else
            {
                password_capturado = txtPass.Text.Trim();

                // The master password is checked first, so a match here closes the dialog without
                // opening the database.
                if (password_capturado == General.password_maestro)
                {
                    System.Media.SystemSounds.Beep.Play();
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // A single matching row with admin='1' is enough to accept. The selected
                    // column is never read; only whether Read returns a row matters.
                    SqlCeCommand cmd = new SqlCeCommand("SELECT password FROM usuarios WHERE password = @password AND admin='1'", llamaSQLCE.ConexionSQLCE);
                    // Passwords are stored hashed, the way usuariosNuevo and the login hash them.
                    cmd.Parameters.AddWithValue("@password", EncrString.sha256_hash(txtPass.Text.Replace("'", "''").Trim()));
                    llamaSQLCE.AbreConSQLCE();
                    SqlCeDataReader reader = cmd.ExecuteReader();

                    if (reader.Read() == true)
                    {
                        reader.Dispose();
                        reader.Close();
                        cmd.Dispose();
                        llamaSQLCE.CierraConSQLCE();

                        System.Media.SystemSounds.Beep.Play();
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        reader.Dispose();
                        cmd.Dispose();
                        llamaSQLCE.CierraConSQLCE();
                        lblMensaje.Text = "Contraseña incorrecta";
                        System.Media.SystemSounds.Hand.Play();

                        txtPass.Text = null;
                        txtPass.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Closes the dialog without touching password_capturado or the database.
        /// </summary>
        private void btnCancelar_Click(object sender, UIMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }        
    }
}
