using SQLServerDAL.Public;

namespace Agsoft.WinApp.Common
{
    /// <summary>
    /// 文本加密与解密 (reversible), for passwords and numbers kept in the database. The cipher is
    /// the project's DESEncrypt.
    /// </summary>
    public static class Security
    {
        public static string encrypt(string plain)
        {
            return DESEncrypt.Encrypt(plain);
        }

        /// <summary>
        /// Reverses encrypt. An empty value stays empty.
        /// </summary>
        public static string Explain(string cipher)
        {
            return string.IsNullOrEmpty(cipher) ? string.Empty : DESEncrypt.Decrypt(cipher);
        }
    }
}
