/*
 * Lets the user choose a ticket printer language and port and a label printer, writes each choice
 * straight into the XML settings file at General.ruta_archivo_configuraciones, and sends test
 * prints. The constructor loads saved settings into General's static fields, then fills the combos
 * from them. Setting a combo's SelectedIndex fires its change handler, which copies the choice
 * into this form's fields and calls a save method. Each successful save rewrites the XML nodes
 * from those fields and calls lee_configuraciones again, so General stays in step with the file.
 * The print methods then read the same fields to choose a printer class.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Microsoft.WindowsCE.Forms;
using Newtonsoft.Json.Linq;
using System.Net.NetworkInformation;
using MySql.Data.MySqlClient;
using System.Data.SqlServerCe;
using System.Net.Sockets;
using Resco.Controls.OutlookControls;
using Resco.Controls.AdvancedList;
using Resco.Controls;
using Resco.Controls.CommonControls;
using Resco.Controls.MessageBox;
using OpenNETCF.Windows.Forms;
using Resco.Controls.SmartGrid;
using System.IO.Ports;
using System.Media;


namespace SSMWM
{
    public partial class PanelImpresion : Form
    {

        #region variables
        /// <summary>
        /// Instance used only to reload settings; the loaded values themselves are read through
        /// General's static members.
        /// </summary>
        General llama_general;

        /// <summary>
        /// Ticket printer state, set by comboImpresoras_SelectedIndexChanged and the combos,
        /// written by guardaDatosTickets; marca_impresora_tickets also chooses the printer class in
        /// imprimirTicket.
        /// </summary>
        String marca_impresora_tickets;
        String modelo_impresora_tickets;
        int ancho_papel_tickets;
        String puerto_com_tickets;
        int velocidad_tickets;


        /// <summary>
        /// Label printer state; only marca, modelo and puerto reach the XML in
        /// guardaDatosEtiquetas, and marca decides whether imprimirEtiqueta prints at all.
        /// </summary>
        String marca_impresora_etiquetas;
        String modelo_impresora_etiquetas;
        String puerto_com_etiquetas;
        int ancho_papel_etiquetas;
        int velocidad_etiquetas;
        #endregion variables

        #region todos
        /// <summary>
        /// Order matters: the controls must exist before they are filled, and settings must be read
        /// before the cargaOpciones methods copy General's values into the combos.
        /// </summary>
        public PanelImpresion()
        {
            InitializeComponent();

            llama_general = new General();

            // Fills General's static fields from the settings file so the combos below can show
            // the saved printers and ports.
            llama_general.lee_configuraciones();

            cargaOpcionesTickets();
            cargaOpcionesEtiquetas();
        }

        /// <summary>
        /// Index 0 of the bottom toolbar closes the form and index 1 shows or hides the on-screen
        /// keyboard; any other index does nothing here.
        /// </summary>
        private void menu_SelectionChanged(object sender, EventArgs e)
        {
            if (menu.SelectedIndex == 0)
            {
                Close();
            }
            else if (menu.SelectedIndex == 1)
            {
                if (!teclado.Enabled)
                    teclado.Enabled = true;
                else
                    teclado.Enabled = false;
            }
        }

        #endregion todos

        #region impresora
        /// <summary>
        /// Lists the serial ports, then reselects the saved ticket language; that selection fires
        /// comboImpresoras_SelectedIndexChanged, which saves. A saved brand other than the three
        /// below leaves nothing selected, so nothing is saved from here.
        /// </summary>
        private void cargaOpcionesTickets()
        {
            foreach (String nombre_puerto in SerialPort.GetPortNames())
            {
                comboPuertosTickets.Items.Add(nombre_puerto);
            }
            if (General.marca_impresora_tickets == "Zebra")
            {
                // Index 0 maps to "Zebra" in comboImpresoras_SelectedIndexChanged, matching the
                // saved brand.
                comboImpresorasTickets.SelectedIndex = 0;
            }
            else if (General.marca_impresora_tickets == "Intermec")
            {
                comboImpresorasTickets.SelectedIndex = 1;
            }
            else if (General.marca_impresora_tickets == "ESCPOS")
            {
                comboImpresorasTickets.SelectedIndex = 2;
            }

            // The port and speed are copied only after the language is selected, so the save fired
            // by that selection still sees an empty speed box.
            puerto_com_tickets = General.puerto_impresora_tickets;
            comboPuertosTickets.Text = puerto_com_tickets;
            velocidad_tickets = General.velocidad_impresora_tickets;
            comboVelocidadTickets.Text = velocidad_tickets.ToString();
        }

        /// <summary>
        /// The single label model is added in code, and the saved port is placed in the combo
        /// before the model is selected, so the save fired by that selection writes the saved port
        /// back.
        /// </summary>
        private void cargaOpcionesEtiquetas()
        {
            foreach (String nombre_puerto in SerialPort.GetPortNames())
            {
                comboPuertosEtiquetas.Items.Add(nombre_puerto);
            }
            comboImpresorasEtiquetas.Items.Add("Zebra RW220");
            puerto_com_etiquetas = General.puerto_impresora_etiquetas;
            comboPuertosEtiquetas.Text = puerto_com_etiquetas;

            // Any other saved model leaves the combo unselected and marca_impresora_etiquetas
            // null, so imprimirEtiqueta then sends nothing.
            if (General.modelo_impresora_etiquetas == "Zebra RW220")
            {
                comboImpresorasEtiquetas.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Validates the model, reads speed and port from the combos, rewrites the ticket nodes in
        /// the settings XML and saves it; if the file is missing nothing is written and no message
        /// appears.
        /// </summary>
        private void guardaDatosTickets()
        {
            try
            {
                // An empty model text means no language has been chosen; the user is warned and
                // nothing is written.
                if (string.IsNullOrEmpty(comboImpresorasTickets.Text))
                {
                    MessageBoxEx.Show("Seleccione un modelo de impresora para continuar", "Atención", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    comboImpresorasTickets.Focus();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // An empty or non-numeric speed throws here, before any file is touched. The catch
                // below then ends the save with its message.
                velocidad_tickets = Convert.ToInt32(comboVelocidadTickets.Text);
                puerto_com_tickets = comboPuertosTickets.Text;
                // These two are always 0, so every ticket save resets the copy and report-type
                // nodes in the file.
                int imprimir_copia = 0;
                int tipo_reporte = 0;


                if (File.Exists(General.ruta_archivo_configuraciones))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    XmlDocument XMLConfiguracionConexionPocket = new XmlDocument();
                    
                    XMLConfiguracionConexionPocket.Load(General.ruta_archivo_configuraciones);
                    // Each path must exist in the file: a missing node returns null, the
                    // assignment throws, and the catch runs before Save, leaving the file
                    // unchanged.
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/marca").InnerText = marca_impresora_tickets;
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/modelo").InnerText = modelo_impresora_tickets;
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/puerto").InnerText = puerto_com_tickets;
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/velocidad").InnerText = velocidad_tickets.ToString();
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/ancho_papel").InnerText = ancho_papel_tickets.ToString();
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_tickets/imprimir_copia").InnerText = imprimir_copia.ToString();
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/reportes/tipo_reporte").InnerText = tipo_reporte.ToString();

                    XMLConfiguracionConexionPocket.Save(General.ruta_archivo_configuraciones);

                    // These two Intermec models also need their port in ITC_CONFIG.xml under
                    // General.ruta_app; the Port7 PORT attribute gets the port plus a colon, for
                    // example "COM5" becomes "COM5:".
                    if (modelo_impresora_tickets == "PB2BlueTooth_40COL" || modelo_impresora_tickets == "PR2Bt_37COL")
                    {
                        XmlDocument doc = new System.Xml.XmlDocument();
                        doc.Load(General.ruta_app + "/ITC_CONFIG.xml");

                        XmlNode Port7 = doc.SelectSingleNode(@"LinePrinterConfig/PrinterPorts/Port7");

                        Port7.Attributes["PORT"].Value = puerto_com_tickets + ":";

                        doc.Save(General.ruta_app + "/ITC_CONFIG.xml");
                    }

                    // Beep confirms the save; reloading makes General's static values match what
                    // was just written.
                    SystemSounds.Beep.Play();
                    Cursor.Current = Cursors.Default;
                    llama_general.lee_configuraciones();
                }
            }
            catch (Exception x)
            {
                Cursor.Current = Cursors.Default;
                // The saves that loading fires run before the speed box is filled and fail, so
                // only a save made once the panel shows is reported.
                if (Visible)
                {
                    MessageBoxEx.Show(x.Message, "Error guardaDatosTickets", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Same pattern as guardaDatosTickets for the label printer, but with no model it returns
        /// silently, and errors are shown even while loading.
        /// </summary>
        private void guardaDatosEtiquetas()
        {
            try
            {
                if (string.IsNullOrEmpty(comboImpresorasEtiquetas.Text))
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // The label speed is taken from General, not from a control, and is not written to
                // the file.
                velocidad_etiquetas = General.velocidad_impresora_etiquetas;
                puerto_com_etiquetas = comboPuertosEtiquetas.Text;


                if (File.Exists(General.ruta_archivo_configuraciones))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    XmlDocument XMLConfiguracionConexionPocket = new XmlDocument();

                    XMLConfiguracionConexionPocket.Load(General.ruta_archivo_configuraciones);
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_etiquetas/marca").InnerText = marca_impresora_etiquetas;
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_etiquetas/modelo").InnerText = modelo_impresora_etiquetas;
                    XMLConfiguracionConexionPocket.SelectSingleNode("parametros/impresion/impresora_etiquetas/puerto").InnerText = puerto_com_etiquetas;

                    XMLConfiguracionConexionPocket.Save(General.ruta_archivo_configuraciones);

                    SystemSounds.Beep.Play();
                    Cursor.Current = Cursors.Default;
                    llama_general.lee_configuraciones();
                }
            }
            catch (Exception x)
            {
                Cursor.Current = Cursors.Default;
                MessageBoxEx.Show(x.Message, "Error guardaDatosEtiquetas", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }


        /// <summary>
        /// Builds three test payloads and sends the one matching marca_impresora_tickets: CPCL text
        /// for Zebra, header lines for Intermec, and an ESC/POS string for ESCPOS; any other brand
        /// prints nothing.
        /// </summary>
        private void imprimirTicket()
        {
            //Zebra
            String impresion_fecha = DateTime.Now.ToString("yyyy-MM-dd");
            String impresion_hora = DateTime.Now.ToString("HH:mm:ss");
            String fecha_hora_header_factura_zebra = impresion_fecha + " " + impresion_hora;

            String hello = "Hello world - ";
            String fecha1 = hello + DateTime.Now.ToShortDateString();
            String fecha12 = hello + DateTime.Now.ToLongDateString();


            //Intermec
            String encabezado = "PRUEBA DE IMPRESION";
            String datosEmpresa1 = fecha1;
            String datosEmpresa5 = "********************";

            // For this model the Intermec header's date line uses the long date format instead of
            // the short one.
            if (modelo_impresora_tickets == "Zebra MZ320")
            {
                datosEmpresa1 = fecha12;
            }

            // ESC ! sets the ESC/POS print mode for the first line and ESC ! with 0 resets it
            // before the timestamp; the trailing line breaks feed paper past the tear bar.
            String ReciboImpresoEnRs232 = "\x1B!\x1"
                 + "La impresora fue configurada exitosamente.\r\n"
                 + "\x1B!\x0"
                 + impresion_fecha + " " + impresion_hora
                 + "\r\n\r\n\r\n\r\n";

            // CPCL job: the line starting with "!" opens the label, every command ends with CRLF,
            // and nothing prints until the PRINT line.
            String ReciboImpresoZebra = ""
                  +"! 0 384 180 250 1"
                  + "\r\n"
                  + "PAGE-WIDTH 400"
                  + "\r\n"
                  + "CENTER"
                  + "\r\n"; 
            ReciboImpresoZebra+=@"T 0 2 25 25 Impresora configurada exitosamente"
                      +"\r\n"
                      +"COUNT 1"
                      +"\r\n"
                      +"COUNT -10"
                      +"\r\n"
                      +"BARCODE 128 1 0 50 0 65 01234567890"
                      +"\r\n"
                      +"T 7 0 0 120 "
                    + fecha_hora_header_factura_zebra
                     + "\r\n"
                    + "PRINT"
                    + "\r\n";


            // The brand strings must match exactly the values set in
            // comboImpresoras_SelectedIndexChanged.
            if (marca_impresora_tickets == "Zebra")
            {
                impresionZebra llama_imprimir_zebra = new impresionZebra();
                llama_imprimir_zebra.imprime_zebra(ReciboImpresoZebra);
            }
            else if (marca_impresora_tickets == "Intermec")
            {
                impresionIntermec llama_imprimir_intermec = new impresionIntermec();
                // The Intermec model is taken from General, that is the last saved settings, not
                // from this form's field.
                llama_imprimir_intermec.imprime_intermec(encabezado, datosEmpresa1, datosEmpresa5, General.modelo_impresora_tickets);
            }else if(marca_impresora_tickets == "ESCPOS")
            {
                impresionRS232 llama_imprimir_rs232 = new impresionRS232();
                llama_imprimir_rs232.imprimeRS232(ReciboImpresoEnRs232);
            }

            
        }

        /// <summary>
        /// Maps the chosen language to brand, model and paper width, re-enables the port and speed
        /// combos, restores the saved port and then saves. For example, index 0 sets "Zebra", width
        /// 2 and the Zebra compatibility text before guardaDatosTickets runs.
        /// </summary>
        private void comboImpresoras_SelectedIndexChanged(object sender, EventArgs e)
        {
            modelo_impresora_tickets = comboImpresorasTickets.Text;
            comboPuertosTickets.Enabled = true;
            comboVelocidadTickets.Enabled = true;
            // Changing the language puts the saved port back in the box, discarding any unsaved
            // port text.
            comboPuertosTickets.Text = General.puerto_impresora_tickets;

            if (comboImpresorasTickets.SelectedIndex == 0)
            {
                marca_impresora_tickets = "Zebra";
                ancho_papel_tickets = 2;
                lblAnchoPapel.Text = "Modelos compatibles MZ220, iMZ220, RW220 y QLn220, no se garantiza la compatibilidad con otros modelos.";
            }
            else if (comboImpresorasTickets.SelectedIndex == 1)
            {
                // For Intermec the model is not taken from the combo text: an Intermec model already
                // configured (PR2, IrDA) is kept, else it is fixed to the PB2. PB2 and PR2 are what
                // trigger the ITC_CONFIG.xml update when saving.
                modelo_impresora_tickets = General.marca_impresora_tickets == "Intermec" ? General.modelo_impresora_tickets : "PB2BlueTooth_40COL";
                marca_impresora_tickets = "Intermec";
                ancho_papel_tickets = 2;
                comboVelocidadTickets.Enabled = false;
                lblAnchoPapel.Text = "Modelos compatibles PB2, no se garantiza la compatibilidad con otros modelos.";
            }
            else if (comboImpresorasTickets.SelectedIndex == 2) //ESC/POS
            {
                // ESC/POS keeps the combo text as its model, since modelo_impresora_tickets was
                // already set from it above.
                marca_impresora_tickets = "ESCPOS";
                ancho_papel_tickets = 2;
                comboVelocidadTickets.Enabled = false;
                lblAnchoPapel.Text = "Compatible con impresoras térmicas Bluetooth ESC/POS de 2 pulgadas.";
            }
            else if (comboImpresorasTickets.SelectedIndex == 3)
            {
                modelo_impresora_tickets = "PrinterPB20IRDA_40COL";
                marca_impresora_tickets = "Intermec";
                ancho_papel_tickets = 2;
                comboPuertosTickets.Text = "IrDA";
                comboPuertosTickets.Enabled = false;
                comboVelocidadTickets.Enabled = false;
            }
            else if (comboImpresorasTickets.SelectedIndex == 4)
            {
                modelo_impresora_tickets = "PR2Bt_37COL";
                marca_impresora_tickets = "Intermec";
                ancho_papel_tickets = 2;
               
                comboVelocidadTickets.Enabled = false;
            }

            // Runs on every language change, including the one fired while the form loads.
            guardaDatosTickets();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            guardaDatosTickets();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            imprimirTicket();
        }

        /// <summary>
        /// Takes the model from the combo text; index 0 sets brand "Zebra" and width 2, shows the
        /// size, then saves.
        /// </summary>
        private void comboImpresorasEtiquetas_SelectedIndexChanged(object sender, EventArgs e)
        {
            modelo_impresora_etiquetas = comboImpresorasEtiquetas.Text;

            if (comboImpresorasEtiquetas.SelectedIndex == 0)
            {
                marca_impresora_etiquetas = "Zebra";
                ancho_papel_etiquetas = 2;
            }

            // With brand "Zebra" and width 2 the label reads Zebra 2" x 1"; with nothing selected
            // the brand part is empty.
            lbl_ancho_etiqueta.Text = marca_impresora_etiquetas + " " + ancho_papel_etiquetas + "\" x 1\"";
            guardaDatosEtiquetas();
        }

        /// <summary>
        /// Each port or speed change is saved at once; there is no separate confirm step.
        /// </summary>
        private void comboPuertosTickets_SelectedIndexChanged(object sender, EventArgs e)
        {
            guardaDatosTickets();
        }

        private void comboVelocidadTickets_SelectedIndexChanged(object sender, EventArgs e)
        {
            guardaDatosTickets();
        }

        private void comboPuertosEtiquetas_SelectedIndexChanged(object sender, EventArgs e)
        {
            guardaDatosEtiquetas();
        }

        private void imageButton1_Click(object sender, EventArgs e)
        {
            imprimirEtiqueta();
        }

        /// <summary>
        /// Requires a label port, builds a CPCL test label and sends it only when the label brand
        /// is Zebra.
        /// </summary>
        private void imprimirEtiqueta()
        {


            // An empty port plays the error sound and stops before any data is built.
            if (string.IsNullOrEmpty(comboPuertosEtiquetas.Text))
            {
                sonidosAlertas.suenaError();
                MessageBoxEx.Show("Selecciona el puerto de la impresora para continuar");
                return;
            }

            //Zebra


            String code = "0123456789";
            String prod = "0123456789";

            String impresion_fecha = DateTime.Now.ToString("yyyy-MM-dd");
            String impresion_hora = DateTime.Now.ToString("HH:mm:ss");

            // Same CPCL test text as the ticket, but FORM and a UTILITIES block with SET-TOF 0
            // come before PRINT.
            String ReciboImpresoZebra = ""
                 + "! 0 384 180 250 1"
                 + "\r\n"
                 + "PAGE-WIDTH 400"
                 + "\r\n"
                 + "CENTER"
                 + "\r\n";
            ReciboImpresoZebra += @"T 0 2 25 25 Impresora configurada exitosamente"
                      + "\r\n"
                      + "COUNT 1"
                      + "\r\n"
                      + "COUNT -10"
                      + "\r\n"
                      + "BARCODE 128 1 0 50 0 65 01234567890"
                      + "\r\n"
                      + "T 7 0 0 120 "
                      + impresion_fecha
                      + " "
                      + impresion_hora
                      + "\r\n"
                      + "FORM"
                      + "\r\n"
                      + "! UTILITIES"
                      + "\r\n"
                      + "SET-TOF 0"
                      + "\r\n"
                      + "PRINT"
                      + "\r\n";

            // Only the Zebra brand set by comboImpresorasEtiquetas_SelectedIndexChanged leads to a
            // print; otherwise nothing is sent and no message is shown.
            if (this.marca_impresora_etiquetas == "Zebra")
            {
                impresionEtiquetasZebra llama_imprimir_zebra = new impresionEtiquetasZebra();
                llama_imprimir_zebra.imprime_zebra(ReciboImpresoZebra);
            }
        }
        #endregion impresora
    }
}
