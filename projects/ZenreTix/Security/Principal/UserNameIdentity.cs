/*
 * Holds an identity authenticated by user name and password: the associate name and id, the source
 * token, and one provided credential of type CRM5/PASSWORD. That credential's display and search
 * names are the derived user name. The identity has no inner Windows identity and always reports
 * itself as authenticated.
 */
using SoLicense;
using System;
using System.Linq;
using System.IdentityModel.Tokens;
using System.Security.Principal;
using ZenreTix.CRM.Services;

namespace ZenreTix.Security.Principal
{
    [Serializable()]
    public class UserNameIdentity : ISoIdentity, IIdentity
    {
        private string _associate;
        private int _associateId;
        private string _name;
        [NonSerialized()]
        private SecurityToken[] _source;
        private ProvidedCredential[] _providedCredentials;

        internal UserNameIdentity()
        {
        }

        internal UserNameIdentity(int credId, string associate, int associateId, UserNameSecurityToken source)
        {
            this._associate = associate;
            this._associateId = associateId;
            this._source = new SecurityToken[] { source };

            if (source.UserName.Contains('@'))
            {
                this._name = source.UserName;
            }
            else
            {
                this._name = "CRM5\\" + source.UserName;
            }
            this._providedCredentials = new ProvidedCredential[] { 
                new ProvidedCredential() { 
                    Type = "CRM5/PASSWORD",
                    DisplayName = this._name, 
                    SearchName = this._name, 
                    CredentialId = credId 
                } 
            };
        }

        public string Associate { get { return _associate; } }
        public int AssociateId { get { return _associateId; } }

        public IIdentity InnerIdentity { get { return null; } }
        public SoAuthenticationType SoAuthenticationType { get { return SoAuthenticationType.Password; } }

        public SecurityToken[] Source { get { return _source; } }
        public ProvidedCredential[] ProvidedCredentials { get { return _providedCredentials; } }

        /// <summary>
        /// Gives the enum name of Password, the value that SoAuthenticationType returns.
        /// </summary>
        public string AuthenticationType { get { return this.SoAuthenticationType.ToString(); } }
        public bool IsAuthenticated { get { return true; } }
        public string Name { get { return _name; } }
    }
}
