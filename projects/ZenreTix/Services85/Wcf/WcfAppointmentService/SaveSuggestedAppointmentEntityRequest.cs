/*
 * Wraps one SuggestedAppointmentEntity object as the body of the SaveSuggestedAppointmentEntity
 * message, alongside what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the SaveSuggestedAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "SaveSuggestedAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Only body element, at Order 0; the field shares its name with its type, and a null value
		/// is still sent.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public SuggestedAppointmentEntity SuggestedAppointmentEntity;
		
		public SaveSuggestedAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// SuggestedAppointmentEntity stays null with this overload until the caller sets it.
		/// </summary>
		public SaveSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public SaveSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			SuggestedAppointmentEntity suggestedAppointmentEntity)
			: base(soCredentials, timeZone)
		{
			// Assigned as given, with no null check.
			this.SuggestedAppointmentEntity = suggestedAppointmentEntity;
		}	
    }
}
