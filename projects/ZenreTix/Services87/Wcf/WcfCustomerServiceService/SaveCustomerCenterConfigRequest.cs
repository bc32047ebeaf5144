/*
 * Authenticated SaveCustomerCenterConfig request whose body is one CustomerCenterConfig object,
 * serialized as the single element inside the wrapper. The three-argument constructor stores the
 * caller's reference, so changes made to that object before the message is serialized show up in
 * what is sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContractAttribute(WrapperName = "SaveCustomerCenterConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class SaveCustomerCenterConfigRequest : ZenreTix.Services87.Wcf
        .SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Left null by the two shorter constructors.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public CustomerCenterConfig CustomerCenterConfig;

        public SaveCustomerCenterConfigRequest()
        {
        }

        public SaveCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            CustomerCenterConfig customerCenterConfig)
            : base(soCredentials, timeZone)
        {
            this.CustomerCenterConfig = customerCenterConfig;
        }
    }
}
