/*
 * Declares wrapped WCF message contracts for two authenticated service-auth operations. Each
 * constructor with arguments passes the credentials and time zone objects to the base type, and
 * only the save request adds a body member.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped places body members inside one element named by WrapperName; this type declares
    /// none, so that element is sent empty.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultServiceAuthRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultServiceAuthRequest()
        {
        }

        public CreateDefaultServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveServiceAuth", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveServiceAuthRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Order 0 makes this the only child of the SaveServiceAuth wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ServiceAuth ServiceAuth;

        public SaveServiceAuthRequest()
        {
        }

        public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveServiceAuthRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ServiceAuth serviceAuth) : base(soCredentials, timeZone)
        {
            this.ServiceAuth = serviceAuth;
        }
    }
}
