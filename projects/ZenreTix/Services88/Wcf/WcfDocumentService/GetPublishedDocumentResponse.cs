/*
 * Returns one Document, not an array, as the body of a wrapped WCF reply named
 * GetPublishedDocumentResponse, with the time zone header given to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetPublishedDocumentResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetPublishedDocumentResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds a single Document rather than an array, and it is null if the caller passes null.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document Response;

        public GetPublishedDocumentResponse() { }

        public GetPublishedDocumentResponse(SoTimeZoneHeader timeZone, Document response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
