/*
 * Carries a single integer identifier in the body of the GetAppointment message, alongside what
 * the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetAppointment
    /// </summary>
    [MessageContract(WrapperName = "GetAppointment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppointmentRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; left unset it is sent as 0.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int AppointmentId;
		
		public GetAppointmentRequest()
			: base()
		{ }

		/// <summary>
		/// This overload leaves AppointmentId at 0 until the caller assigns it.
		/// </summary>
		public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetAppointmentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			int appointmentId)
			: base(soCredentials, timeZone)
		{
			// No validation: any int, including 0 or negatives, is stored as given.
			AppointmentId = appointmentId;
		}	
    }
}
