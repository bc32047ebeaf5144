/*
 * Request message for OfferAutoNextStatusOnApppointmentCompleted, whose wrapped body sends one
 * AppointmentId; the credentials and time zone go to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    /// <summary>
    /// The body element name comes only from this WrapperName, so renaming the class leaves the
    /// name on the wire unchanged.
    /// </summary>
    [MessageContract(WrapperName = "OfferAutoNextStatusOnApppointmentCompleted", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class OfferAutoNextStatusOnApppointmentCompletedRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Left at 0 unless the three-argument constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int AppointmentId;

        public OfferAutoNextStatusOnApppointmentCompletedRequest()
        {
        }

        public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public OfferAutoNextStatusOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : base(soCredentials,timeZone)
        {
            this.AppointmentId = appointmentId;
        }
        
    }
}
