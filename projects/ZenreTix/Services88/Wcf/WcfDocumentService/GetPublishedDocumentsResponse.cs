/*
 * Puts a Document array into a wrapped WCF message named GetPublishedDocumentsResponse, built
 * either empty or from a time zone header and results.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetPublishedDocumentsResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetPublishedDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetPublishedDocumentsResponse() { }

        /// <summary>
        /// Runs the base constructor with timeZone first, then keeps the given array reference as
        /// Response.
        /// </summary>
        public GetPublishedDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
