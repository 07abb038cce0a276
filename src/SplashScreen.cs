/*
 * Shows a maximized splash screen, upgrades the local SQL CE schema, and then hands control to the
 * login form. The designer-enabled timer fires once: the tick fills the progress bar, stops the
 * timer and calls actualizaBD. For each of six table and column pairs, actualizaBD adds the column
 * when validaColumna returns 0. It then shows LoginForm modally and closes the splash once the
 * login form returns. Errors are reported in message boxes instead of stopping startup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace SSMWM
{
    public class SplashScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Progress bar range; the constructor copies it into Maximum, so the fill loop's last
        /// value never goes past the bar's limit.
        /// </summary>
        int f = 100;
        ConexionBD llamaSQLCE;
        /// <summary>
        /// Loop counter kept as a field; it ends at f + 1, for example 101.
        /// </summary>
        int i;

        private System.ComponentModel.IContainer components;

        public SplashScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            llamaSQLCE = new ConexionBD();
            progressBar1.Maximum = f;
        }

        #region Funciones
        void actualizaBD()
        {            
            try
            {
                // Each block opens the connection, runs one ALTER and closes it again. If an ALTER
                // throws, the later checks and the login form are skipped and control goes to the
                // outer catch.
                if (llamaSQLCE.validaColumna("Inventario","fecha_caducidad") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE Inventario ADD COLUMN fecha_caducidad NVARCHAR(100);";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                if (llamaSQLCE.validaColumna("catalogo", "cantidad_teorica") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE catalogo ADD COLUMN cantidad_teorica FLOAT DEFAULT 0;";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                if (llamaSQLCE.validaColumna("catalogo", "cantidad_real") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE catalogo ADD COLUMN cantidad_real FLOAT DEFAULT 0;";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                if (llamaSQLCE.validaColumna("Inventario", "cantidad_teorica") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE Inventario ADD COLUMN cantidad_teorica FLOAT DEFAULT 0;";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                if (llamaSQLCE.validaColumna("Inventario", "codigo4") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE Inventario ADD COLUMN codigo4 NVARCHAR(100);";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                if (llamaSQLCE.validaColumna("catalogo", "codigo4") == 0)
                {
                    llamaSQLCE.AbreConSQLCE();
                    string ALTERTable = "ALTER TABLE catalogo ADD COLUMN codigo4 NVARCHAR(100);";
                    System.Data.SqlServerCe.SqlCeCommand cmd = new System.Data.SqlServerCe.SqlCeCommand(ALTERTable, llamaSQLCE.ConexionSQLCE);
                    cmd.ExecuteNonQuery();
                    cmd.Dispose();
                    llamaSQLCE.CierraConSQLCE();
                }

                // Login errors get their own handler, so a failure there still reaches Close below
                // rather than the schema catch.
                try
                {
                    LoginForm formularioL = new LoginForm();
                    formularioL.ShowDialog();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show(Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
                // Runs only after the modal login form has returned.
                this.Close();
            }
            catch (Exception ExAll)
            {
                // An exception can come from an ALTER while the connection is open, so it is
                // closed here before reporting.
                llamaSQLCE.CierraConSQLCE();
                MessageBox.Show(ExAll.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion

        /* Eventos */
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Sets every value from 0 to f in one pass without yielding, so the bar goes straight
            // to full.
            for (i = 0; i <= f;)
            {
                progressBar1.Value = i;
                i = i + 1;
            }
            // Stopped before the long work, because ShowDialog on the login form keeps pumping
            // messages and would otherwise let this tick run again.
            timer1.Enabled = false;
            try
            {
                actualizaBD();
            }
            catch 
            {
            }
            // Reached whether actualizaBD completed, reported an error, or threw from inside its
            // own handler.
            this.Close();
        }

        private void splashScreen_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashScreen));
            this.Panel = new Resco.UIElements.UIPanel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.uiElementPanelControl1 = new Resco.UIElements.Controls.UIElementPanelControl();
            this.timer1 = new System.Windows.Forms.Timer();
            this.uiElementPanelControl1.SuspendElementLayout();
            this.SuspendLayout();
            // 
            // Panel
            // 
            this.Panel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.Panel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.Panel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.Panel.Layout = new Resco.UIElements.ElementLayout(Resco.UIElements.HAlignment.Stretch, Resco.UIElements.VAlignment.Stretch, 0, 0, 0, 0, 0, 0);
            this.Panel.Name = "Panel";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(11, 270);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(219, 20);
            // 
            // uiElementPanelControl1
            // 
            this.uiElementPanelControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uiElementPanelControl1.BackgroundImage")));
            this.uiElementPanelControl1.BackgroundImageLayout = Resco.UIElements.ImageLayout.Stretch;
            this.uiElementPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiElementPanelControl1.Name = "uiElementPanelControl1";
            this.uiElementPanelControl1.Size = new System.Drawing.Size(640, 480);
            this.uiElementPanelControl1.TabIndex = 5;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // SplashScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.ControlBox = false;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.uiElementPanelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MinimizeBox = false;
            this.Name = "splashScreen";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.splashScreen_Load);
            this.uiElementPanelControl1.ResumeElementLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Resco.UIElements.UIPanel Panel;
        private Resco.UIElements.Controls.UIElementPanelControl uiElementPanelControl1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer timer1;
    }
}
