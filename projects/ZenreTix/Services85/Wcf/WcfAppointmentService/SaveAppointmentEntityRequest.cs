/*
 * Wraps one AppointmentEntity object as the body of the SaveAppointmentEntity message, alongside
 * what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the SaveAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; if left null, the message still goes out with no entity
		/// value.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public AppointmentEntity AppointmentEntity;
		
		public SaveAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// This overload leaves AppointmentEntity null until assigned.
		/// </summary>
		public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public SaveAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			AppointmentEntity appointmentEntity)
			: base(soCredentials, timeZone)
		{
			// Stores the argument as passed with no null check.
			this.AppointmentEntity = appointmentEntity;
		}	
    }
}
