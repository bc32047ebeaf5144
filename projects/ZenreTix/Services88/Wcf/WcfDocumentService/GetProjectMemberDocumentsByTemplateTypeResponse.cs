/*
 * Packs a Document array into a wrapped WCF message named
 * GetProjectMemberDocumentsByTemplateTypeResponse, with the time zone header passed through to
 * SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetProjectMemberDocumentsByTemplateTypeResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetProjectMemberDocumentsByTemplateTypeResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        /// <summary>
        /// Needed as an explicit member because declaring the two-argument constructor removes the
        /// compiler's default one.
        /// </summary>
        public GetProjectMemberDocumentsByTemplateTypeResponse() { }

        public GetProjectMemberDocumentsByTemplateTypeResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
