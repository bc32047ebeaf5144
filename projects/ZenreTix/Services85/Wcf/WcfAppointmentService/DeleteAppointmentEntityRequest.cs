/*
 * Wraps one integer identifier as the body of the DeleteAppointmentEntity message, on top of what
 * the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the DeleteAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "DeleteAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order 0 makes this the first and only element inside the wrapper; if never assigned it
		/// is sent as 0.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int AppointmentEntityId;
		
		public DeleteAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// With this overload AppointmentEntityId stays 0 unless set afterwards.
		/// </summary>
		public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public DeleteAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			int appointmentEntityId)
			: base(soCredentials, timeZone)
		{
			// Stored without any check, so zero or negative ids go out as given.
			AppointmentEntityId = appointmentEntityId;
		}	
    }
}
