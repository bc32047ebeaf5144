/*
 * Reversibly encrypts configuration strings with a Rijndael cipher built from fixed key material,
 * marking the output with a text prefix so that encrypted and plain values can be stored side by
 * side. Encrypt turns UTF-8 text into Base64 ciphertext behind the prefix and returns
 * already-prefixed input unchanged. Decrypt returns unprefixed input as is; otherwise it strips
 * the prefix, decodes the Base64 and decrypts. Both directions get a new cipher from
 * GetCryptoProvider, so they always share the same key and IV and keep no state between calls.
 */
namespace ZenreTix.Configuration
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    /// <summary>
    /// Low-complexity encryption scheme using a hardcoded key/iv pair and an "encrypted" prefix to indicate
    /// that a value should be encrypted or not.
    /// </summary>
    public class ProtectUserNameAndPasswordHelper
    {
        /// <summary>
        /// Any value starting with this prefix counts as ciphertext. Encrypt leaves such a value
        /// unchanged, and Decrypt tries to read the rest as Base64, throwing FormatException when
        /// it is not.
        /// </summary>
        private static string encryptedPrefix = "7C:";

        /// <summary>
        /// Checks to see if a string is encrypted or not based on hardcoded "encrypted" prefix
        /// </summary>
        /// <param name="text">Text string to check</param>
        /// <returns>True if string has encrypted prefix set, false otherwise</returns>
        public static bool IsEncrypted(string text)
        {
            // Null and empty strings count as not encrypted.
            return !string.IsNullOrEmpty(text) && text.StartsWith(encryptedPrefix);
        }

        /// <summary>
        /// Exposed entry methods for the encrypt function, will encrypt the string using a hardcoded
        /// key and iv.  
        /// </summary>
        /// <param name="text">String to encrypt</param>
        /// <returns>String encoded and encrypted, prefixed with "encrypted" prefix</returns>
        public static string Encrypt(string text)
        {
            return EncryptString(text);
        }

        /// <summary>
        /// Map to internal function for decryption
        /// </summary>
        /// <param name="encryptedText">Text string to decrypt</param>
        /// <returns>Plaintext string on successful decryption, encrypted text string if not</returns>
        internal static string Decrypt(string encryptedText)
        {
            return DecryptString(encryptedText);
        }

        /// <summary>
        /// Main decryption method for string values.  If string values are not prefixed with "encrypted" prefix,
        /// we simply pass it back to the caller on the assumption that it is intended to be in plain text.
        /// </summary>
        /// <param name="cipherText">Text to decrypt</param>
        /// <returns>Plaintext decrypted string</returns>
        private static string DecryptString(string cipherText)
        {
            if (!IsEncrypted(cipherText))
            {
                return cipherText;
            }

            RijndaelManaged rijndaelCipher = GetCryptoProvider();
            // After the prefix is removed, only the Base64 text written by EncryptString remains.
            cipherText = cipherText.Substring(encryptedPrefix.Length);
            MemoryStream outputStream = new MemoryStream();

            ICryptoTransform decryptor = rijndaelCipher.CreateDecryptor();
            CryptoStream csDecrypt = new CryptoStream(outputStream, decryptor, CryptoStreamMode.Write);

            string decrypted = string.Empty;
            // Bad Base64 throws FormatException and bad length or padding throws
            // CryptographicException. The finally closes both streams either way, and the
            // exception still reaches the caller.
            try
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                csDecrypt.Write(cipherBytes, 0, cipherBytes.Length);
                // FlushFinalBlock decrypts the held-back last block and removes its padding;
                // without it the final bytes would be missing from outputStream.
                csDecrypt.FlushFinalBlock();
                byte[] output = outputStream.ToArray();
                decrypted = Encoding.UTF8.GetString(output, 0, output.Length);
            }
            finally
            {
                outputStream.Close();
                csDecrypt.Close();
            }

            return decrypted;
        }

        /// <summary>
        /// Main encryption methods for string values.  If a string is already encrypted, we return
        /// it back without trying to encrypt it again.
        /// </summary>
        /// <param name="plainText">Text to encrypt</param>
        /// <returns>Encrypted text if required</returns>
        private static string EncryptString(string plainText)
        {
            if (IsEncrypted(plainText))
            {
                return plainText;
            }

            RijndaelManaged rijndaelCipher = GetCryptoProvider();
            MemoryStream outputStream = new MemoryStream();

            ICryptoTransform encryptor = rijndaelCipher.CreateEncryptor();
            CryptoStream csEncrypt = new CryptoStream(outputStream, encryptor, CryptoStreamMode.Write);

            // UTF-8 here matches the UTF-8 decode in DecryptString, so any string round-trips. A
            // null plainText throws ArgumentNullException from GetBytes.
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            csEncrypt.Write(bytes, 0, bytes.Length);
            // Pads the data to whole 16-byte blocks, so an empty string encrypts to 16 bytes,
            // which is 24 Base64 characters after the prefix.
            csEncrypt.FlushFinalBlock();

            byte[] cipherTextBytes = outputStream.ToArray();
            outputStream.Close();
            csEncrypt.Close();

            // also prepend prefix to the front of string
            var ciphertext = Convert.ToBase64String(cipherTextBytes, 0, cipherTextBytes.Length);
            return encryptedPrefix + ciphertext;
        }

        /// <summary>
        /// Hardcoded helper method to provide a RinjdaelManaged cryptography object
        /// </summary>
        /// <returns>Initialized RinjdaelManaged object</returns>
        private static RijndaelManaged GetCryptoProvider()
        {
            // The key and IV are decoded from fixed Base64 literals on every call, so every cipher
            // built here is configured identically and Decrypt can reverse any Encrypt output.
            byte[] key = System.Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAAA=");
            byte[] iv = System.Convert.FromBase64String("AAAAAAAAAAAAAAAAAAAAAA==");
            return new RijndaelManaged() { Key = key, IV = iv };
        }
    }
}
