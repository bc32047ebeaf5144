/*
 * Defines two WCF message contracts that each carry one connection-info body element, wrapped
 * under their own element name in the shared service namespace. Both classes build on the
 * authenticated request base: their constructors pass the credentials and time-zone values to the
 * base, and the fullest constructor also fills the body field.
 */
using ZenreTix.Services84;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
    [MessageContract(WrapperName = "AuthenticateIncoming", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateIncomingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public AuthenticateIncomingRequest()
        {
        }

        /// <summary>
        /// Leaves ConnectionInfo null until it is assigned directly.
        /// </summary>
        public AuthenticateIncomingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public AuthenticateIncomingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
        }
    }

    /// <summary>
    /// Same shape as the incoming contract. Only the wrapper name differs, and that name is what
    /// tells the two operations apart in the message.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateOutgoing", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateOutgoingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public EMailConnectionInfo ConnectionInfo;

        public AuthenticateOutgoingRequest()
        {
        }

        public AuthenticateOutgoingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public AuthenticateOutgoingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            EMailConnectionInfo connectionInfo)
            : base(soCredentials, timeZone)
        {
            ConnectionInfo = connectionInfo;
        }
    }
}
