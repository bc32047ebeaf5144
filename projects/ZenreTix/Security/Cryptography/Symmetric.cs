/*
 * Encrypts and decrypts with AES, deriving the key and IV on every use by hashing configuration
 * values with SHA-256. The byte methods do the work, while the UTF8 and plain string methods only
 * convert text and delegate to them. Cipher text always travels as Base64, and a decrypt call
 * succeeds only with the same configuration values the encrypt call saw.
 */
using System.Security.Cryptography;
using System.Text;
using ZenreTix.Configuration;

namespace ZenreTix.Security.Cryptography
{
    /// <summary>
    /// Reversible encryption with the installation's symmetric key and IV
    /// (ConfigFile.Security.Cryptography); cipher text is Base64.
    /// </summary>
    public static class Symmetric
    {
        /// <summary>
        /// A SHA-256 digest is 32 bytes, which gives AES a 256-bit key; being a property, it is
        /// recomputed on every access, so a changed configuration applies to the next call.
        /// </summary>
        static byte[] Key => SHA256Hash(ConfigFile.Security.Cryptography.SymmetricKey + ConfigFile.Security.Cryptography.SymmetricSecret);

        /// <summary>
        /// The AES block size is 16 bytes, so only the first 16 of the 32 digest bytes become the
        /// IV.
        /// </summary>
        static byte[] IV => SHA256Hash(ConfigFile.Security.Cryptography.SymmetricIV).Take(16).ToArray();

        static byte[] SHA256Hash(string text)
        {
            using (var sha = SHA256.Create())
                return sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
        }

        public static string EncryptBytes(byte[] bytes)
        {
            using (var aes = Aes.Create())
            using (var encryptor = aes.CreateEncryptor(Key, IV))
                return Convert.ToBase64String(encryptor.TransformFinalBlock(bytes, 0, bytes.Length));
        }

        public static byte[] DecryptBytes(string encrypted)
        {
            // Text that is not valid Base64 throws FormatException here, outside the try block
            // below, so it is not turned into SoInvalidSignatureException.
            var bytes = Convert.FromBase64String(encrypted);
            using (var aes = Aes.Create())
            using (var decryptor = aes.CreateDecryptor(Key, IV))
            {
                try
                {
                    return decryptor.TransformFinalBlock(bytes, 0, bytes.Length);
                }
                catch (CryptographicException e)
                {
                    // Cipher text made with another key fails the padding check.
                    throw new ZenreTix.Exceptions.SoInvalidSignatureException("The encrypted data does not match the installation's key.", e);
                }
            }
        }

        public static string EncryptUTF8(string plainText) => EncryptBytes(Encoding.UTF8.GetBytes(plainText ?? string.Empty));

        public static string DecryptUTF8(string encrypted) => Encoding.UTF8.GetString(DecryptBytes(encrypted));

        public static string Encrypt(string plainText) => EncryptUTF8(plainText);

        public static string Decrypt(string encrypted) => DecryptUTF8(encrypted);
    }
}
