using System;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when encrypted or signed data does not check out against the installation's key,
    /// e.g. by <see cref="ZenreTix.Security.Cryptography.Symmetric"/> when decryption fails.
    /// </summary>
    [Serializable]
    public class SoInvalidSignatureException : SoException
    {
        public SoInvalidSignatureException(string message)
            : base(message)
        {
        }

        public SoInvalidSignatureException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
