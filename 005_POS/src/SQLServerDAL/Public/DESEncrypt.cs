/*
 * Symmetric encryption helpers for strings and bytes. The string pair uses single DES, with key
 * and IV both taken from the first eight characters of the MD5 hex digest of a pass phrase, and
 * passes ciphertext around as uppercase hex text. The one-argument overloads supply a fixed
 * built-in pass phrase. The byte pair uses Triple DES in ECB mode with PKCS7 padding and keys from
 * the caller. Decrypt reverses Encrypt only with the same pass phrase and the same
 * Encoding.Default code page.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;


namespace SQLServerDAL.Public
{
    public class DESEncrypt
    {
        public DESEncrypt()
        { }

        public static string Encrypt(string Text)
        {
            return Encrypt(Text, "DES_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// DES加密字符串
        /// </summary>
        /// <param name="Text">待加密字符串</param>
        /// <param name="sKey">加密密钥,要求为8位</param>
        /// <returns>加密成功返回加密后的字符串，失败返回源串</returns>
        public static string Encrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            // Under .NET Framework, Encoding.Default is the machine's ANSI code page, so non-ASCII
            // text round-trips only where both sides share it.
            byte[] inputByteArray = Encoding.Default.GetBytes(Text);
            // The MD5 hex digest has 32 characters. Its first 8 give the 8 key bytes DES needs,
            // whatever the length of sKey, and the same bytes also serve as the IV.
            des.Key = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            des.IV = ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock writes the padded last block. With the default PKCS7 padding, a
            // 5-byte input gives 8 ciphertext bytes and an 8-byte input gives 16.
            cs.FlushFinalBlock();
            StringBuilder ret = new StringBuilder();
            foreach (byte b in ms.ToArray())
            {
                // Each byte becomes two uppercase hex digits, so 16 ciphertext bytes give a
                // 32-character string.
                ret.AppendFormat("{0:X2}", b);
            }
            return ret.ToString();
        }

        public static string Decrypt(string Text)
        {
            return Decrypt(Text, "DES_KEY_PLACEHOLDER");
        }

        /// <summary>
        /// DES解密字符串
        /// </summary>
        /// <param name="Text">待解密字符串</param>
        /// <param name="sKey">解密密钥,要求为8位,和加密密钥相同</param>
        /// <returns>解密成功返回解密后的字符串，失败返源串</returns>
        public static string Decrypt(string Text, string sKey)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            int len;
            // Each pair of hex characters gives one byte. An odd trailing character is ignored,
            // and a non-hex pair makes Convert.ToInt32 throw.
            len = Text.Length / 2;
            byte[] inputByteArray = new byte[len];
            int x, i; 
            for (x = 0; x < len; x++)
            {
                i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (byte)i;
            }
            des.Key = System.Text.ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            des.IV = System.Text.ASCIIEncoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            MemoryStream ms = new MemoryStream();
            CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(inputByteArray, 0, inputByteArray.Length);
            // Nothing is caught here. A wrong key or damaged ciphertext throws from
            // FlushFinalBlock, usually as a padding error.
            cs.FlushFinalBlock();

            return System.Text.Encoding.Default.GetString(ms.ToArray()); ;
        }
        /// <summary>3DES加密程序</summary>
        public static byte[] Des3EncodeECB(byte[] key, byte[] iv, byte[] data)
        {
            MemoryStream encMStream = new MemoryStream();
            TripleDESCryptoServiceProvider DES3 = new TripleDESCryptoServiceProvider();
            // In ECB mode each 8-byte block is encrypted on its own, and the iv argument has no
            // effect.
            DES3.Mode = System.Security.Cryptography.CipherMode.ECB;
            DES3.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            CryptoStream encStream = new CryptoStream(encMStream, DES3.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            encStream.Write(data, 0, data.Length);
            encStream.FlushFinalBlock();
            byte[] str = encMStream.ToArray();
            encStream.Close();
            encMStream.Close();
            return str;
        }
        /// <summary>3DES解密程序</summary>
        public static byte[] Des3DecodeECB(byte[] key, byte[] iv, byte[] data)
        {
            MemoryStream encMStream = new MemoryStream(data);
            TripleDESCryptoServiceProvider DES3 = new TripleDESCryptoServiceProvider();
            DES3.Mode = System.Security.Cryptography.CipherMode.ECB;
            DES3.Padding = System.Security.Cryptography.PaddingMode.PKCS7;
            CryptoStream encStream = new CryptoStream(encMStream, DES3.CreateDecryptor(key, iv), CryptoStreamMode.Read);
            // Plaintext is never longer than its ciphertext, so a buffer of data.Length bytes is
            // enough for each read chunk.
            byte[] org = new byte[data.Length]; ;
            MemoryStream orgMStream = new MemoryStream();
            int n;
            while ((n = encStream.Read(org, 0, org.Length)) > 0)
                orgMStream.Write(org, 0, n);


            return orgMStream.ToArray();
        }

    }
}
