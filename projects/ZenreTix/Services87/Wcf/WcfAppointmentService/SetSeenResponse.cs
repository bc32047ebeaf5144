/*
 * Declares a wrapped WCF reply message named SetSeenResponse with no body member of its own;
 * construction only forwards the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "SetSeenResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetSeenResponse : SoWcfResponse
    {
        public SetSeenResponse()
        { }
        public SetSeenResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }
}
