/*
 * Defines the wrapped WCF reply message that carries an array of Document objects inside a
 * GetContactDocumentsByTemplateHeadingResponse element, alongside the time zone state held by
 * SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetContactDocumentsByTemplateHeadingResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetContactDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 and the shared namespace make this array the single element inside the wrapper.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetContactDocumentsByTemplateHeadingResponse() { }

        public GetContactDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
