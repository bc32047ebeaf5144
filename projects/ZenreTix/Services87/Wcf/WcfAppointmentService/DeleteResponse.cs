/*
 * Declares a wrapped WCF reply message named DeleteResponse with no body member of its own; its
 * constructor only forwards the time zone value to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "DeleteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteResponse : SoWcfResponse
    {
        public DeleteResponse()
        { }
        public DeleteResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone)
            : base(timeZone)
        { }
    }
}
