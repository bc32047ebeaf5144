/*
 * Acts as the WCF reply for a Document array, written inside a
 * GetProjectMemberDocumentsByTemplateTypesResponse wrapper element in the service namespace.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetProjectMemberDocumentsByTemplateTypesResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetProjectMemberDocumentsByTemplateTypesResponse : SoWcfResponse
    {
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetProjectMemberDocumentsByTemplateTypesResponse() { }

        /// <summary>
        /// Sends the time zone header to SoWcfResponse, then stores the results array reference as
        /// given.
        /// </summary>
        public GetProjectMemberDocumentsByTemplateTypesResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
