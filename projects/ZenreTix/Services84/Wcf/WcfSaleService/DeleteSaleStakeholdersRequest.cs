/*
 * Request message for DeleteSaleStakeholders, carrying an array of stakeholder ids as the only
 * body member inside the wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "DeleteSaleStakeholders",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class DeleteSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int[] SaleStakeholderIds;

        public DeleteSaleStakeholdersRequest() : base() { }

        /// <summary>
        /// SaleStakeholderIds stays null here unless it is assigned afterwards.
        /// </summary>
        public DeleteSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public DeleteSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleStakeholderIds)
                    : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference, so edits to that array before sending change
            // the ids that go out.
            this.SaleStakeholderIds = saleStakeholderIds;
        }
    }
}
