/*
 * Builds the wrapped request body for the AddSaleStakeholders operation, with a sale id followed
 * by an array of stakeholders serialized in that order. Credentials and time zone are passed only
 * to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "AddSaleStakeholders",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class AddSaleStakeholdersRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public SaleStakeholder[] SaleStakeholders;

        public AddSaleStakeholdersRequest() : base() { }

        public AddSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public AddSaleStakeholdersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId, SaleStakeholder[] saleStakeholders)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
            // The array reference is stored, not copied, so later changes to the caller's array
            // show up in this request until it is serialized.
            this.SaleStakeholders = saleStakeholders;
        }
    }
}
