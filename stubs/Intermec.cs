// Stands in for Intermec's printing library (Intermec.Print). LinePrinter looks up the port of
// the printer it is given in its config file and writes the text it is sent to that port; bold
// is ignored. Config the stand-in reads (beside the program when the name has no folder):
//   <LinePrinterConfig><PrinterPorts><Port7 PORT="COM4:"/></PrinterPorts>
//   <Printers><Printer ID="PB2BlueTooth_40COL" PORT="Port7"/></Printers></LinePrinterConfig>
using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Xml;

namespace Intermec.Print
{
    public class LinePrinter
    {
        public delegate void WarningMessageEventHandler(object source, WarningMessageArgs Error);

        public class WarningMessageArgs : EventArgs
        {
            public int ErrorCode { get; }
            public string DeviceType { get; }
        }

        // Never raised: the stand-in printer has no warnings.
        public event WarningMessageEventHandler WarningMessageEventEx { add { } remove { } }

        private readonly string configuracion;
        private readonly string impresora;
        private Stream flujo;

        public LinePrinter(string configFile, string printerId)
        {
            configuracion = configFile;
            impresora = printerId;
        }

        public void Open()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, configuracion));
            XmlNode entrada = doc.SelectSingleNode("//*[@ID='" + impresora + "']/@PORT");
            XmlNode puerto = entrada == null ? null : doc.SelectSingleNode("LinePrinterConfig/PrinterPorts/" + entrada.Value + "/@PORT");
            if (puerto == null)
                throw new LinePrinterException(LinePrinterException.ErrorTypes.ErrConfig, "No port for printer " + impresora + " in " + configuracion);
            flujo = ZSDK_API.Comm.PuertoImpresora.Abre(puerto.Value, 9600, 8, Parity.None, StopBits.One, Handshake.None);
        }

        public void Write(string text)
        {
            byte[] datos = Encoding.Default.GetBytes(text);
            flujo.Write(datos, 0, datos.Length);
            flujo.Flush();
        }

        public void NewLine()
        {
            Write("\r\n");
        }

        public void NewLine(int count)
        {
            for (int i = 0; i < count; i++) NewLine();
        }

        public void BoldOn() { }

        public void BoldOff() { }

        public void Close()
        {
            flujo?.Close();
            flujo = null;
        }
    }

    public class LinePrinterException : Exception
    {
        public enum ErrorTypes { ErrConfig, ErrPrinter }

        public ErrorTypes ErrorType { get; }
        public int ErrorCode { get; }

        public LinePrinterException(ErrorTypes errorType, string message) : base(message)
        {
            ErrorType = errorType;
        }
    }
}
