/*
 * Request message for GetOpenSalesForContact whose wrapped body holds only a contact id. Like the
 * other requests, it has a parameterless constructor, a credentials-only constructor and a full
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetOpenSalesForContact",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetOpenSalesForContactRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int ContactId;

        public GetOpenSalesForContactRequest() : base() { }

        /// <summary>
        /// ContactId remains 0 here until it is assigned directly.
        /// </summary>
        public GetOpenSalesForContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetOpenSalesForContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId)
                    : base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
        }
    }
}
