/*
 * Wraps one integer identifier as the body of the GetAppointmentEntity message, on top of what the
 * base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "GetAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order 0 puts this as the sole element inside the wrapper; an unassigned field serializes
		/// as 0.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int AppointmentEntityId;
		
		public GetAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// AppointmentEntityId keeps its default of 0 with this overload until assigned.
		/// </summary>
		public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			int appointmentEntityId)
			: base(soCredentials, timeZone)
		{
			// Copied as passed; no range check is made here.
			AppointmentEntityId = appointmentEntityId;
		}	
    }
}
