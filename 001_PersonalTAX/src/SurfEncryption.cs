/*
 * Turns strings into Base64 AES cipher text and back, using a key derived from a fixed string
 * inside each method, and separately converts text to and from hexadecimal. Encrypt and Decrypt
 * share one format: the IV comes first and the cipher text follows, so Decrypt reads the IV back
 * from the front before decrypting. The hex helpers are independent of the cipher methods, and the
 * class keeps no state.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Personal_TAX
{
    public class SurfEncryption
    {

        public string Encrypt(string text)
        {
           
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException("Key must have valid value.", nameof(key));
            if (string.IsNullOrEmpty(text))
                throw new ArgumentException("The text must have valid value.", nameof(text));

            byte[] textBytes = Encoding.UTF8.GetBytes(text);
            SHA512CryptoServiceProvider hash = new SHA512CryptoServiceProvider();
            // SHA-512 yields 64 bytes and only the first 24 are kept, giving a 192-bit AES key;
            // Decrypt derives the same bytes the same way.
            byte[] keyBytes = new byte[24];

            Buffer.BlockCopy(hash.ComputeHash(Encoding.UTF8.GetBytes(key)), 0, keyBytes, 0, 24);

            using (Aes aes = Aes.Create())
            {
                if (aes == null)
                    throw new ArgumentException("Parameter must not be null.", nameof(aes));

                aes.Key = keyBytes;

                // Aes.Create generates a random IV, so encrypting the same text twice gives
                // different output, which is why the IV is stored with the result.
                using (ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
                using (MemoryStream resultStream = new MemoryStream())
                {

                    using (CryptoStream crytoStreamEncrypt = new CryptoStream(resultStream, encryptor, CryptoStreamMode.Write))
                    using (MemoryStream plainStream = new MemoryStream(textBytes))
                    {
                        plainStream.CopyTo(crytoStreamEncrypt);
                    }

                    // Disposing the CryptoStream above writes the final padded block, so the
                    // cipher text is complete only here. With PKCS7 padding, 5 bytes of text
                    // become 16; adding the 16-byte IV gives 32 bytes, or 44 Base64 characters.
                    byte[] resultArray = resultStream.ToArray();
                    byte[] combinedData = new byte[aes.IV.Length + resultArray.Length];

                    Array.ConstrainedCopy(aes.IV, 0, combinedData, 0, aes.IV.Length);
                    Array.ConstrainedCopy(resultArray, 0, combinedData, aes.IV.Length, resultArray.Length);

                    return Convert.ToBase64String(combinedData);
                }
            }
        }

        public string Decrypt(string encryptedText)
        {

            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException("Key must have valid value.", nameof(key));
            if (string.IsNullOrEmpty(encryptedText))
                throw new ArgumentException("The encrypted text must have valid value.", nameof(encryptedText));

            byte[] combinedData = Convert.FromBase64String(encryptedText);
            byte[] encryptedData = new byte[combinedData.Length];
            SHA512CryptoServiceProvider hash = new SHA512CryptoServiceProvider();
            byte[] keyBytes = new byte[24];

            Buffer.BlockCopy(hash.ComputeHash(Encoding.UTF8.GetBytes(key)), 0, keyBytes, 0, 24);

            using (Aes aes = Aes.Create())
            {
                if (aes == null)
                    throw new ArgumentException("Parameter must not be null.", nameof(aes));

                aes.Key = keyBytes;

                byte[] iv = new byte[aes.IV.Length];
                // The cipher text is everything after the IV; input that decodes to fewer bytes
                // than the IV makes this length negative, and the allocation throws.
                byte[] cipherText = new byte[encryptedData.Length - iv.Length];

                Array.ConstrainedCopy(combinedData, 0, iv, 0, iv.Length);
                Array.ConstrainedCopy(combinedData, iv.Length, cipherText, 0, cipherText.Length);

                // Replaces the random IV from Aes.Create with the one Encrypt stored, which
                // decryption needs.
                aes.IV = iv;

                using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV))
                using (MemoryStream resultStream = new MemoryStream())
                {

                    using (CryptoStream crytoStreamDecrypt = new CryptoStream(resultStream, decryptor, CryptoStreamMode.Write))
                    using (MemoryStream encryptedStream = new MemoryStream(cipherText))
                    {
                        encryptedStream.CopyTo(crytoStreamDecrypt);
                    }

                    // The CryptoStream has been disposed, so the last block is decrypted and its
                    // padding removed; a wrong key or altered data usually fails there with a
                    // CryptographicException.
                    return Encoding.UTF8.GetString(resultStream.ToArray());
                }
            }
        }

        
        /// <summary>
        /// Encodes each character as its ASCII byte in two uppercase hex digits, so "AB" becomes
        /// "4142"; characters outside ASCII come out as 3F.
        /// </summary>
        public string HexEncode(string PlainText)
        {
            return BitConverter.ToString(Encoding.ASCII.GetBytes(PlainText)).Replace("-", string.Empty);
        }

        public string HexDecode(string HexText)
        {
            string hs = "";
            string strTemp = "";
            string strResult = "";
            char c;
            int decval;
            // Reads the input two digits at a time; an odd trailing digit is ignored because
            // Length / 2 rounds down.
            for (int i = 0; i < HexText.Length / 2; i++)
            {
                hs = HexText.Substring(i * 2, 2);
                try
                {
                    decval = int.Parse(hs, System.Globalization.NumberStyles.HexNumber);
                    // Byte values 0 through 8 are dropped, so "410842" decodes to "AB".
                    if (decval > 8)
                    {
                        c = (char)Convert.ToChar(decval);
                        strTemp = c.ToString();
                    }
                    else
                    {
                        strTemp = "";
                    }

                }
                catch (Exception)
                {
                    // A pair that is not valid hex, such as "zz", adds nothing rather than
                    // stopping the decode.
                    strTemp = "";

                }


                strResult = strResult + strTemp;

            }
            return strResult;
        }
    }
}
