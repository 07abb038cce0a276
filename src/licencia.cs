/*
 * Manages a device-bound licence kept as a small hidden XML file, plus the checks and server calls
 * that create, validate, renew or revoke it. crea_archivo_licencia must run first: it sets the
 * static file path every other method reads and seeds a trial file when none exists.
 * consultaPermisosUso reads the file and compares its stored key with one recomputed from the
 * product code, activation code and device id. It then checks the date window and asks the server
 * to confirm. Server replies of "ok" rewrite the file through actualizaLicencia, and "error"
 * replies overwrite it through eliminaLicencia with a window that has already ended.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Resco.Controls.AdvancedList;
using Resco.Controls.CommonControls;
using Resco.Controls.OutlookControls;
using Resco.Controls.SmartGrid;
using System.Net.NetworkInformation;
using System.Net;
using Newtonsoft.Json;
using System.Media;

namespace SSMWM
{
    class licencia
    {
        /// <summary>
        /// Local database helper; inicia_prueba uses it to bump and read an installation counter.
        /// </summary>
        ConexionBD llamaSQLCE = new ConexionBD();
        

        /// <summary>
        /// Folder holding the running assembly, taken from the CodeBase URI converted to a local
        /// path.
        /// </summary>
        public static string ruta_app = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
        private string ruta_php_licencia = "http://licencias.example/GlintCF/";
        private string php_consulta = "";

        private string email = "";

        /// <summary>
        /// Static, so the paths set by crea_archivo_licencia are shared by every instance; they
        /// stay null until that method has run.
        /// </summary>
        public static string ruta_licencia;
        public static string ruta_archivo_licencia;
        public static string codigo_producto = "SSMWM";
        public static string nombre_producto = "Simple Stock Mobile";
        public static string version_producto = "1.0.6";

        /// <summary>
        /// Device identifier mixed into every activation key, which ties a licence file to this
        /// device.
        /// </summary>
        private string id_dispositivo = Dispositivo.id_dispositivo();
        public static string tipo_dispositivo = "PDA";
        public static string plataforma_dispositivo = Dispositivo.plataformaDispositovo();
        public static string version_dispositivo = Dispositivo.versionPlataforma();
        public static string es_virtual = "false";
        private string fabricante_dispositivo = Dispositivo.fabricanteDispositivo();
        /// <summary>
        /// Captured once when the instance is created and sent to the server as the device's
        /// current date.
        /// </summary>
        private string fecha_dispositivo = DateTime.Now.ToString("yyyy-MM-dd").ToString();
        public static string nombre_empresa = "";
        public static string nombre_dispositivo = Dns.GetHostName();
        public static string id_activacion = "";
        public static string cliente = "";
        public static string codigo_activacion = "";
        private int numero_ejecuciones = 0;
        private int tipo_licencia = 1;
        private string llave_activacion = "";
        private string codigo_act_demo = "SSMDEMOWMO01";
        private int lista_negra = 0;
        /// <summary>
        /// Static holder for the most recent result of strLlaveActivacion.
        /// </summary>
        public static string str_llave;

        private string status = "", id_mensaje = "", mensaje = "";
        private string fecha_inicio = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// Static, unlike fecha_inicio, so consultaPermisosUso and the server calls overwrite a
        /// value other code can read.
        /// </summary>
        public static string fecha_fin = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");

        /// <summary>
        /// Set only by activaLicenciaServidor: true after an "ok" reply, false after an error
        /// reply, an empty reply or an exception.
        /// </summary>
        public static bool licenciaValida = false;


        public void crea_archivo_licencia()
        {
            // Fixed folder for the licence file; after creating it, the folder is given the hidden
            // attribute on every call.
            ruta_licencia = "\\Windows\\OnePiece\\";
            if (!Directory.Exists(ruta_licencia))
            {
                Directory.CreateDirectory(ruta_licencia);
            }
            var dirInfo = new DirectoryInfo(ruta_licencia);
            dirInfo.Attributes = FileAttributes.Hidden | FileAttributes.Directory;
            ruta_archivo_licencia = ruta_licencia + codigo_producto + ".img";
            // A trial licence is seeded only when the file is absent, so an existing file is never
            // reset here.
            if (!File.Exists(ruta_archivo_licencia))
            {
                inicia_prueba();
            }
        }

        /* Método para generar lave de activación */
        public static string strLlaveActivacion(string str_datos)
        {
            // Hashes the input with SHA-256 and strips every letter, leaving only digits; a hex
            // digest such as "a1b2c3" would become "123". The key therefore changes whenever the
            // product code, activation code or device id changes.
            str_llave = EncrString.sha256_hash(str_datos);
            str_llave = Regex.Replace(str_llave, "[A-Za-z]", string.Empty);
            return str_llave;
        }


        public void actualizaLicencia(string id_activacion, string cliente, 
                                    string fecha_inicio, string fecha_fin, 
                                    string codigo_activacion, string llave_activacion,
                                   int lista_negra)
        {
            try
            {
                // Without an existing file nothing is written; the user gets an error message and
                // the method returns. Callers therefore need crea_archivo_licencia or
                // inicia_prueba to have created the file first.
                if (!File.Exists(ruta_archivo_licencia))
                {
                    Resco.Controls.MessageBox.MessageBoxEx.Show("El producto no pudo ser activado, si el problema persiste contactenos para ayudarle a resolver el problema.", "Error",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;

                XmlDocument licenciaXML = new XmlDocument();
                licenciaXML.Load(ruta_archivo_licencia);
                // Each element is overwritten in place and must already exist. A missing node
                // makes SelectSingleNode return null, and the resulting exception lands in the
                // catch block, leaving the file unsaved. The run and trial counters are always
                // reset to "0" and tlic is always "1", whatever the caller passes.
                licenciaXML.SelectSingleNode("info/id").InnerText = id_activacion;
                licenciaXML.SelectSingleNode("info/cl").InnerText = cliente;
                licenciaXML.SelectSingleNode("info/nejec").InnerText = "0";
                licenciaXML.SelectSingleNode("info/nprue").InnerText = "0";
                licenciaXML.SelectSingleNode("info/cact").InnerText = codigo_activacion;
                licenciaXML.SelectSingleNode("info/tlic").InnerText = "1";
                licenciaXML.SelectSingleNode("info/lla").InnerText = llave_activacion;
                licenciaXML.SelectSingleNode("info/iact").InnerText = fecha_inicio;
                licenciaXML.SelectSingleNode("info/fact").InnerText = fecha_fin;
                licenciaXML.SelectSingleNode("info/lnegra").InnerText = lista_negra.ToString();
                licenciaXML.Save(ruta_archivo_licencia);
                SystemSounds.Asterisk.Play();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // Any failure is silent apart from restoring the cursor, so callers cannot tell
                // whether the file was saved.
                Cursor.Current = Cursors.Default;
            }
        }

        public void inicia_prueba()
        {
            // Template with every element actualizaLicencia expects, so the SelectSingleNode calls
            // there find their nodes.
            string licencia = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<info>\n  <id>0</id>\n  <cl>Demostración</cl>\n  <nejec>0</nejec>\n  <nprue>0</nprue>\n  <cact></cact>\n  <tlic></tlic>\n  <lla></lla>\n  <iact></iact>\n  <fact></fact>\n  <lnegra>0</lnegra>\n</info>";
            Stream licenciaFile = File.Create(ruta_archivo_licencia);
            StreamWriter licenciaSW = new StreamWriter(licenciaFile, System.Text.Encoding.UTF8);
            licenciaSW.WriteLine(licencia);
            licenciaSW.Close();

            fecha_inicio = DateTime.Now.ToString("yyyy-MM-dd");
            // Trial window runs from today to 15 days ahead.
            fecha_fin = DateTime.Now.AddDays(15).ToString("yyyy-MM-dd");
            string str_codigo_activacion = codigo_act_demo;
            // The key is built the same way consultaPermisosUso later rebuilds it, so a fresh
            // trial passes the key comparison.
            string str_llave_activacion = strLlaveActivacion(codigo_producto + str_codigo_activacion + id_dispositivo);
            actualizaLicencia("0", "Demostración", fecha_inicio, fecha_fin, str_codigo_activacion, str_llave_activacion, 0);
            llamaSQLCE.actualiza_contador();
            // If the database helper reports more than two installations, the just-created trial
            // is immediately replaced with an expired one.
            if (llamaSQLCE.nInstalaciones() > 2)
            {
                eliminaLicencia();
            }
        }

        public bool consultaPermisosUso()
        {
            try
            {
                // Clears the fields first so values from an earlier call cannot leak into this
                // check if the file lacks an element.
                id_activacion = "";
                nombre_empresa = "";
                codigo_activacion = "";
                numero_ejecuciones = 0;
                tipo_licencia = 1;
                llave_activacion = "";
                fecha_inicio = "";
                fecha_fin = "";
                lista_negra = 0;
                XmlDocument licenciaXML = new XmlDocument();
                licenciaXML.Load(ruta_archivo_licencia);
                XmlNodeList node = licenciaXML.GetElementsByTagName("info");
                // Each info element overwrites the same fields, so with several only the last one
                // counts. A missing child node or a non-numeric count throws and makes the method
                // return false.
                for (int i = 0; i < node.Count; i++)
                {
                    System.Xml.XmlNode infoNode = node.Item(i);
                    id_activacion = infoNode.SelectSingleNode("id").InnerText;
                    nombre_empresa = infoNode.SelectSingleNode("cl").InnerText;
                    codigo_activacion = infoNode.SelectSingleNode("cact").InnerText;
                    numero_ejecuciones = Convert.ToInt32(infoNode.SelectSingleNode("nejec").InnerText);
                    tipo_licencia = Convert.ToInt32(infoNode.SelectSingleNode("tlic").InnerText);
                    llave_activacion = infoNode.SelectSingleNode("lla").InnerText;
                    fecha_inicio = infoNode.SelectSingleNode("iact").InnerText;
                    fecha_fin = infoNode.SelectSingleNode("fact").InnerText;
                    lista_negra = Convert.ToInt32(infoNode.SelectSingleNode("lnegra").InnerText);
                }

                DateTime fecha_sistema = DateTime.Now.Date;
                // Moving the start date back one day gives a day of tolerance. A licence starting
                // today is accepted even if the device clock reads yesterday.
                DateTime fecha_inicio_licencia = Convert.ToDateTime(fecha_inicio).AddDays(-1).Date;
                DateTime fecha_fin_licencia = Convert.ToDateTime(fecha_fin).Date;

                // A stored key that doesn't match the one recomputed for this device and
                // activation code revokes the licence and fails the check.
                if(llave_activacion != (strLlaveActivacion(codigo_producto + codigo_activacion + id_dispositivo)))
                {
                    eliminaLicencia();
                    return false;
                }

                // Rejects a window that ended before today or starts more than a day ahead. In
                // both cases the licence is revoked and the user is asked to check the device
                // clock.
                if (fecha_fin_licencia < fecha_sistema ||
                    fecha_inicio_licencia > fecha_sistema ||
                    fecha_inicio == "" ||
                    fecha_fin == "")
                {
                    eliminaLicencia();
                    System.Windows.Forms.MessageBox.Show("Valida que la fecha y hora del dispositivo sean correctos.", "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return false;
                }

                // Runs only after the local checks pass. The method returns true whatever the
                // server answers, so a revocation from the server takes effect on the next call.
                consultaLicenciaServidor(codigo_activacion);
                return true;
            }
            catch (Exception)
            {
                // Any parse or I/O failure, such as a date string Convert.ToDateTime cannot read,
                // counts as no permission.
                return false;
            }
        }

        /// <summary>
        /// Shape of the server's JSON reply; the property names match the JSON keys, and
        /// lista_negra must be numeric.
        /// </summary>
        public class licenciaInfoServidor
        {
            public string status { get; set; }
            public string id_mensaje { get; set; }
            public string mensaje { get; set; }
            public string fecha_inicio { get; set; }
            public string fecha_fin { get; set; }
            public string llave_activacion { get; set; }
            public int lista_negra { get; set; }
            public string cliente { get; set; }
            public string id_activacion { get; set; }
            public string empresa { get; set; }
            public string email { get; set; }
        }

        public void HandleDeserializationError(object sender, Newtonsoft.Json.Serialization.ErrorEventArgs errorArgs)
        {
            var currentError = errorArgs.ErrorContext.Error.Message;
            // Marking each error as handled lets deserialization continue, leaving unreadable
            // members at their default values instead of throwing.
            errorArgs.ErrorContext.Handled = true;
        }
        public void consultaLicenciaServidor(string c_act)
        {
            try
            {
                php_consulta = ruta_php_licencia + "licencia_prueba.php";
                // Only the demo activation code is sent to the trial endpoint; any other code goes
                // to the activation endpoint.
                if(c_act != codigo_act_demo)
                {
                    php_consulta = ruta_php_licencia + "licencia_activacion.php";
                }
                // Form body built by plain concatenation without URL encoding, so a value
                // containing '&' or '=' would alter the fields the server receives.
                string datosPost = "codigo_producto=" + codigo_producto + "&version_producto=" + version_producto + "&id_dispositivo=" + id_dispositivo + "&serie_dispositivo=&modelo_dispositivo=&version_dispositivo=" + version_dispositivo + "&fabricante_dispositivo=" + fabricante_dispositivo + "&tipo_dispositivo=" + tipo_dispositivo + "&plataforma_dispositivo=" + plataforma_dispositivo + "&nombre_dispositivo=" + nombre_dispositivo + "&fecha_dispositivo=" + fecha_dispositivo + "&codigo_activacion=" + c_act + "&es_virtual=" + es_virtual;
                string strData = ConexionHTTP.solicitudDatosAlServidor(datosPost, php_consulta);
                // An empty reply, for example when the device is offline, leaves the file and
                // fields untouched.
                if (!string.IsNullOrEmpty(strData))
                {
                    // Drops the first and last characters of the reply before parsing. A reply one
                    // character long makes the length negative and throws into the catch block.
                    strData = strData.Substring(1, strData.Length - 2);
                    string infoLicencia = strData;
                    JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
                    jsonSettings.Error = HandleDeserializationError;

                    var licenciaInfoServidor = JsonConvert.DeserializeObject<licenciaInfoServidor>(infoLicencia, jsonSettings);

                    status = licenciaInfoServidor.status;
                    id_mensaje = licenciaInfoServidor.id_mensaje;
                    mensaje = licenciaInfoServidor.mensaje;
                    fecha_inicio = licenciaInfoServidor.fecha_inicio;
                    fecha_fin = licenciaInfoServidor.fecha_fin;
                    llave_activacion = licenciaInfoServidor.llave_activacion;
                    lista_negra = licenciaInfoServidor.lista_negra;
                    cliente = licenciaInfoServidor.cliente;
                    id_activacion = licenciaInfoServidor.id_activacion;
                    nombre_empresa = licenciaInfoServidor.empresa;
                    email = licenciaInfoServidor.email;

                    // Only the exact strings "error" and "ok" cause a change; any other status
                    // leaves the file as it was.
                    if (status == "error")
                    {
                        eliminaLicencia();
                    }
                    else if(status == "ok")
                    {
                        // Passes c_act rather than a code from the reply, so the stored activation
                        // code stays the one sent. The server's key must match what
                        // strLlaveActivacion gives for it, or the next consultaPermisosUso call
                        // will revoke the licence.
                        actualizaLicencia(id_activacion, nombre_empresa, fecha_inicio, fecha_fin, c_act, llave_activacion, lista_negra);
                    }

                }

            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        public void activaLicenciaServidor(string c_act)
        {
            try
            {
                // Unlike consultaLicenciaServidor, this always uses the activation endpoint and
                // reports each outcome through licenciaValida and a message box.
                php_consulta = ruta_php_licencia + "licencia_activacion.php";
                string datosPost = "codigo_producto=" + codigo_producto + "&version_producto=" + version_producto + "&id_dispositivo=" + id_dispositivo + "&serie_dispositivo=&modelo_dispositivo=&version_dispositivo=" + version_dispositivo + "&fabricante_dispositivo=" + fabricante_dispositivo + "&tipo_dispositivo=" + tipo_dispositivo + "&plataforma_dispositivo=" + plataforma_dispositivo + "&nombre_dispositivo=" + nombre_dispositivo + "&fecha_dispositivo=" + fecha_dispositivo + "&codigo_activacion=" + c_act + "&es_virtual=" + es_virtual;
                string strData = ConexionHTTP.solicitudDatosAlServidor(datosPost, php_consulta);
                if (!string.IsNullOrEmpty(strData))
                {
                    strData = strData.Substring(1, strData.Length - 2);
                    string infoLicencia = strData;

                    JsonSerializerSettings jsonSettings = new JsonSerializerSettings();
                    jsonSettings.Error = HandleDeserializationError;

                    var licenciaInfoServidor = JsonConvert.DeserializeObject<licenciaInfoServidor>(infoLicencia, jsonSettings);

                    status = licenciaInfoServidor.status;
                    id_mensaje = licenciaInfoServidor.id_mensaje;
                    mensaje = licenciaInfoServidor.mensaje;
                    fecha_inicio = licenciaInfoServidor.fecha_inicio;
                    fecha_fin = licenciaInfoServidor.fecha_fin;
                    llave_activacion = licenciaInfoServidor.llave_activacion;
                    lista_negra = licenciaInfoServidor.lista_negra;
                    cliente = licenciaInfoServidor.cliente;
                    id_activacion = licenciaInfoServidor.id_activacion;
                    nombre_empresa = licenciaInfoServidor.empresa;
                    email = licenciaInfoServidor.email;
                    
                    if (status == "error")
                    {
                        // Shows the server's own message before revoking the local licence.
                        System.Windows.Forms.MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        eliminaLicencia();
                        licenciaValida = false;
                    }
                    else if (status == "ok")
                    {
                        actualizaLicencia(id_activacion, nombre_empresa, fecha_inicio, fecha_fin, c_act, llave_activacion, lista_negra);
                        licenciaValida = true;
                    }
                }
                else
                {
                    // Resets the cursor here because this branch has no network reply to process,
                    // so the wait cursor a caller may have set would otherwise remain.
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show("No me pude conectar con el servidor, verifíque que el dispositivo esté conectado a Internet e intente nuevamente.", "Atención",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                    licenciaValida = false;
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message, "Error activaLicenciaServidor", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                licenciaValida = false;
            }
        }

        public void eliminaLicencia()
        {
            // Revocation writes an end date of yesterday and empty activation code and key. The
            // next consultaPermisosUso call then fails its date check.
            DateTime dt = DateTime.Now;
            string fechaFin = "";
            fechaFin = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            actualizaLicencia("0", "", dt.ToString("yyyy-MM-dd"), fechaFin, "", "",0);
        }
    }
}
