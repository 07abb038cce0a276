/*
 * Holds application-wide settings in static fields, filled from an XML settings file next to the
 * executable and from a local SQL Server Compact table. Constructing General creates the database
 * helper and clears the settings path. lee_configuraciones then copies the XML values into the
 * fields, and lee_config_sql reads the session timestamp. Fields keep their initializer values
 * until a load reaches them. Neither loader throws: the XML loader shows errors in a message box,
 * and the SQL loader ignores them.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Windows.Forms;

using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;

using System.Data.SqlServerCe;

namespace SSMWM
{
    class General
    {
        /// <summary>
        /// Per-instance database helper created in the constructor; lee_config_sql uses it to open,
        /// query and close the connection.
        /// </summary>
        ConexionBD llamaSQLCE;
        
        /// <summary>
        /// Folder of the running assembly. CodeBase is a file URI, Uri.LocalPath turns it into a
        /// filesystem path, and GetDirectoryName drops the file name, so a CodeBase ending in
        /// /App/prog.exe gives the App folder. It is computed once, when the class is first used.
        /// </summary>
        public static string ruta_app = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        public static string ruta_archivo_configuraciones;

        public static string servidor;
        public static string usuario;
        public static string base_datos;
        
        /// <summary>
        /// Stored as raw text rather than parsed like the integer flags below, so its default is
        /// the string "0".
        /// </summary>
        public static string inventario_remoto =            "0";
        
        /// <summary>
        /// The integer settings default to 0 until lee_configuraciones parses them with
        /// Convert.ToInt32, which throws on non-numeric text and stops the rest of the load.
        /// </summary>
        public static int opcion_busqueda =                 0;
        public static string validacion_en_bd;
        
        public static string agrupar_registros;

        public static int solicitar_ubicacion =             0;
        public static int ubicacion_por_lectura =           0;
        public static int solicitar_sububicacion =          0;
        public static int subicacion_por_lectura =          0;

        public static int validar_catalogo =                0;
        public static int codigos_forzados =                0;
        public static int descripcion_codigo_forzado =      0;
        public static int cantidad_cero =                   0;
        public static int lote =                            0;
        public static int n_series =                        0;
        public static int fecha_caducidad =                 0;
        public static int ubicacion_obligatoria =           0;
        public static int cantidades_negativas =            0;
        /// <summary>
        /// No XML element feeds this value; lee_configuraciones always resets it to 0.
        /// </summary>
        public static int posicion_2 =                      0;

        
        public static string marca_impresora_tickets;
        public static string modelo_impresora_tickets;
        public static string puerto_impresora_tickets;
        public static int velocidad_impresora_tickets =     0;
        public static int ancho_papel_impresora_tickets =   0;
        public static int imprimir_copia_tickets =          0;

        public static string marca_impresora_etiquetas;
        public static string modelo_impresora_etiquetas;
        public static string puerto_impresora_etiquetas;
        public static int velocidad_impresora_etiquetas =   0;
        public static int ancho_papel_impresora_etiquetas = 0;
        public static int imprimir_copia_etiquetas =        0;
        public static int tipo_reporte =                    0;

        public static string usuario_sesion;

        // The built-in administrator (LoginForm) and the master password (Password).
        public static string usuario_administrador;
        public static string password_administrador;
        public static string password_maestro;

        public static string fecha_hora_sesion;
        
        /// <summary>
        /// Default comma, replaced by the exportacion/delimitador text only if the XML load gets
        /// that far.
        /// </summary>
        public static string delimitador =                  ",";  
        
        public General()
        {
            llamaSQLCE = new ConexionBD();
            // Because this field is static, every new General instance clears the path for all
            // code, even after an earlier load. Only lee_configuraciones sets it again.
            ruta_archivo_configuraciones = "";
        }

        public void lee_configuraciones()
        {
            try
            {
                // The settings file name is joined to ruta_app with a forward slash.
                ruta_archivo_configuraciones = ruta_app + "/SystemSettings.xml";

                if (!File.Exists(ruta_archivo_configuraciones))
                {
                    MessageBoxEx.Show(
                        "Algunos archivos del programa no fueron encontrados o están dañados, por favor reinstale la aplicación y si el problema persiste contacte al administrador.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    // Returning here leaves every setting at its previous or default value.
                    return;
                }

                XmlDocument xDoc = new XmlDocument();
                xDoc.Load(ruta_archivo_configuraciones);

                // Each parametros element is processed in turn and overwrites the same static
                // fields, so with several elements the last one wins, and with none nothing
                // changes.
                XmlNodeList node = xDoc.GetElementsByTagName("parametros");

                for (int i = 0; i < node.Count; i++)
                {
                    XmlNode n = node.Item(i);

                    // SelectSingleNode returns null when a path is absent, and reading InnerText
                    // then throws. The catch below shows that message. Fields assigned before the
                    // failure keep their new values, and later fields keep their old ones.
                    inventario_remoto = n.SelectSingleNode("inventario_remoto").InnerText;

                    servidor = n.SelectSingleNode("servidor/host").InnerText;
                    usuario = n.SelectSingleNode("servidor/usuario").InnerText;
                    base_datos = n.SelectSingleNode("servidor/base_datos").InnerText;

                    opcion_busqueda = Convert.ToInt32(n.SelectSingleNode("busqueda/opcion").InnerText);
                    validacion_en_bd = n.SelectSingleNode("busqueda/validacion_en_bd").InnerText;

                    agrupar_registros = n.SelectSingleNode("exportacion/agrupar_registros").InnerText;

                    solicitar_ubicacion = Convert.ToInt32(n.SelectSingleNode("toma_inventario/solicitar_ubicacion").InnerText);
                    ubicacion_por_lectura = Convert.ToInt32(n.SelectSingleNode("toma_inventario/ubicacion_por_lectura").InnerText);
                    solicitar_sububicacion = Convert.ToInt32(n.SelectSingleNode("toma_inventario/solicitar_sububicacion").InnerText);
                    subicacion_por_lectura = Convert.ToInt32(n.SelectSingleNode("toma_inventario/subicacion_por_lectura").InnerText);

                    validar_catalogo = Convert.ToInt32(n.SelectSingleNode("toma_inventario/validar_catalogo").InnerText);
                    codigos_forzados = Convert.ToInt32(n.SelectSingleNode("toma_inventario/codigos_forzados").InnerText);
                    descripcion_codigo_forzado = Convert.ToInt32(n.SelectSingleNode("toma_inventario/descripcion_codigo_forzado").InnerText);
                    cantidad_cero = Convert.ToInt32(n.SelectSingleNode("toma_inventario/cantidad_cero").InnerText);
                    lote = Convert.ToInt32(n.SelectSingleNode("toma_inventario/lote").InnerText);
                    n_series = Convert.ToInt32(n.SelectSingleNode("toma_inventario/n_series").InnerText);
                    fecha_caducidad = Convert.ToInt32(n.SelectSingleNode("toma_inventario/fecha_caducidad").InnerText);
                    ubicacion_obligatoria = Convert.ToInt32(n.SelectSingleNode("toma_inventario/ubicacion_obligatoria").InnerText);
                    cantidades_negativas = Convert.ToInt32(n.SelectSingleNode("toma_inventario/cantidades_negativas").InnerText);

                    posicion_2 = 0;
                    
                    marca_impresora_tickets = n.SelectSingleNode("impresion/impresora_tickets/marca").InnerText;
                    modelo_impresora_tickets = n.SelectSingleNode("impresion/impresora_tickets/modelo").InnerText;
                    puerto_impresora_tickets = n.SelectSingleNode("impresion/impresora_tickets/puerto").InnerText;
                    velocidad_impresora_tickets = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_tickets/velocidad").InnerText);
                    ancho_papel_impresora_tickets = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_tickets/ancho_papel").InnerText);
                    imprimir_copia_tickets = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_tickets/imprimir_copia").InnerText);

                    marca_impresora_etiquetas = n.SelectSingleNode("impresion/impresora_etiquetas/marca").InnerText;
                    modelo_impresora_etiquetas = n.SelectSingleNode("impresion/impresora_etiquetas/modelo").InnerText;
                    puerto_impresora_etiquetas = n.SelectSingleNode("impresion/impresora_etiquetas/puerto").InnerText;
                    velocidad_impresora_etiquetas = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_etiquetas/velocidad").InnerText);
                    ancho_papel_impresora_etiquetas = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_etiquetas/ancho_papel").InnerText);
                    imprimir_copia_etiquetas = Convert.ToInt32(n.SelectSingleNode("impresion/impresora_etiquetas/imprimir_copia").InnerText);
                    tipo_reporte = Convert.ToInt32(n.SelectSingleNode("impresion/reportes/tipo_reporte").InnerText);
                    
                    usuario_sesion = n.SelectSingleNode("ultima_sesion/usuario").InnerText;

                    // The delimiter is read after the printer and session settings, so a failure
                    // in any of those leaves the default comma in place.
                    delimitador = n.SelectSingleNode("exportacion/delimitador").InnerText;

                    // These three values are plain text from the XML, overwritten on every load
                    // like the other fields.
                    usuario_administrador = n.SelectSingleNode("administrador/usuario").InnerText;
                    password_administrador = n.SelectSingleNode("administrador/password").InnerText;
                    password_maestro = n.SelectSingleNode("administrador/password_maestro").InnerText;
                }
            }
            catch (Exception Ex)
            {
                MessageBoxEx.Show(Ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        public void lee_config_sql()
        {
            try
            {
                // ExecuteReader below needs the connection that is opened here.
                llamaSQLCE.AbreConSQLCE();
                
                // Only the row with id '1' is read, and the id is compared as a quoted literal.
                string qry = "SELECT fh_acceso FROM sesion_info WHERE id='1';";
                
                SqlCeCommand mdc = new SqlCeCommand(qry, llamaSQLCE.ConexionSQLCE);
                
                SqlCeDataReader reader = mdc.ExecuteReader();

                // If no row matches, fecha_hora_sesion keeps its earlier value, which is null if
                // it was never set.
                if (reader.Read())
                {
                    fecha_hora_sesion = reader["fh_acceso"].ToString();
                }

                reader.Dispose();
                reader.Close();
                mdc.Dispose();

                // The connection is closed here on success and in the catch on failure.
                llamaSQLCE.CierraConSQLCE();
            }
            catch (Exception)
            {
                // Any exception, including a failure to open, is swallowed without a message,
                // unlike in lee_configuraciones. Callers see only an unchanged fecha_hora_sesion.
                llamaSQLCE.CierraConSQLCE();
            }
        }
    }
}
