using System.Media;

namespace SSMWM
{
    /// <summary>
    /// The alert sounds played on errors, successes and warnings, taken from the system sounds.
    /// </summary>
    class sonidosAlertas
    {
        public sonidosAlertas()
        {
        }

        public static void suenaError()
        {
            SystemSounds.Hand.Play();
        }

        public static void suenaExito()
        {
            SystemSounds.Asterisk.Play();
        }

        public static void suenaAlerta()
        {
            SystemSounds.Exclamation.Play();
        }
    }
}
