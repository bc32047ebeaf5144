/*
 * Request message for OfferAutoNextStageOnApppointmentCompleted carrying one appointment id in its
 * wrapped body. Credentials and time zone go to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    /// <summary>
    /// WrapperName, not the class name, sets the wrapper element's name on the wire, so renaming
    /// the class alone leaves the message unchanged.
    /// </summary>
    [MessageContract(
       WrapperName = "OfferAutoNextStageOnApppointmentCompleted",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class OfferAutoNextStageOnApppointmentCompletedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int AppointmentId;

        public OfferAutoNextStageOnApppointmentCompletedRequest() : base() { }

        /// <summary>
        /// AppointmentId stays 0 here until it is assigned.
        /// </summary>
        public OfferAutoNextStageOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public OfferAutoNextStageOnApppointmentCompletedRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId)
                    : base(soCredentials, timeZone)
        {
            this.AppointmentId = appointmentId;
        }
    }
}
