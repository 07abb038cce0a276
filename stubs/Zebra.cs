// Stands in for the Zebra printer SDK (ZSDK_API): a serial connection that writes the bytes it
// is sent to the port it names, a printer whose status always answers ready, and the exceptions
// the callers catch. PuertoImpresora opens that port for the Intermec stand-in as well.
using System;
using System.IO;
using System.IO.Ports;

namespace ZSDK_API.Comm
{
    public interface ZebraPrinterConnection
    {
        void Open();
        void Write(byte[] data);
        void Close();
    }

    public class SerialPrinterConnection : ZebraPrinterConnection
    {
        private readonly string puerto;
        private readonly int velocidad;
        private readonly int bits;
        private readonly Parity paridad;
        private readonly StopBits parada;
        private readonly Handshake control;
        private Stream flujo;

        public SerialPrinterConnection(string port, int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake)
        {
            puerto = port;
            velocidad = baudRate;
            bits = dataBits;
            paridad = parity;
            parada = stopBits;
            control = handshake;
        }

        public void Open()
        {
            try
            {
                flujo = PuertoImpresora.Abre(puerto, velocidad, bits, paridad, parada, control);
            }
            catch (Exception e)
            {
                throw new ZSDK_API.ApiException.ZebraPrinterConnectionException(e.Message);
            }
        }

        public void Write(byte[] data)
        {
            flujo.Write(data, 0, data.Length);
            flujo.Flush();
        }

        public void Close()
        {
            flujo?.Close();
            flujo = null;
        }
    }

    /// <summary>
    /// Opens a printer port by name ("COM4:" loses its colon) with System.IO.Ports. Mono refuses
    /// the serial settings on a pty or a plain file; such a path is then written as a file.
    /// </summary>
    internal static class PuertoImpresora
    {
        internal static Stream Abre(string nombre, int velocidad, int bits, Parity paridad, StopBits parada, Handshake control)
        {
            nombre = nombre.TrimEnd(':');
            try
            {
                SerialPort puerto = new SerialPort(nombre, velocidad, paridad, bits, parada);
                puerto.Handshake = control;
                puerto.Open();
                return puerto.BaseStream;
            }
            catch (IOException) when (File.Exists(nombre))
            {
                FileStream archivo = new FileStream(nombre, FileMode.Open, FileAccess.Write);
                if (archivo.CanSeek) archivo.Seek(0, SeekOrigin.End);
                return archivo;
            }
        }
    }
}

namespace ZSDK_API.Printer
{
    public static class ZebraPrinterFactory
    {
        public static ZebraPrinter GetInstance(ZSDK_API.Comm.ZebraPrinterConnection connection)
        {
            return new ZebraPrinter();
        }
    }

    public class ZebraPrinter
    {
        public PrinterStatus GetCurrentStatus()
        {
            return new PrinterStatus();
        }
    }

    public class PrinterStatus
    {
        public bool IsReadyToPrint { get { return true; } }
        public bool IsPaused { get { return false; } }
        public bool IsHeadOpen { get { return false; } }
        public bool IsPaperOut { get { return false; } }
    }
}

namespace ZSDK_API.ApiException
{
    public class ZebraPrinterConnectionException : Exception
    {
        public ZebraPrinterConnectionException(string message) : base(message) { }
    }

    public class ZebraPrinterLanguageUnknownException : Exception
    {
    }
}
