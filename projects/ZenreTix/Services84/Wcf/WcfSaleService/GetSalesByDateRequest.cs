/*
 * Request message for GetSalesByDate with four body members in fixed order: a from date, a to
 * date, an amount limit and a sale status, all inside the operation's wrapper element. The System
 * import is needed for DateTime.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetSalesByDate",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetSalesByDateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// FromDate and ToDate are plain DateTime values, and their Kind is neither set nor
        /// converted here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public DateTime FromDate;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 1)]
        public DateTime ToDate;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 2)]
        public int AmountLimit;

        /// <summary>
        /// Status is the last element, at Order 3, so adding a member before it means renumbering
        /// the Order values to keep the sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 3)]
        public SaleStatus Status;

        public GetSalesByDateRequest() : base() { }

        /// <summary>
        /// This overload leaves both dates at DateTime.MinValue, AmountLimit at 0 and Status at the
        /// enum's zero value.
        /// </summary>
        public GetSalesByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetSalesByDateRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    DateTime fromDate,
                    DateTime toDate,
                    int amountLimit,
                    SaleStatus status)
                    : base(soCredentials, timeZone)
        {
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.AmountLimit = amountLimit;
            this.Status = status;
        }
    }
}
