/*
 * Defines two reply messages for sale summaries as wrapped WCF message contracts derived from
 * SoWcfResponse, each holding one SaleSummary body member. A service method fills a reply through
 * the constructor taking the time zone header, and the serializer uses the parameterless one when
 * reading.
 */
namespace ZenreTix.Services87.Wcf.WcfSaleService
{
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContract(WrapperName = "GetSummaryByGroupResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSummaryByGroupResponse : SoWcfResponse {
        
        /// <summary>
        /// Response is the only body member; it has no IsNullable setting, so under XmlSerializer a
        /// null summary is omitted rather than written as nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public SaleSummary Response;

        public GetSummaryByGroupResponse()
        {
        }

        public GetSummaryByGroupResponse(SoTimeZoneHeader timeZone, SaleSummary response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetSummaryByContactResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSummaryByContactResponse : SoWcfResponse {
        
        /// <summary>
        /// Same SaleSummary shape as the group reply; only the wrapper name differs on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.example/ws/crm/NetServer/Services87", Order=0)]
        public SaleSummary Response;

        public GetSummaryByContactResponse()
        {
        }

        public GetSummaryByContactResponse(SoTimeZoneHeader timeZone, SaleSummary response)
                : base(timeZone)

        {
            this.Response = response;
        }
    }
}
