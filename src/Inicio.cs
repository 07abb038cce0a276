/*
 * Loads the current inventory's name, id and count range into static fields, from the local SQL CE
 * database or, in remote mode, from InventariosLista, and then runs the start-up checks. The
 * constructor runs these steps in order: build controls, load the inventory, check the licence,
 * limit the admin button, show the online banner, then check the clock. Either check can end the
 * process. After start-up, the menu and buttons open the other screens, and a timer refreshes the
 * clock label and the battery display.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;

namespace SSMWM
{
    public partial class Inicio : Form
    {
        ConexionBD llamaSQLCE,llamaMySQL;
        DataTables llamaDTs;

        /// <summary>
        /// These are static so other screens can read the current inventory. They keep the last
        /// loaded values when a new Inicio is built and loading fails, except the counts of a
        /// row whose counts fail, which are 0.
        /// </summary>
        public static string nombre_inventario, id_inventario;
        public static decimal inicio_conteo, fin_conteo;

        /// <summary>
        /// The licence and clock checks come after loading, so an error message from loading is
        /// shown first. Either check may end the process before the form ever appears.
        /// </summary>
        public Inicio()
        {
            InitializeComponent();
            llamaSQLCE = new ConexionBD();
            llamaMySQL = new ConexionBD();
            llamaDTs = new DataTables();
            consulta_datos_inventario();
            validaStatusLicencia();
            // An es_admin value of 0 leaves the control panel button visible but disabled.
            if (LoginForm.es_admin == 0)
            {
                btn_admin.Enabled = false;
            }
            // Only "1" shows the banner. consulta_datos_inventario treats every value except "0"
            // as remote, so any other value reads remote data with no banner.
            if(General.inventario_remoto == "1")
            {
                lbl_modo_online.Visible = true;
            }
            compara_ultimo_acceso();
           
        }

        /// <summary>
        /// Once the evaluation check fails, the process always exits after PanelLicencia closes,
        /// whatever the dialog returns.
        /// </summary>
        private void validaStatusLicencia()
        {
            licencia objLicencia = new licencia();
            if (!objLicencia.consultaPermisosUso())
            {
                Resco.Controls.MessageBox.MessageBoxEx.Show("Lo sentimos pero su periodo de evaluación ha terminado, si desea adquirir una licencia del producto para su dispositivo comuníquese con nosotros al correo ventas@empresa.example", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                PanelLicencia ventana = new PanelLicencia();
                ventana.ShowDialog();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// On Windows CE it replaces the maximized state with a normal window sized to the whole
        /// primary screen.
        /// </summary>
        private void carga_config_wince()
        {
            if (System.Environment.OSVersion.Platform == PlatformID.WinCE)
            {
                this.WindowState = FormWindowState.Normal;
                this.Height = Screen.PrimaryScreen.Bounds.Height;
                this.Width = Screen.PrimaryScreen.Bounds.Width;
            }
        }

        /// <summary>
        /// Runs only when id_activacion is "0". If the device clock is earlier than the stored
        /// session time, the user must fix it in PanelFechaHora or the process exits. For example,
        /// stored 10:00 and now 09:30 opens the dialog. Any exception, such as a stored time that
        /// cannot be parsed, skips the check silently.
        /// </summary>
        private void compara_ultimo_acceso()
        {
            try
            {
                if (licencia.id_activacion == "0")
                {
                    string fecha_hora_anterior = General.fecha_hora_sesion;
                    DateTime fecha_hora_actual = DateTime.Now;
                    DateTime fecha_hora_guardada = Convert.ToDateTime(fecha_hora_anterior);

                    if (fecha_hora_actual < fecha_hora_guardada)
                    {
                        Resco.Controls.MessageBox.MessageBoxEx.Show("Para poder utilizar la aplicación es necesario corregir la fecha y hora del dispositivo.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

                        PanelFechaHora ventana = new PanelFechaHora();
                        if (ventana.ShowDialog() != DialogResult.OK){
                            Environment.Exit(0);
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Local mode reads only the first row of inventarios. With no rows, the fields keep their
        /// earlier values. If the name is still empty, it is replaced by a message telling the user
        /// to synchronise.
        /// </summary>
        private void consulta_datos_inventario()
        {
            try
            {
                if (General.inventario_remoto == "0")
                {
                    Cursor.Current = Cursors.WaitCursor;
                    llamaSQLCE.AbreConSQLCE();
                    System.Data.SqlServerCe.SqlCeCommand consultaCE = new System.Data.SqlServerCe.SqlCeCommand("SELECT id_inventario,nombre_inventario,inicio_conteo,fin_conteo FROM inventarios;", llamaSQLCE.ConexionSQLCE);
                    System.Data.SqlServerCe.SqlCeDataReader catalogoCE = consultaCE.ExecuteReader();

                    if (catalogoCE.Read())
                    {

                        nombre_inventario = catalogoCE["nombre_inventario"].ToString();
                        id_inventario = catalogoCE["id_inventario"].ToString();
                        // A NULL count bound fails the conversion and is reported by the catch
                        // below. The counts are cleared first, so they are never the previous
                        // inventory's beside this one's name and id.
                        inicio_conteo = fin_conteo = 0;
                        inicio_conteo = Convert.ToDecimal(catalogoCE["inicio_conteo"]);
                        fin_conteo = Convert.ToDecimal(catalogoCE["fin_conteo"]);

                        catalogoCE.Dispose();
                        catalogoCE.Close();
                        llamaSQLCE.CierraConSQLCE();


                    }
                    catalogoCE.Dispose();
                    catalogoCE.Close();
                    llamaSQLCE.CierraConSQLCE();
                    // The placeholder makes nombre_inventario non-empty after a successful local
                    // load. btn_admin_Click then opens PanelControl instead of PanelImportacion.
                    if (String.IsNullOrEmpty(nombre_inventario))
                    {
                        nombre_inventario = "La aplicación no tiene precargado un catálogo de productos, si desea importarlo es necesaria la sincronización con el servidor.";
                    }

                }
                else
                {
                    // Remote mode runs no query. It copies whatever InventariosLista holds, so
                    // that screen must have set its values first.
                    Cursor.Current = Cursors.WaitCursor;
                    nombre_inventario = InventariosLista.nombre_inventario;
                    id_inventario = InventariosLista.id_inventario;
                    inicio_conteo = InventariosLista.inicio_conteo;
                    fin_conteo = InventariosLista.fin_conteo;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Both connections are closed because the failure point is unknown. The cursor is
                // reset, otherwise the wait cursor would stay after the error box.
                llamaSQLCE.CierraConSQLCE();
                llamaMySQL.CierraConMySQL();
                Cursor.Current = Cursors.Default;
                Resco.Controls.MessageBox.MessageBoxEx.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Hand,MessageBoxDefaultButton.Button1);

            }
        }

        private int n_usuarios()
        {
            DataTable objTable = DataTables.dtUsuarios();
            return objTable.Rows.Count;
        }

        /// <summary>
        /// Index 0 is "Cerrar sesión", index 1 is the unlabeled item and does nothing here, and
        /// index 2 is "Acerca de".
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                // With no users in dtUsuarios, there is no login to return to, so the whole
                // process ends instead of closing only this form.
                if (n_usuarios() == 0)
                {
                    Environment.Exit(0);
                    return;
                }
                this.Close();
            }
            if (menu.SelectedIndex == 2)
            {
                AcercaDe form = new AcercaDe();
                form.ShowDialog();
            }
        }

        private void reloj_Tick(object sender, EventArgs e)
        {
            lblReloj.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            batteryLife1.UpdateBatteryLife();
        }

        /// <summary>
        /// Disposing the timer stops further ticks from reaching lblReloj and batteryLife1 while
        /// the form closes.
        /// </summary>
        private void inicio_talvaro_Closing(object sender, CancelEventArgs e)
        {
            reloj.Dispose();
        }

        private void uiButton1_Click_1(object sender, Resco.UIElements.UIMouseEventArgs e)
        {

        }

        private void btn_1_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            
            InventarioUbicacion ventana = new InventarioUbicacion();
            ventana.ShowDialog();
        }

        private void btn_2_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            
                ProductosCatalogo ventana = new ProductosCatalogo();
                ventana.Show();
           
        }

        private void uiButton3_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            panelExportacion ventana = new panelExportacion();
            ventana.ShowDialog();
            
        }

        /// <summary>
        /// An empty name opens the import panel so an inventory can be loaded. After a successful
        /// local load, the name always holds either the real name or the placeholder.
        /// </summary>
        private void btn_admin_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
            if (String.IsNullOrEmpty(nombre_inventario))
            {
                PanelImportacion ventana = new PanelImportacion();
                ventana.ShowDialog();    
            }
            else
            {
                PanelControl ventana = new PanelControl();
                ventana.ShowDialog();
            }
        }

        private void uiButton6_Click(object sender, Resco.UIElements.UIMouseEventArgs e)
        {
        }
    }
}
