using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Personal_TAX
{
    /// <summary>
    /// Encrypts the text the program stores for itself (the registration details and keys kept in
    /// ProductRegistration, and the exported client files of check-out/check-in) and reads it
    /// back. AES with a key derived from the given key text and a random IV stored in front of the
    /// cipher text; the result is Base64. doEncrypt/doDecrypt use the program's own key text.
    /// </summary>
    public static class Encrypt
    {
        private const string DefaultKey = "Personal_TAX.Encrypt";
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("PersonalTax.Data");

        public static string doEncrypt(string strText)
        {
            return doEncryptWithKey(strText, DefaultKey);
        }

        public static string doDecrypt(string strText)
        {
            return doDecryptWithKey(strText, DefaultKey);
        }

        private static Aes CreateAes(string strKey)
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(strKey ?? "", Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }

        public static string doEncryptWithKey(string strText, string strKey)
        {
            if (string.IsNullOrEmpty(strText))
                return "";
            using (Aes aes = CreateAes(strKey))
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(strText);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string doDecryptWithKey(string strText, string strKey)
        {
            if (string.IsNullOrEmpty(strText))
                return "";
            byte[] all = Convert.FromBase64String(strText.Trim());
            using (Aes aes = CreateAes(strKey))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(all, iv, iv.Length);
                aes.IV = iv;
                using (MemoryStream ms = new MemoryStream(all, iv.Length, all.Length - iv.Length))
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader reader = new StreamReader(cs, Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
