/*
 * Defines a body-less WCF reply wrapped as DeleteContactsResponse. Only the SoWcfResponse base
 * content, including the time zone header passed to it, is sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "DeleteContactsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteContactsResponse:SoWcfResponse
    {
        public DeleteContactsResponse ()
        {
        }

        public DeleteContactsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };


}
