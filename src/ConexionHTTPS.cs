/*
 * Sends a text body as a UTF-8, form-encoded POST to the given URL and returns the whole response
 * body as a string. On any failure it shows the exception message in a message box and returns
 * null, so callers must check for null.
 */
using System;
using System.Text;
using System.Net;

public class ConexionHTTP
{
    public static string solicitudDatosAlServidor(string str_datos, string urlServidor)
    {
        try
        {
            HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(urlServidor);
            
            myReq.Method = "POST";
            myReq.ContentType = "application/x-www-form-urlencoded";
            myReq.Timeout = 30000;
            // HTTP/1.0 with KeepAlive off means no connection is held open for reuse between
            // calls.
            myReq.ProtocolVersion = HttpVersion.Version10;
            myReq.KeepAlive = false;
            

            byte[] data = System.Text.Encoding.UTF8.GetBytes(str_datos);
            
            // ContentLength is the UTF-8 byte count, not the character count, so a character such
            // as ñ adds two bytes.
            myReq.ContentLength = data.Length;
            
            using (System.IO.Stream stream = myReq.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }

            using (HttpWebResponse HttpWResp = (HttpWebResponse)myReq.GetResponse())
            {
                
                using (System.IO.StreamReader responseReader = new System.IO.StreamReader(HttpWResp.GetResponseStream()))
                {
                    
                    string UTWFResponse = responseReader.ReadToEnd();

                    return UTWFResponse;
                }
            }
        }
        catch (Exception Excp)
        {
            System.Windows.Forms.MessageBox.Show(Excp.Message, "Ërror solicitudDatosAlServidor", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, System.Windows.Forms.MessageBoxDefaultButton.Button1);
            return null;
        }
    }
}
