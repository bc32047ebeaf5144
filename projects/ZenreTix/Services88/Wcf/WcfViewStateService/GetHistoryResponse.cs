/*
 * Defines the WCF message contract for the view-state history reply, which wraps one History
 * object in a GetHistoryResponse element in the shared namespace.
 */
namespace ZenreTix.Services88.Wcf.WcfViewStateService {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using ZenreTix.Services88.Wcf;
    using System.ServiceModel;
    using System.CodeDom;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetHistoryResponse", WrapperNamespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetHistoryResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.crmvendor.example/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.History Response;

        public GetHistoryResponse() {
        }

        /// <summary>
        /// The time zone goes to the base constructor, and then the History object is stored as
        /// given with no null check.
        /// </summary>
        public GetHistoryResponse(SoTimeZoneHeader timeZone, ZenreTix.Services88.History response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
