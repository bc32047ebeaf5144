/*
 * WCF message contract for a SaveSmsConfig request that carries one SmsConfig body element
 * alongside the credentials and time zone handed to the base type.
 */
using System.ServiceModel;
using System.Xml.Serialization;

#pragma warning disable

namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
    [MessageContract(WrapperName = "SaveSmsConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveSmsConfigRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this as the first and only element inside the SaveSmsConfig wrapper; it
        /// stays null unless assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SmsConfig SmsConfig;
        public SaveSmsConfigRequest()
        {
        }
        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone): base(soCredentials, timeZone)
        {
        }
        /// <summary>
        /// Only this constructor fills the SmsConfig from an argument; the other two leave it null.
        /// </summary>
        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SmsConfig smsConfig): base(soCredentials, timeZone)
        {
            this.SmsConfig = smsConfig;
        }
    }
}
