/*
 * Defines the wrapped WCF reply that returns an array of Document objects under a
 * GetProjectMemberDocumentsByTemplateHeadingResponse element, while the base class SoWcfResponse
 * takes the time zone header.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetProjectMemberDocumentsByTemplateHeadingResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetProjectMemberDocumentsByTemplateHeadingResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same namespace as WrapperNamespace, so the array element sits in the wrapper's
        /// namespace.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetProjectMemberDocumentsByTemplateHeadingResponse() { }

        public GetProjectMemberDocumentsByTemplateHeadingResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
