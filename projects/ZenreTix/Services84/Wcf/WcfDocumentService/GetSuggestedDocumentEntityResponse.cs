/*
 * Message contract that carries a single SuggestedDocumentEntity object, not an array, inside a
 * GetSuggestedDocumentEntityResponse wrapper; the time zone header is held by the SoWcfResponse
 * base.
 */
namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
    [System.ServiceModel.MessageContract(WrapperName="GetSuggestedDocumentEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetSuggestedDocumentEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the one body element inside the wrapper, in the Services84 namespace.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public ZenreTix.Services84.SuggestedDocumentEntity Response;

        public GetSuggestedDocumentEntityResponse()
        {
        }

        /// <summary>
        /// Keeps the entity reference it is given and passes the time zone header to the base.
        /// </summary>
        public GetSuggestedDocumentEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.SuggestedDocumentEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
