/*
 * Builds the WCF message for AuthenticateOutgoing, laid out the same way as the incoming variant.
 * One EMailConnectionInfo body member sits inside an AuthenticateOutgoing wrapper in the service
 * namespace, and the base class takes the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "AuthenticateOutgoing", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class AuthenticateOutgoingRequest: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, at Order 0. The three-argument constructor assigns it
        /// directly, so any reference, null included, is sent unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public AuthenticateOutgoingRequest()
        {
        }

        public AuthenticateOutgoingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public AuthenticateOutgoingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfo connectionInfo) : base(soCredentials, timeZone)
        {
            this.ConnectionInfo = connectionInfo;
        }
    }
}
