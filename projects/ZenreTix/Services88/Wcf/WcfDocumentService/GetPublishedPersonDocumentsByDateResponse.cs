/*
 * Carries a Document array back through WCF inside a GetPublishedPersonDocumentsByDateResponse
 * element, with time zone state passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetPublishedPersonDocumentsByDateResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetPublishedPersonDocumentsByDateResponse : SoWcfResponse
    {
        /// <summary>
        /// Shares the wrapper's namespace and, at Order 0, is the sole element written inside the
        /// wrapper.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetPublishedPersonDocumentsByDateResponse() { }

        public GetPublishedPersonDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
