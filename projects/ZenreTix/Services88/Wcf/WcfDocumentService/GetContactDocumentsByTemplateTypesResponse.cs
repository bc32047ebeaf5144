/*
 * Serves as the WCF message for a Document array reply, and IsWrapped puts the array inside a
 * GetContactDocumentsByTemplateTypesResponse element in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetContactDocumentsByTemplateTypesResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetContactDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetContactDocumentsByTemplateTypesResponse() { }

        public GetContactDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            // Keeps the caller's array reference itself, so a null or empty array goes out
            // unchanged.
            Response = response;
        }
        
    }
}
