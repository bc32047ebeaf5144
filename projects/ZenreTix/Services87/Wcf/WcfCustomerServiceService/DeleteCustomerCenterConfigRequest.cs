/*
 * Authenticated DeleteCustomerCenterConfig request whose body is a single integer id. If the
 * two-argument constructor is used, CustomerCenterConfigId stays 0, and 0 is still written as a
 * body element.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfCustomerServiceService
{
    [MessageContractAttribute(WrapperName = "DeleteCustomerCenterConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped = true)]
    public class DeleteCustomerCenterConfigRequest : ZenreTix.Services87.Wcf
        .SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the only body member, so Order 0 places it directly inside the
        /// DeleteCustomerCenterConfig wrapper element.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int CustomerCenterConfigId;

        public DeleteCustomerCenterConfigRequest()
        {
        }

        public DeleteCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id as given; nothing here rejects zero or negative values.
        /// </summary>
        public DeleteCustomerCenterConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            int customerCenterConfigId)
            : base(soCredentials, timeZone)
        {
            this.CustomerCenterConfigId = customerCenterConfigId;
        }
    }
}
