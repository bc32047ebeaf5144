/*
 * Identity built from the security token that succeeded and the principal carrier the remote
 * principal service returned. Associate and AssociateId read straight from that carrier, and Name
 * puts a "CRM5\" prefix before the associate. The authentication type is fixed to CRM5, and
 * IsAuthenticated is always true. The token array is marked NonSerialized, so a deserialized copy
 * keeps the carrier but has a null Source.
 */
using System;
using System.IdentityModel.Selectors;
using ZenreTix.Security.Principal;
using System.IdentityModel.Tokens;

namespace ZenreTix.CRM.Services.WcfProxy
{
    [Serializable()]
    public class SoRemoteWcfIdentity : ZenreTix.Security.Principal.ISoIdentity
    {
        [NonSerialized()]
        private System.IdentityModel.Tokens.SecurityToken[] _source;
        SoPrincipalCarrier _principalCarrier;
        
        internal SoRemoteWcfIdentity(System.IdentityModel.Tokens.SecurityToken source, SoPrincipalCarrier principalCarrier)
        {                                
            // The single token goes into a one-element array to match Source's array type.
            _source = new SecurityToken[]{source};
            _principalCarrier = principalCarrier;
        }

        public string Associate
        {
            get
            {
                return this._principalCarrier.Associate;
            }
        }

        public int AssociateId
        {
            get
            {
                return _principalCarrier.AssociateId;
            }
        }

        public System.Security.Principal.IIdentity InnerIdentity
        {
            get
            {
                //the base identity is currently not used for anything
                return null;
            }
        }

        public SoAuthenticationType SoAuthenticationType
        {
            get
            {
                return SoAuthenticationType.CRM5;
            }
        }

        public System.IdentityModel.Tokens.SecurityToken[] Source
        {
            get { return _source; }
        }

        public ZenreTix.CRM.Services.ProvidedCredential[] ProvidedCredentials
        {
            get
            {
                return null;
            }
        } 

        #region IIdentity Members

        public string AuthenticationType
        {
            // Gives the enum member's name, "CRM5".
            get { return this.SoAuthenticationType.ToString(); }
        }

        public bool IsAuthenticated
        {
            get { return true; }
        }

        public string Name
        {
            // E.g. an associate "ABC" gives the name "CRM5\ABC".
            get { return "CRM5\\" + this.Associate; }
        }
        #endregion      
    }
}
