/*
 * Request message for GetNextDueDate carrying a single sale id in the wrapped body. Credentials
 * and time zone go to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetNextDueDate",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetNextDueDateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int SaleId;

        public GetNextDueDateRequest() : base() { }

        /// <summary>
        /// SaleId is 0 after this overload, and nothing here rejects 0 or negative ids before
        /// serialization.
        /// </summary>
        public GetNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId)
                    : base(soCredentials, timeZone)
        {
            this.SaleId = saleId;
        }
    }
}
