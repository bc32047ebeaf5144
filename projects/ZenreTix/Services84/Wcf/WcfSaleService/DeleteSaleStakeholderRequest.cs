/*
 * Request message for DeleteSaleStakeholder whose wrapped body holds a single stakeholder id.
 * Credentials and time zone are handed to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "DeleteSaleStakeholder",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class DeleteSaleStakeholderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleStakeholderId;

        public DeleteSaleStakeholderRequest() : base() { }

        /// <summary>
        /// This overload leaves SaleStakeholderId at 0, and that value is sent as-is unless the
        /// field is set before the call.
        /// </summary>
        public DeleteSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteSaleStakeholderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStakeholderId)
                    : base(soCredentials, timeZone)
        {
            this.SaleStakeholderId = saleStakeholderId;
        }
    }
}
