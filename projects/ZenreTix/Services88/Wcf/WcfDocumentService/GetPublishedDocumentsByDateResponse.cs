/*
 * Defines the WCF reply carrying a Document array inside a GetPublishedDocumentsByDateResponse
 * wrapper, with the time zone header forwarded to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetPublishedDocumentsByDateResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetPublishedDocumentsByDateResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        /// <summary>
        /// Kept explicit because the two-argument constructor below would otherwise leave the class
        /// without a parameterless one.
        /// </summary>
        public GetPublishedDocumentsByDateResponse() { }

        public GetPublishedDocumentsByDateResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
