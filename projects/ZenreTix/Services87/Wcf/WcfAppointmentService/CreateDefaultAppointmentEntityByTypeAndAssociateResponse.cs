/*
 * Wraps one AppointmentEntity as the only body member of a WCF reply message named
 * CreateDefaultAppointmentEntityByTypeAndAssociateResponse, and passes the time zone value to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntityByTypeAndAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityByTypeAndAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// The member namespace matches the wrapper namespace; changing either alters the XML that
        /// existing clients expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public AppointmentEntity Response;

        public CreateDefaultAppointmentEntityByTypeAndAssociateResponse()
        { }
        public CreateDefaultAppointmentEntityByTypeAndAssociateResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, AppointmentEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
