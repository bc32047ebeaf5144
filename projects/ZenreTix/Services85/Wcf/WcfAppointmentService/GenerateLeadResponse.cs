/*
 * Reply message for the lead-generation call: a wrapped WCF message whose body holds one
 * SalesActivity, with the time zone handed on to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    [MessageContract(WrapperName = "GenerateLeadResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GenerateLeadResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public SalesActivity Response;

        /// <summary>
        /// The empty constructor leaves Response null and lets WCF create the object before it
        /// reads the body into it.
        /// </summary>
        public GenerateLeadResponse()
        {
        }

        /// <summary>
        /// Stores the given activity reference as it is, without copying it.
        /// </summary>
        public GenerateLeadResponse(SoTimeZoneHeader timeZone, SalesActivity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
