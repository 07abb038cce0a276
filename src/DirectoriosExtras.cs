/*
 * Works out and prepares the application's folders on disk. ruta_app is the folder of the running
 * assembly, taken from its CodeBase URI as a local path. CreaDirectoriosSistema fills the static
 * path fields, renames an older export folder to the new name when it is there, makes sure the
 * export folder exists, and creates a hidden DB folder, copying Northwind.sdf into it the first
 * time. Any failure is shown in a message box titled Error CreaDirectoriosSistema.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace SSMWM
{
    class DirectoriosExtras
    {
        public static string ruta_app = (Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath));
        public static string ruta_inventarios;
        public static string ruta_archivos_importacion;

        public void CreaDirectoriosSistema()
        {
            try
            {
                ruta_inventarios = Path.GetFullPath(Path.Combine(ruta_app, @"..\..\SimpleStockMobile\Reportes exportados\"));
                ruta_archivos_importacion = Path.GetFullPath(Path.Combine(ruta_app, @"..\..\Simple Stock Mobile\Catalogos\"));

                ///Se agrega para cambiar el nombre antiguo del directorio de exportacion SimpleStockMobile a Simple Stock Mobile
                ///------------------------------------------------------------------------------------
                try
                {
                    // A path that starts with a backslash is rooted at the top of the file system,
                    // not at ruta_app.
                    string rutaC = @"\SimpleStockMobile\";
                    if (Directory.Exists(rutaC))
                    {
                        // The empty catch means a failed rename, for example when the target
                        // already exists, does not stop the rest of the setup.
                        Directory.Move(rutaC, @"\Simple Stock Mobile\");
                    }
                }
                catch { }
                ///------------------------------------------------------------------------------------

                ruta_inventarios = @"\Simple Stock Mobile\Reportes exportados\";

                // CreateDirectory also creates the missing parent folder Simple Stock Mobile.
                if (!Directory.Exists(ruta_inventarios))
                {
                    Directory.CreateDirectory(ruta_inventarios);
                }
                ///Crea el directorio DB en caso de no existir, es donde se va a alojar la DB
                string rutaDB = ruta_app + @"\DB\";
                if (!Directory.Exists(rutaDB))
                {
                    Directory.CreateDirectory(rutaDB);
                    // The database file is copied only when the DB folder is newly created, and it
                    // overwrites any file already there.
                    File.Copy(ruta_app + @"\Northwind.sdf", rutaDB + "\\Northwind.sdf", true);
                }
                DirectoryInfo diDB = new DirectoryInfo(rutaDB);
                // The attributes are set on every call, and this replaces any other attributes the
                // folder had.
                diDB.Attributes = FileAttributes.Directory | FileAttributes.Hidden;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Error CreaDirectoriosSistema", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
