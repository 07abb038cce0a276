using System.Security.Cryptography;
using System.Text;

namespace SSMWM
{
    /// <summary>
    /// Hashes text the way the stored passwords and licence keys are kept: SHA-256 of the UTF-8
    /// bytes, written as 64 lowercase hex digits.
    /// </summary>
    class EncrString
    {
        public static string sha256_hash(string texto)
        {
            StringBuilder hex = new StringBuilder();
            using (SHA256 sha = SHA256.Create())
            {
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(texto)))
                {
                    hex.Append(b.ToString("x2"));
                }
            }
            return hex.ToString();
        }
    }
}
