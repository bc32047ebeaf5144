/*
 * Defines the wrapped WCF reply whose body is a Document array, inside a
 * GetPublishedProjectDocumentsResponse element in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetPublishedProjectDocumentsResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetPublishedProjectDocumentsResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetPublishedProjectDocumentsResponse() { }

        public GetPublishedProjectDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            // Stores the array reference as given after the base constructor has taken the time
            // zone header.
            Response = response;
        }
        
    }
}
