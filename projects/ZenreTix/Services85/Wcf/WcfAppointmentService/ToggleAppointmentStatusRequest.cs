/*
 * Carries one integer identifier as the body of the ToggleAppointmentStatus message, alongside
 * what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the ToggleAppointmentStatus
    /// </summary>
    [MessageContract(WrapperName = "ToggleAppointmentStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ToggleAppointmentStatusRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; left unassigned it is sent as 0.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int AppointmentId;
		
		public ToggleAppointmentStatusRequest()
			: base()
		{ }

		/// <summary>
		/// This overload leaves AppointmentId at 0 until the caller assigns it.
		/// </summary>
		public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public ToggleAppointmentStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			int appointmentId)
			: base(soCredentials, timeZone)
		{
			// Copied without checks, so zero or negative values go out as given.
			AppointmentId = appointmentId;
		}	
    }
}
