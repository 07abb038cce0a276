using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SSMWM
{
    /// <summary>
    /// Writes ESC/POS text to the ticket printer's serial port (port and speed from General),
    /// showing any exception's message to the user.
    /// </summary>
    class impresionRS232
    {
        public void imprimeRS232(string texto)
        {
            byte[] datos = System.Text.Encoding.Default.GetBytes(texto);
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Stream puerto;
                try
                {
                    SerialPort serie = new SerialPort(General.puerto_impresora_tickets, General.velocidad_impresora_tickets, Parity.None, 8, StopBits.One);
                    serie.Open();
                    puerto = serie.BaseStream;
                }
                catch (IOException) when (File.Exists(General.puerto_impresora_tickets))
                {
                    // Mono refuses the serial settings on a pty or a plain file; such a port is
                    // written as a file.
                    puerto = new FileStream(General.puerto_impresora_tickets, FileMode.Open, FileAccess.Write);
                    if (puerto.CanSeek) puerto.Seek(0, SeekOrigin.End);
                }
                puerto.Write(datos, 0, datos.Length);
                puerto.Close();
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
    }
}
