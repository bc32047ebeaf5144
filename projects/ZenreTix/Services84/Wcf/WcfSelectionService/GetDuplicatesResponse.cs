/*
 * Defines the WCF reply carrying an array of DuplicateEntry, wrapped as GetDuplicatesResponse. The
 * time zone header is passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GetDuplicatesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDuplicatesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DuplicateEntry[] Response;


        /// <summary>
        /// Response is null after this constructor, not an empty array.
        /// </summary>
        public GetDuplicatesResponse ()
        {
        }

        public GetDuplicatesResponse(SoTimeZoneHeader timeZone, DuplicateEntry[] response) : base(timeZone)
        {
            Response = response;
        }
    };
}
