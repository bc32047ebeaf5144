/*
 * Authenticated SaveSmsConfig request that wraps one SmsConfig object as its only body element.
 * The last constructor keeps the SmsConfig reference it is given rather than a copy, and the other
 * constructors leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContractAttribute(WrapperName = "SaveSmsConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveSmsConfigRequest : ZenreTix.Services87.Wcf
        .SoWcfAuthenticatedRequest
    {
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SmsConfig SmsConfig;

        public SaveSmsConfigRequest()
        {
        }

        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base constructor receives credentials and time zone first, and the config is stored
        /// after that.
        /// </summary>
        public SaveSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            SmsConfig smsConfig)
            : base(soCredentials, timeZone)
        {
            this.SmsConfig = smsConfig;
        }
    }
}
