using System.Drawing;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SSMWM
{
    /// <summary>
    /// Images of the buttons and screens by key (folder.name, e.g. "Botones.icons8-keyboard-16").
    /// </summary>
    public static class ImageManager1
    {
        /// <summary>
        /// The embedded image SSMWM.{key}.* if there is one; otherwise a blank square as wide as
        /// the size the key ends with ("-16", "192"); 16 when it ends with none or with a longer
        /// number such as a date.
        /// </summary>
        public static Bitmap GetImage(string key)
        {
            Assembly ensamblado = Assembly.GetExecutingAssembly();
            foreach (string nombre in ensamblado.GetManifestResourceNames())
            {
                if (nombre.StartsWith("SSMWM." + key + "."))
                    return new Bitmap(ensamblado.GetManifestResourceStream(nombre));
            }
            Match tamano = Regex.Match(key, @"(?<!\d)\d{1,3}$");
            int lado = tamano.Success ? int.Parse(tamano.Value) : 16;
            return new Bitmap(lado, lado);
        }
    }
}
