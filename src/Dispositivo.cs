/*
 * Reads identifying data from a Windows CE device. The device ID comes from a KernelIoControl call
 * into the HAL, which is retried with a larger buffer when the kernel reports the buffer as too
 * small, and is then written as two hex blocks joined by a hyphen. The vendor is guessed from
 * which folders exist at the root of storage, and the OS platform and version come from
 * Environment.OSVersion. All members are static and keep no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.WindowsCE.Forms;
using OpenNETCF.Windows.Forms;

namespace SSMWM
{
    class Dispositivo
    {

        [DllImport("coredll.dll", EntryPoint = "KernelIoControl", SetLastError = true)]
        private static extern bool KernelIoControl(int dwIoControlCode, IntPtr lpInBuf, int nInBufSize, byte[] lpOutBuf, int nOutBufSize, ref int lpBytesReturned);

        private static int METHOD_BUFFERED = 0;
        private static int FILE_ANY_ACCESS = 0;
        private static int FILE_DEVICE_HAL = 0x101;
        private const int ERROR_NOT_SUPPORTED = 50;
        private const int ERROR_INSUFFICIENT_BUFFER = 122;
        /// <summary>
        /// Built with the standard CTL_CODE layout: device type in the high 16 bits, access at bit
        /// 14, function number shifted left by 2 and the transfer method in the low bits.
        /// </summary>
        private static int IOCTL_HAL_GET_DEVICEID = (FILE_DEVICE_HAL << 16) | (FILE_ANY_ACCESS << 14) | (21 << 2) | METHOD_BUFFERED;


        public static String id_dispositivo()
        {
            byte[] outBuffer = new byte[20];
            int bytesReturned;
            bool ioControlOK = false;
            int outBufferSize = outBuffer.Length;

            // The first four bytes tell the kernel how large the buffer is, so this header must be
            // written before each call.
            BitConverter.GetBytes(outBufferSize).CopyTo(outBuffer, 0);

            bytesReturned = 0;
            while (!ioControlOK)
            {

                if (KernelIoControl(IOCTL_HAL_GET_DEVICEID, IntPtr.Zero, 0, outBuffer, outBufferSize, ref bytesReturned))
                    ioControlOK = true;
                else
                {
                    int error = Marshal.GetLastWin32Error();
                    switch (error)
                    {
                        case ERROR_NOT_SUPPORTED:
                            throw new NotSupportedException("IOCTL_HAL_GET_DEVICEID, dispositivo no soportado.", new System.ComponentModel.Win32Exception(error));
                        case ERROR_INSUFFICIENT_BUFFER:
                            // When the buffer is too small, the kernel writes the required size
                            // into the first four bytes; the loop reallocates to that size,
                            // rewrites the header and tries again.
                            outBufferSize = BitConverter.ToInt32(outBuffer, 0);
                            outBuffer = new byte[outBufferSize];
                            BitConverter.GetBytes(outBufferSize).CopyTo(outBuffer, 0);
                            break;
                        default:
                            throw new System.ComponentModel.Win32Exception(error, "Error inesperado");

                    }
                }
            }

            // The header holds offset and size pairs, measured from the buffer start, for the
            // preset ID and for the platform ID.
            int iPresetIDOffset = BitConverter.ToInt32(outBuffer, 4);
            int iPresetIDSize = BitConverter.ToInt32(outBuffer, 8);
            int iPlatformIDOffset = BitConverter.ToInt32(outBuffer, 12);
            int iPlatformIDSize = BitConverter.ToInt32(outBuffer, 16);
            StringBuilder sb = new StringBuilder();

            // Each byte becomes two uppercase hex digits, so bytes 0x0A and 0xFF yield "0AFF".
            for (int i = iPresetIDOffset; i < iPresetIDOffset + iPresetIDSize; ++i)
            {

                sb.Append(String.Format("{0:X2}", outBuffer[i]));
            }
            sb.Append("-");
            for (int i = iPlatformIDOffset; i < iPlatformIDOffset + iPlatformIDSize; ++i)
            {

                sb.Append(String.Format("{0:X2}", outBuffer[i]));

            }
            return sb.ToString();
        }

        public static string fabricanteDispositivo()
        {
            String mensaje = "No identificado";

            if (System.IO.Directory.Exists(@"\Application\"))
            {
                mensaje = "Symbol/Motorola/Zebra";
            }


            // This chain runs after the first check, so a match here replaces that label, and only
            // the first matching folder in the chain counts; with no matching folder the result
            // stays "No identificado".
            if (System.IO.Directory.Exists(@"\IPSM\"))
            {
                mensaje = "Honeywell";
            }
            else if (System.IO.Directory.Exists(@"\File Flash Memory\"))
            {
                mensaje = "Intermec";
            }
            else if (System.IO.Directory.Exists(@"\FlashDisk\"))
            {
                mensaje = "Datalogic"; 
            }


            return mensaje;
        }

        public static string plataformaDispositovo()
        {

            // Returns the name of the PlatformID enum value, not a number.
            String mensaje = System.Environment.OSVersion.Platform.ToString();
            return mensaje;
        }

        public static string versionPlataforma()
        {
            // Version.ToString joins only the defined components with dots.
            string mensaje = System.Environment.OSVersion.Version.ToString();
            return mensaje;
        }
        
    }
}
