/*
 * Holds the identity of a user resolved from a Windows security token: the associate name and id,
 * the token, the Windows identity, and one provided credential keyed by the account SID. The token
 * and the WindowsIdentity are not serialized. After deserialization, the name, authentication type
 * and authenticated flag come from the copies taken in the constructor, and the SID comes from the
 * serialized string.
 */
using SoLicense;
using System;
using System.ComponentModel;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.Factory;

using ZenreTix.Data;

using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM;

namespace ZenreTix.Security.Principal
{
    [Serializable()]
    public class SoWindowsIdentity : ISoIdentity, IIdentity
    {
        private string _associate;
        private int _associateId;
        [NonSerialized()]
        private SecurityToken[] _source;
        private string _sid = string.Empty;

        [NonSerialized()]
        private WindowsIdentity _innerIdentity;
        private string _autheticationType;
        private string _name;
        private bool _isAuthenticated;
        private ProvidedCredential[] _providedCredentials;

        internal SoWindowsIdentity()
        {
        }

        /// <summary>
        /// credId becomes the CredentialId of the single ProvidedCredential. Its SearchName is the
        /// SID string and its DisplayName is the Windows account name.
        /// </summary>
        internal SoWindowsIdentity(int credId, string associate, int associateId, WindowsSecurityToken source)
        {
            _associate = associate;
            _associateId = associateId;
            _source = new SecurityToken[] { source };
            _innerIdentity = source.WindowsIdentity;
            _sid = source.WindowsIdentity.User.ToString();
            _providedCredentials = new ProvidedCredential[] { 
                new ProvidedCredential() { 
                    CredentialId = credId, 
                    SearchName = this._sid, 
                    DisplayName = source.WindowsIdentity.Name 
                } 
            };

            try
            {
                // "Windows" is set first so it remains the authentication type if reading
                // AuthenticationType from the identity throws; that exception is swallowed.
                _autheticationType = "Windows";
                _autheticationType = source.WindowsIdentity.AuthenticationType;
            }
            catch { }

            // Name and authenticated state are copied so they stay available once _innerIdentity
            // is null.
            _name = source.WindowsIdentity.Name;
            _isAuthenticated = source.WindowsIdentity.IsAuthenticated;
        }

        public string Associate { get { return _associate; } }
        public int AssociateId { get { return _associateId; } }

        public IIdentity InnerIdentity { get { return _innerIdentity; } }
        public SoAuthenticationType SoAuthenticationType { get { return SoAuthenticationType.Windows; } }

        public SecurityToken[] Source { get { return _source; } }
        public ProvidedCredential[] ProvidedCredentials { get { return _providedCredentials; } }
        /// <summary>
        /// These properties read the live WindowsIdentity when present and fall back to the copied
        /// values otherwise.
        /// </summary>
        public string AuthenticationType { get { return _innerIdentity == null ? _autheticationType : _innerIdentity.AuthenticationType; } }
        public bool IsAuthenticated { get { return _innerIdentity == null ? _isAuthenticated : _innerIdentity.IsAuthenticated; } }

        /// <summary>
        /// Gets the name of the user.
        /// </summary>
        public string Name { get { return _innerIdentity == null ? _name : _innerIdentity.Name; } }

        /// <summary>
        /// Gets the sid of the innerIdentity
        /// </summary>
        public string SID { get { return this._sid; } }
    }
}
