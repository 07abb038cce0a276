/*
 * Runs the startup sequence: it creates the system directories, reads the general and SQL
 * settings, and then checks the device date against the stored session date. If the device date is
 * earlier, the user is alerted and must confirm a new date in PanelFechaHora, or the program
 * exits. Only after that check passes is the licence file written and the splash screen started.
 */
using System;
using System.Windows.Forms;


namespace SSMWM
{
    static class Program
    {
        [MTAThread]
        static void Main()
        {
            DirectoriosExtras obj_directorios = new DirectoriosExtras();
            obj_directorios.CreaDirectoriosSistema();

            General obj_conf = new General();
            obj_conf.lee_configuraciones();
            obj_conf.lee_config_sql();


            // This runs after both configuration reads. Only the date part is kept on both sides,
            // so a session stored earlier on the same day never trips the check.
            DateTime fecha_sesion = Convert.ToDateTime(General.fecha_hora_sesion).Date;
            DateTime fecha_actual = DateTime.Now.Date;
            

            // The check fires only when the device date is strictly before the session date; an
            // equal or later date goes straight on.
            if (fecha_actual < fecha_sesion)
            { 
                sonidosAlertas.suenaAlerta();
                MessageBox.Show("Antes de comenzar es necesario validar la fecha y hora del dispositivo.", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                PanelFechaHora frm_modifica_fecha_hora = new PanelFechaHora();
                // Any dialog result other than OK, including closing the form, leaves Main before
                // the licence file is written or the splash screen runs.
                if (frm_modifica_fecha_hora.ShowDialog() != DialogResult.OK)
                {
                    Application.Exit();
                    return;
                }
            }

            {

                // Once the date check has passed, or the date was set, the licence file is written
                // and the splash screen starts.
                licencia obj_licencia = new licencia();
                obj_licencia.crea_archivo_licencia();



                Application.Run(new SplashScreen());
            }
         

          
            
        }
    }
}
