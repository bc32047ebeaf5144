/*
 * Defines a body-less WCF reply wrapped as StartMailMergeResponse. The time zone header goes to
 * the SoWcfResponse base, which holds all of its content.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "StartMailMergeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class StartMailMergeResponse : SoWcfResponse
    {
        public StartMailMergeResponse ()
        {
        }

        public StartMailMergeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };
}
