/*
 * Wraps an array of Document results in a GetContactDocumentsByTemplateTypeResponse element for
 * WCF, and the second constructor passes the time zone header up to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetContactDocumentsByTemplateTypeResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetContactDocumentsByTemplateTypeResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        /// <summary>
        /// Declared explicitly because C# drops the implicit parameterless constructor once another
        /// constructor exists.
        /// </summary>
        public GetContactDocumentsByTemplateTypeResponse() { }

        public GetContactDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
