/*
 * Carries a Document array back over WCF inside a GetMyPublishedDocumentsResponse wrapper element,
 * with the time zone header handed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetMyPublishedDocumentsResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetMyPublishedDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetMyPublishedDocumentsResponse() { }

        /// <summary>
        /// The timeZone argument goes to the base constructor before Response is set, so the base
        /// part is built first.
        /// </summary>
        public GetMyPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
