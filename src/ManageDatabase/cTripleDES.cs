using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CalsaLin.ManageDatabase
{
    /// <summary>
    /// Triple DES over UTF-8 text, written as Base64. The default key is the program's own
    /// (DataAccessSettings.key and iv). Decrypting an empty string gives an empty string.
    /// </summary>
    public class cTripleDES
    {
        private readonly byte[] _key;
        private readonly byte[] _iv;

        public cTripleDES() : this(DataAccessSettings.programKey, DataAccessSettings.programIv)
        {
        }

        public cTripleDES(byte[] key, byte[] iv)
        {
            _key = key;
            _iv = iv;
        }

        /// <summary>
        /// The encrypted connection string of the online database. It is not part of this
        /// build, so it is left empty.
        /// </summary>
        public string keyString
        {
            get { return ""; }
        }

        public string Encrypt(string plainText)
        {
            return Convert.ToBase64String(transform(Encoding.UTF8.GetBytes(plainText ?? ""), true));
        }

        public string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            return Encoding.UTF8.GetString(transform(Convert.FromBase64String(cipherText), false));
        }

        private byte[] transform(byte[] input, bool encrypt)
        {
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider())
            using (ICryptoTransform transform = encrypt ? des.CreateEncryptor(_key, _iv) : des.CreateDecryptor(_key, _iv))
            using (MemoryStream output = new MemoryStream())
            {
                using (CryptoStream stream = new CryptoStream(output, transform, CryptoStreamMode.Write))
                {
                    stream.Write(input, 0, input.Length);
                }
                return output.ToArray();
            }
        }
    }
}
