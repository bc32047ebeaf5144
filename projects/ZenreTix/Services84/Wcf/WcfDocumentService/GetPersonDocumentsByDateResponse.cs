/*
 * Message contract that carries one Document array inside a GetPersonDocumentsByDateResponse
 * wrapper element; the time zone header is held by the SoWcfResponse base rather than here.
 */
namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    [System.ServiceModel.MessageContract(WrapperName="GetPersonDocumentsByDateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetPersonDocumentsByDateResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the single body element inside the wrapper, in the Services84
        /// namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.Document[] Response;

        public GetPersonDocumentsByDateResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as passed, so later changes to that array show up in this
        /// response.
        /// </summary>
        public GetPersonDocumentsByDateResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.Document[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
