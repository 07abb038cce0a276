/*
 * Prints a CPCL command string on a Zebra printer over a serial line at 8 data bits, no parity,
 * one stop bit and no handshake. imprime_zebra supplies the ticket printer's port and speed to the
 * static imprime. imprime opens the connection and reads the printer's status once. It writes the
 * command only when the printer reports it is ready to print. Otherwise it picks one warning,
 * checking in order for paused, head open and out of paper, and falls back to a
 * could-not-communicate message. The connection is closed and the cursor reset before any message
 * is shown.
 */
using System;
using System.Windows.Forms;

namespace SSMWM
{
    /// <summary>
    /// Sends a CPCL job to the Zebra ticket printer through ZSDK_API, the way NumerosSerieForm
    /// prints its serial labels: open, read the status once, write only when ready, close.
    /// </summary>
    class impresionZebra
    {
        public void imprime_zebra(string comando)
        {
            imprime(comando, General.puerto_impresora_tickets, General.velocidad_impresora_tickets);
        }

        /// <summary>
        /// Also used by impresionEtiquetasZebra with the label printer's port and speed.
        /// </summary>
        public static void imprime(string comando, string puerto, int velocidad)
        {
            ZSDK_API.Comm.ZebraPrinterConnection connection = new ZSDK_API.Comm.SerialPrinterConnection(puerto, velocidad, 8, System.IO.Ports.Parity.None, System.IO.Ports.StopBits.One, System.IO.Ports.Handshake.None);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                connection.Open();
                // GetInstance has to identify the printer's language over the open connection;
                // when it cannot, the ZebraPrinterLanguageUnknownException handler below tells the
                // user the printer type is unknown.
                var printerStatus = ZSDK_API.Printer.ZebraPrinterFactory.GetInstance(connection).GetCurrentStatus();
                string aviso = null;
                if (printerStatus.IsReadyToPrint)
                    connection.Write(System.Text.Encoding.Default.GetBytes(comando));
                else if (printerStatus.IsPaused)
                    aviso = "No pude imprimir por que la impresora está pausada.";
                else if (printerStatus.IsHeadOpen)
                    aviso = "No pude imprimir por que la impresora está abierta.";
                else if (printerStatus.IsPaperOut)
                    aviso = "No pude imprimir por que la impresora no tiene papel.";
                else
                    aviso = "No pude comunicarme con la impresora, verífica que esté encendida y la configuración sea correcta.";
                // The port is closed before the blocking message box, so it is not held open while
                // the user reads the warning.
                connection.Close();
                Cursor.Current = Cursors.Default;
                if (aviso != null)
                    MessageBox.Show(aviso, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            catch (ZSDK_API.ApiException.ZebraPrinterConnectionException e)
            {
                // Open, the status read or the write can throw after the connection object exists,
                // so each handler closes it and restores the cursor before reporting.
                connection.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(e.Message);
            }
            catch (ZSDK_API.ApiException.ZebraPrinterLanguageUnknownException)
            {
                connection.Close();
                Cursor.Current = Cursors.Default;
                MessageBox.Show("No pude identificar el tipo de impresora.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
