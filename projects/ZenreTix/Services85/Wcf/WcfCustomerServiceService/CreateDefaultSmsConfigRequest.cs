/*
 * WCF message contract for a CreateDefaultSmsConfig request; it declares no body members, so its
 * body is only the empty wrapper element in the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "CreateDefaultSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultSmsConfigRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSmsConfigRequest()
        {
        }
        /// <summary>
        /// Passes the credentials and time zone to the base constructor; this type stores nothing
        /// of its own.
        /// </summary>
        public CreateDefaultSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
    }
}
