/*
 * Wraps the principal for one execution context and controls how it crosses a serialization
 * boundary. The ReauthenticateOnDeserialization setting picks the format: either only a
 * credentials ticket is written and a fresh principal is built from it on arrival, or the whole
 * principal is written with BinaryFormatter as a Base64 string. Only an authenticated principal is
 * written; otherwise an empty string goes out and the receiving side ends with a null principal.
 * CurrentPrincipal then authenticates a principal still in the Unauthorized state on its first
 * read.
 */
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Threading;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using System.Security.Permissions;
using System.Text;
using System.Threading;

namespace ZenreTix.Security.Principal
{
    [Serializable]
    public sealed class SoContextContainer : ISerializable
    {
        [NonSerialized]
        private SoPrincipal _currentPrincipal;

        [NonSerialized]
        private static readonly AsyncLocal<bool> _authenticatingCurrentPrincipal = new AsyncLocal<bool>();

        internal SoContextContainer(SoPrincipal currentPrincipal)
        {
            _currentPrincipal = currentPrincipal;
        }

        /// <summary>
        /// Reads back what GetObjectData wrote, using the same config switch; the switch must match
        /// on both sides, or the expected key is missing and GetString throws.
        /// </summary>
        public SoContextContainer(SerializationInfo info, StreamingContext context)
        {
            if (ConfigFile.Data.Session.ReauthenticateOnDeserialization)
            {
                var credentials = info.GetString("credentials");
                if (!string.IsNullOrEmpty(credentials))
                {
                    // Rebuilt from the ticket only; no authentication happens here, and that waits
                    // for the first CurrentPrincipal read.
                    _currentPrincipal = global::ZenreTix.Factory.ClassFactory.Create<SoPrincipal>(new SoCredentialsSecurityToken(credentials));
                    return;
                }
            }
            else
            {
                var serializedPrincipal = info.GetString("soprincipal");

                if (!string.IsNullOrEmpty(serializedPrincipal))
                {
                    MemoryStream stream = Convert.FromBase64String(serializedPrincipal).ToStream();
                    BinaryFormatter formatter = new BinaryFormatter();
                    _currentPrincipal = (SoPrincipal) formatter.Deserialize(stream);
                    stream.Dispose();
                    return;
                }
            }
            // Reached when the chosen key holds an empty string, that is, when the sender had no
            // authenticated principal.
            _currentPrincipal = null;
        }

        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            if (ConfigFile.Data.Session.ReauthenticateOnDeserialization)
            {
                var credentials = string.Empty;
                // An empty ticket is written when there is no authenticated principal, and the
                // constructor turns that back into null.
                if(_currentPrincipal != null
                   && _currentPrincipal.Identity != null
                   && _currentPrincipal.Identity.IsAuthenticated)
                    credentials = _currentPrincipal.GetSafeCredentials().Ticket;
                info.AddValue("credentials", credentials);
            }
            else
            {
                var serializedPrincipal = string.Empty;
                if(_currentPrincipal != null
                   && _currentPrincipal.Identity != null
                   && _currentPrincipal.Identity.IsAuthenticated)
                {
                    MemoryStream stream = new MemoryStream();
                    BinaryFormatter formatter = new BinaryFormatter();
                    formatter.Serialize(stream, _currentPrincipal);
                    serializedPrincipal = Convert.ToBase64String(stream.ToByteArray());
                }
                info.AddValue("soprincipal", serializedPrincipal);
            }
        }

        internal SoPrincipal CurrentPrincipal
        {
            get
            {
                if (_currentPrincipal?.State == AuthorizationState.Unauthorized && !SoContextContainer._authenticatingCurrentPrincipal.Value)
                {
                    // Guards against recursive reauthentication of the current principal.
                    try
                    {
                        SoContextContainer._authenticatingCurrentPrincipal.Value = true;
                        if (!ConfigFile.Data.Session.ReauthenticateOnDeserialization)
                        {
                            SoLogger.LogError<SoContextContainer>("Unexpected reauthentication when ReauthenticateOnDeserialization is false");
                        }

                        // If the principal is still not Authorized afterwards it is dropped, so
                        // this read and every later one return null.
                        _currentPrincipal.Authenticate();
                        if (_currentPrincipal.State != AuthorizationState.Authorized)
                        {
                            SoLogger.LogError<SoContextContainer>("Unexpected authentication failure in ContextContainer.CurrentPrincipal property");
                            _currentPrincipal = null;
                        }                        
                    }
                    finally
                    {
                        // Cleared in finally, so an exception from Authenticate does not leave
                        // this flow blocked from future reauthentication.
                        SoContextContainer._authenticatingCurrentPrincipal.Value = false;
                    }
                }

                return _currentPrincipal;
            }
        }

        public override string ToString()
        {
            if (_currentPrincipal != null)
                return _currentPrincipal.ToString();
            return string.Empty;
        }
    }
}
