/*
 * Defines two wrapped WCF request messages for sale summaries, one keyed by group and one by
 * contact. Each carries an integer id followed by a FromDate and a ToDate, in that element order.
 * Both inherit from SoWcfAuthenticatedRequest and hand it their credentials and time-zone headers,
 * and both offer a parameterless, a headers-only and a full constructor.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
    [MessageContract(WrapperName = "GetSummaryByGroup", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSummaryByGroupRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int GroupId;

        /// <summary>
        /// FromDate and ToDate are stored as given; nothing checks that FromDate comes before
        /// ToDate. The two shorter constructors leave both at DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime FromDate;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 2)]
        public System.DateTime ToDate;

        public GetSummaryByGroupRequest()
        {
        }

        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public GetSummaryByGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int groupId, System.DateTime fromDate, System.DateTime toDate) : 
                base(soCredentials, timeZone)
        {
            this.GroupId = groupId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }
    
    /// <summary>
    /// Same layout as GetSummaryByGroupRequest. The id element is named ContactId and the wrapper
    /// GetSummaryByContact.
    /// </summary>
    [MessageContract(WrapperName = "GetSummaryByContact", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSummaryByContactRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 0)]
        public int ContactId;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 1)]
        public System.DateTime FromDate;

        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services87", Order = 2)]
        public System.DateTime ToDate;

        public GetSummaryByContactRequest()
        {
        }

        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameter order (id, start, end) matches the Order values 0, 1 and 2.
        /// </summary>
        public GetSummaryByContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, System.DateTime fromDate, System.DateTime toDate) : 
                base(soCredentials, timeZone)
        {
            this.ContactId = contactId;
            this.FromDate = fromDate;
            this.ToDate = toDate;
        }
    }
}
