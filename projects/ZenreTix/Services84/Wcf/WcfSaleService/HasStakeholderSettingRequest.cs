/*
 * Request message for HasStakeholderSetting carrying a single sale id in its wrapped body. The
 * base constructor receives the credentials and time zone values.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "HasStakeholderSetting",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class HasStakeholderSettingRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public HasStakeholderSettingRequest() : base() { }

        /// <summary>
        /// With this overload SaleId stays 0 until it is assigned, and the value is sent as-is.
        /// </summary>
        public HasStakeholderSettingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public HasStakeholderSettingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
}
