/*
 * Exception type for requests the licence does not allow; each constructor forwards to
 * SoException, which keeps all of the state.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the licence does not allow the request.
    /// </summary>
    [Serializable]
    public class SoLicenseException : SoException
    {
        public SoLicenseException()
        {
        }

        public SoLicenseException(string message)
            : base(message)
        {
        }

        public SoLicenseException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoLicenseException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base restores everything, since this type adds no
        /// fields.
        /// </summary>
        protected SoLicenseException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
