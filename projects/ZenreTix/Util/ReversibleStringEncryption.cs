/*
 * Encrypts and decrypts strings with a Rijndael provider built from a fixed key and IV, and marks
 * encrypted output with a text prefix so plain and encrypted values can share one field. Encrypt
 * leaves already prefixed text alone, and Decrypt returns unprefixed text unchanged, so either can
 * be applied to a value of unknown state. Both directions convert text with ASCII. Each call
 * creates and disposes its own provider.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.Util
{
    /// <summary>
    /// Extension methods for reversilbe string encryption. 
    /// </summary>
    /// <remarks>This class is used with hardcoded passwords for services that we cannot (yet) encrypt.</remarks>
    public static class ReversibleStringEncryption
    {
        /// <summary>
        /// The encrypted prefix is added to an encrypted value, to test for unencrypted values, to allow public code to receive both types.
        /// </summary>
        static readonly string encryptedPrefix = "7C:";

        /// <summary>
        /// Only code in the same assembly can call Decrypt, while Encrypt and IsEncrypted are
        /// public.
        /// </summary>
        internal static string Decrypt(this string encryptedText)
        {
            return DecryptString(encryptedText);
        }

        public static string Encrypt(this string text)
        {
            return EncryptString(text);
        }

        public static bool IsEncrypted(this string text)
        {
            // Null or empty text never counts as encrypted, so Decrypt returns it unchanged.
            return !string.IsNullOrEmpty(text) && text.StartsWith(encryptedPrefix);
        }

        private static RijndaelManaged GetCryptoProvider()
        {
            var t = new RijndaelManaged();
            t.Key = System.Convert.FromBase64String("BASE64_ENCRYPTION_KEY_PLACEHOLDER");
            t.IV = System.Convert.FromBase64String("BASE64_ENCRYPTION_IV_PLACEHOLDER");
            return t;
        }

        private static string EncryptString(string plainText)
        {
            if (IsEncrypted(plainText))
                return plainText;

            using (var rmCrypto = GetCryptoProvider())
            {
                using (var ms = new MemoryStream())
                {
                    var encryptor = rmCrypto.CreateEncryptor();
                    using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                    {
                        byte[] plainTextBytes = System.Text.Encoding.ASCII.GetBytes(plainText);
                        cs.Write(plainTextBytes, 0, plainTextBytes.Length);
                        // FlushFinalBlock writes the padded last block into the memory stream.
                        // Reading ms before this step would miss that block.
                        cs.FlushFinalBlock();
                        var encrypted = ms.ToArray();
                        var base64 = System.Convert.ToBase64String(encrypted, 0, encrypted.Length);
                        // The output is the prefix followed by the Base64 form of the cipher
                        // bytes.
                        return encryptedPrefix + base64;
                    }
                }
            }
        }

        private static string DecryptString(string cipherText)
        {
            if (!IsEncrypted(cipherText))
                return cipherText;

            using (var rmCrypto = GetCryptoProvider())
            {
                using (var ms = new MemoryStream())
                {
                    // The prefix is removed before Base64 decoding, because it is not part of the
                    // Base64 data.
                    cipherText = cipherText.Substring(encryptedPrefix.Length);
                    var decryptor = rmCrypto.CreateDecryptor();

                    using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Write))
                    {
                        byte[] cipherBytes = System.Convert.FromBase64String(cipherText);
                        cs.Write(cipherBytes, 0, cipherBytes.Length);
                        cs.FlushFinalBlock();

                        var decrypted = ms.ToArray();
                        return System.Text.Encoding.ASCII.GetString(decrypted, 0, decrypted.Length);
                    }
                }
            }
        }
    }
}
