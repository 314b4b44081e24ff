/*
 * Encrypt turns a string into AES-256 CBC ciphertext and returns Base64 text that starts with a
 * fresh random IV. Decrypt reads that IV back from the front and decrypts the rest, so both
 * methods must keep the same key and settings.
 */
using System.IO;
using System.Security.Cryptography;

namespace BeltaRix.MobileTenko.Encryption
{
    public class EncryptUtil
    {
        /// <summary>
        /// Both methods share this key; its 32 bytes match the 256-bit KeySize.
        /// </summary>
        private static readonly byte[] AesKey = new byte[32]; // placeholder key


        public static string Encrypt(string plainText)
        {
            using (var aesProvider = new AesCryptoServiceProvider())
            {
                aesProvider.BlockSize = 128;
                aesProvider.KeySize = 256;
                aesProvider.Mode = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                // A new IV on each call makes two encryptions of the same text differ.
                aesProvider.GenerateIV();
                aesProvider.Key = AesKey;

                using (var memoryStream = new MemoryStream())
                using (var encryptor = aesProvider.CreateEncryptor())
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    // The output is laid out as 16 raw IV bytes, then the encrypted UTF-8 text.
                    memoryStream.Write(aesProvider.IV, 0, aesProvider.IV.Length);

                    using (var streamWriter = new StreamWriter(cryptoStream))
                    {
                        streamWriter.Write(plainText);
                    }

                    // Disposing the StreamWriter closes the CryptoStream and flushes the final
                    // padded block, so ToArray must come after it.
                    return System.Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText)
        {
            using (var aesProvider = new AesCryptoServiceProvider())
            using (var memoryStream = new MemoryStream(System.Convert.FromBase64String(cipherText)))
            {
                aesProvider.BlockSize = 128;
                aesProvider.KeySize = 256;
                aesProvider.Mode = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                aesProvider.Key = AesKey;
                // Decoded input shorter than 16 bytes cannot hold the IV prefix and is rejected.
                if (memoryStream.Length < aesProvider.IV.Length)
                {
                    throw new System.ArgumentException("変換できません。", nameof(cipherText));
                }

                var iv = new byte[aesProvider.IV.Length];
                // Reading the IV moves the stream forward, so decryption starts at the first
                // ciphertext byte.
                memoryStream.Read(iv, 0, iv.Length);
                aesProvider.IV = iv;

                using (var decryptor = aesProvider.CreateDecryptor())
                using (var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                using (var streamReader = new StreamReader(cryptoStream))
                {
                    return streamReader.ReadToEnd();
                }
            }
        }
    }
}
