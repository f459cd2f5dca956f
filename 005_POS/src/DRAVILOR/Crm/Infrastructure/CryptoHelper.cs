using Agsoft.WinApp.Common;

namespace DRAVILOR.Crm.Infrastructure
{
    /// <summary>
    /// Encrypts phone numbers as they are stored (BaseClue.Tel, SWTelList.Tel), with the same
    /// cipher as Security.
    /// </summary>
    public static class CryptoHelper
    {
        /// <summary>
        /// Returns the cipher text quoted for SQL ('...'); callers strip the quotes to compare it
        /// with stored values.
        /// </summary>
        public static string Y3Encrypt(string plain)
        {
            return "'" + Security.encrypt(plain) + "'";
        }

        /// <summary>
        /// Decrypts a stored (unquoted) value.
        /// </summary>
        public static string Y3Decrypt(string cipher)
        {
            return Security.Explain(cipher);
        }
    }
}
