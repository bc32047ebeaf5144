/*
 * Builds the WCF message for AuthenticateIncoming: the body holds one EMailConnectionInfo wrapped
 * in an AuthenticateIncoming element in the service XML namespace. The credentials and time zone
 * headers go to the SoWcfAuthenticatedRequest base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "AuthenticateIncoming", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AuthenticateIncomingRequest: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this first inside the wrapper element. The constructors never check it,
        /// so a null value is stored as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        /// <summary>
        /// The no-argument form leaves every field at its default, so callers must set
        /// ConnectionInfo themselves.
        /// </summary>
        public AuthenticateIncomingRequest()
        {
        }

        public AuthenticateIncomingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public AuthenticateIncomingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
        }
    }
}
