/*
 * Defines a WCF reply with no body members, wrapped as SetDuplicateRulesStatusResponse. Only the
 * SoWcfResponse base content is carried, with the time zone header passed to it.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "SetDuplicateRulesStatusResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDuplicateRulesStatusResponse : SoWcfResponse
    {
        public SetDuplicateRulesStatusResponse ()
        {
        }

        public SetDuplicateRulesStatusResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    };
}
