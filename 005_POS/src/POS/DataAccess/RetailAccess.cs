using System.Security.Cryptography;
using System.Text;

namespace POS.DataAccess
{
    public class RetailAccess
    {
        /// <summary>
        /// The 32-character lower-case hexadecimal MD5 of the UTF-8 text, the form web and app
        /// passwords are kept in.
        /// </summary>
        public static string GetMD5_32(string s)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder result = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s)))
                {
                    result.Append(b.ToString("x2"));
                }
                return result.ToString();
            }
        }
    }
}
