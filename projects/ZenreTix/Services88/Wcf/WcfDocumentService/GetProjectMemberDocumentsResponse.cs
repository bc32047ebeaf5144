/*
 * Wraps a Document array in a GetProjectMemberDocumentsResponse element as the body of a WCF
 * reply, alongside the time zone state held by SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfDocumentService
{
    [MessageContract(
        WrapperName = @"GetProjectMemberDocumentsResponse"
        ,
        WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
        ,
        IsWrapped = true)]
    public class GetProjectMemberDocumentsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 marks this array as the first and only body part under the wrapper.
        /// </summary>
        [MessageBodyMember (
            Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88"
            ,
            Order = 0)]
        public Document[] Response;

        public GetProjectMemberDocumentsResponse() { }

        public GetProjectMemberDocumentsResponse(SoTimeZoneHeader timeZone, Document[] response)
            : base (timeZone)
        {
            Response = response;
        }
        
    }
}
