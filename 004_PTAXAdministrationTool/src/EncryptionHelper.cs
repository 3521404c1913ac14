using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PTAXAdministrationTool
{
    /// <summary>
    /// Encrypts the secrets the programs keep (the database password in the registry, mail
    /// passwords in the database) and reads them back. Shared by the administration tool and the
    /// main program, so a value saved by one is read by the other. AES with a random IV that is
    /// stored in front of the cipher text; the result is Base64. An empty value stays empty.
    /// </summary>
    public static class EncryptionHelper
    {
        private const string Passphrase = "PTAXAdministrationTool.EncryptionHelper";
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("PersonalTax.Settings");

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Passphrase, Salt, 1000))
            {
                aes.Key = derive.GetBytes(32);
            }
            return aes;
        }

        public static string Encrypt(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return "";
            using (Aes aes = CreateAes())
            {
                aes.GenerateIV();
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Encoding.UTF8.GetBytes(plainText);
                        cs.Write(data, 0, data.Length);
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
                return "";
            byte[] all = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes())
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
