/*
 * Static helper whose live members turn SoCredentials into an encrypted string and back. They pair
 * DataContractSerializer with Symmetric encryption. The other members are marked obsolete with
 * errors, so calls to them do not compile, and their bodies only throw.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.Security.Cryptography;
using ZenreTix.Security.Permissions;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace ZenreTix.Security.Principal.Private
{
    public sealed class PrincipalHelper
    {
        /// <summary>
        /// The private constructor prevents instances; all members are static.
        /// </summary>
        private PrincipalHelper() { }

        [Obsolete("This method is obsolete, use SoContext.CurrentPrincipal.SetPrincipalCarrier(SoPrincipalCarrier principalCarrier) instead", true)]
        public static void SetPrincipalCarrier(SoPrincipal principal, SoPrincipalCarrier carrier)
        {
            throw new NotImplementedException();
        }


        [Obsolete("This method is obsolete, use SoContext.CurrentPrincipal.GetPrincipalCarrier() instead", true)]
        public static SoPrincipalCarrier GetPrincipalCarrier(SoPrincipal principal)
        {
            throw new NotImplementedException();
        }

        [Obsolete("Not supported in 7", true)]
        public static void SetIdentityState(SoIdentity identity, AuthenticationState state)
        {
            throw new NotImplementedException();
        }

        [Obsolete("Use GetCredentials with SoPrincipal as argument", true)]
        public static SoCredentials GetCredentials(ISoIdentity identity)
        {
            // Asserts SoStrongName.Permission and then throws SoNotSupportedException whatever the
            // identity is.
            SoStrongName.Permission.Assert();
            throw new SoNotSupportedException("AuthenticationType not supported.");
        }

        [Obsolete("This method is obsolete, use SoContext.CurrentPrincipal.GetSafeCredentials() instead, which will give you a session key, both local and remote", true)]
        public static SoCredentials GetCredentials(SoPrincipal principal)
        {
            throw new NotImplementedException("This method is obsolete, because you need db access now; and we don't have that in BraviVan");
        }

        [Obsolete("Not supported in 7", true)]
        public static SoCredentials GetProvidedCredentials(SoIdentity identity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Serializes the credentials to XML in memory, then encrypts the whole buffer with
        /// Symmetric.EncryptBytes and returns the resulting string. DeserializeCredentials undoes
        /// these steps in reverse order.
        /// </summary>
        public static string SerializeCredentials(SoCredentials credentials)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(SoCredentials));
            MemoryStream stream = new MemoryStream();

            serializer.WriteObject(stream, credentials);

            return Symmetric.EncryptBytes(stream.ToArray());
        }

        public static SoCredentials DeserializeCredentials(string credentials)
        {
            // A null or empty string returns null before any decryption is attempted.
            if (string.IsNullOrEmpty(credentials))
                return null;

            DataContractSerializer serializer = new DataContractSerializer(typeof(SoCredentials));
            // Decrypts first and then deserializes the bytes, mirroring SerializeCredentials, so
            // only strings produced by that method are expected here.
            MemoryStream stream = new MemoryStream(Symmetric.DecryptBytes(credentials));

            return (SoCredentials)serializer.ReadObject(stream);
        }
    }
}
