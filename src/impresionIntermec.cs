/*
 * Prints a three-part ticket (bold header, plain body, bold footer) on a printer driven through
 * Intermec.Print's LinePrinter, which is configured from ITC_CONFIG.xml and the given model name.
 * Each call builds, opens, writes and closes a new printer, stored in one static field. Warnings
 * raised while printing go to WarningHandler, which shows a Yes/No dialog. GetErrorStr turns
 * numeric codes into text for that dialog and for ShowError. imprime_intermec returns true when
 * the whole ticket was written and closed, and false after showing the exception message.
 */
using System;
using Intermec.Print;

namespace SSMWM
{
    class impresionIntermec
    {

        /// <summary>
        /// Static, so every instance shares this field, and each call replaces whatever printer the
        /// previous call left in it.
        /// </summary>
        static LinePrinter lPrinter;

        public bool imprime_intermec(string cabecera_ticket, string datos_ticket, string pie_ticket, string modelo_impresora)
        {

            // The escape character is prefixed to the first command sent after Open, before any
            // text or formatting.
            char esc = '\x1B';

          
            // Cleared first, so that a failure while it is made does not close the previous printer.
            lPrinter = null;
            try
            {

                // From here on, any exception, including one from this constructor, lands in the
                // catch below, where the null check tells whether a printer exists to close.
                lPrinter = new LinePrinter("ITC_CONFIG.xml", modelo_impresora);
                // The printer's warnings (paper out, lid open…) ask the user through WarningHandler.
                lPrinter.WarningMessageEventEx += new LinePrinter.WarningMessageEventHandler(WarningHandler);
                // A wait cursor is shown while printing; both the success path and the catch set
                // it back to Default.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                lPrinter.Open();

                lPrinter.Write(esc+"EZ");


                // "{LP}" is written for every model except the 40-column Bluetooth one.
                if (modelo_impresora != "PB2BlueTooth_40COL")
                {
                    lPrinter.Write("{LP}");
                }

                // Bold is switched on only around the header and the footer, so datos_ticket
                // prints in normal weight.
                lPrinter.BoldOn();
                lPrinter.NewLine();
                lPrinter.Write(cabecera_ticket);
                lPrinter.BoldOff();
                lPrinter.NewLine();
                lPrinter.Write(datos_ticket);


                lPrinter.NewLine();
                lPrinter.BoldOn();
                lPrinter.Write(pie_ticket);

                lPrinter.BoldOff();
                // Seven blank lines are fed after the footer, before the printer is closed.
                lPrinter.NewLine(7);
       
                lPrinter.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                return true;

            }
            catch (Exception ex)
            {

                // lPrinter is still null when the constructor threw, so there is nothing to
                // unsubscribe or close. Removing a new delegate works because delegates compare
                // equal when they point to the same static method.
                if (lPrinter != null)
                {
                    lPrinter.WarningMessageEventEx -= new LinePrinter.WarningMessageEventHandler(WarningHandler);
                    lPrinter.Close();
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                // The raw exception message is shown here; the friendlier texts of ShowError are
                // not used on this path.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                return false;
            
            }


        }


        private static void WarningHandler(object source,
                           LinePrinter.WarningMessageArgs Error)
        {

            // For example, error code 223 gives "Paper Out from <device type> Printer" followed by
            // the question asking whether to fix the problem and continue.
            string strMessage = string.Format("{0} from {1} Printer \n\r\n\r Fix problem and continue printing?",
                GetErrorStr(Error.ErrorCode), Error.DeviceType);

            System.Windows.Forms.DialogResult Result = System.Windows.Forms.MessageBox.Show(strMessage,
                "PRINTER WARNING",
                System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);


        }


        /// <summary>
        /// LinePrinterException config errors get the damaged-configuration text, and printer
        /// errors get their code plus its text. Any other error type, or any other exception, keeps
        /// the generic unknown-error message.
        /// </summary>
        public static void ShowError(Exception e)
        {
            string strMessage = "Error desconocido durante la impresión.";

            if (e is LinePrinterException)
            {
                LinePrinterException lpe = (LinePrinterException)e;
                if (lpe.ErrorType == LinePrinterException.ErrorTypes.ErrConfig)
                {
                    strMessage = "Configuración erronea de la impresora.\r\n\r\nPosiblemente el archivo de configuración esté dañado!";
                }
                else if (lpe.ErrorType == LinePrinterException.ErrorTypes.ErrPrinter)
                {
                    // For example, ErrorCode 227 gives "Error # 227 - Lid Open".
                    strMessage = string.Format("Error de impresora.\n\r\n\rError # {0} - {1}",
                                               lpe.ErrorCode, GetErrorStr(lpe.ErrorCode));
                }

            }


            System.Windows.Forms.MessageBox.Show(strMessage,
                "REPORT ERROR!",
                System.Windows.Forms.MessageBoxButtons.OK,
                System.Windows.Forms.MessageBoxIcon.Warning,
                System.Windows.Forms.MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// The codes fall in three bands: communication errors 102–210, printer errors 221–229 and
        /// PrintTool errors 1001–1004. Any code not listed, such as 500, returns the default text.
        /// </summary>
        private static string GetErrorStr(int Err)
        {
            switch (Err)
            {
                ///// Communications Errors /////
                case 102:
                    return "Printer is not ready";
                case 104:
                    return "Not Receiving";
                case 106:
                    return "Not Transmitting";
                case 113:
                    return "MAC Length Parity Error";
                case 120:		// Illegal frame received from the printer 
                    return "Invalid Frame Received";
                case 121:		// N(S) and V(R) do not match 
                    return "NS != VR";
                case 122:		// N(R) and V(S) do not match 
                    return "NR != VS";
                case 123:		// Illegal frame received from the printer 
                    return "Receive Length Error";
                case 124:		// Illegal frame received from the printer 
                    return "CRC Error";
                case 200:		// Frame reject 
                    return "Frame Reject";
                case 201:		// Illegal frame received from the printer 
                    return "Invalid Frame Rejected";
                case 202:		// N(R) and V(S) do not match 
                    return "NR Mismatch";
                case 203:		//N(S) and V(R) do not match 
                    return "NS Mismatch";
                case 204:		// Disconnect 
                    return "Disconnect";
                case 210:		// BT Bind Failure 
                    return "Bind Error";
                ///// Printer Errors /////

                case 221:
                    return "Invalid PLDU";
                case 222:
                    return "Head Jam";
                case 223:
                    return "Paper Out";
                case 224:
                    return "Low Voltage";
                case 225:
                    return "Over Voltage";
                case 226:
                    return "Low Battery";
                case 227:
                    return "Lid Open";
                case 228:		// The print head may have a fault 
                    return "Print Head Error";
                case 229:		// Check the paper feed mechanism 
                    return "Paper Feed Error";
                ///// PrintTool Errors /////				
                case 1001:
                    return "Command Error";
                case 1002:
                    return "Data Error";
                case 1003:
                    return "Font Error";
                case 1004:
                    return "Global Parameter Error";
                default:
                    return "Unkown error";
            }
        }

    }
}
