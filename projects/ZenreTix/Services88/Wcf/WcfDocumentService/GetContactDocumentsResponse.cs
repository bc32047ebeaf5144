/*
 * Holds a Document array as the body of a wrapped WCF reply named GetContactDocumentsResponse,
 * built either empty or from a time zone header plus results.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetContactDocumentsResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetContactDocumentsResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only body member, so Order 0 places it first under the wrapper.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetContactDocumentsResponse() { }

        public GetContactDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
