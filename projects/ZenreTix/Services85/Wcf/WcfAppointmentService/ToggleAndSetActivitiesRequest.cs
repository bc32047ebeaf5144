/*
 * Carries an array of string identifiers as the body of the ToggleAndSetActivities message,
 * alongside what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the ToggleAndSetActivities
    /// </summary>
    [MessageContract(WrapperName = "ToggleAndSetActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ToggleAndSetActivitiesRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; unlike the other activity requests, this field's name is
		/// plural.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string[] ActivityIdentifiers;
		
		public ToggleAndSetActivitiesRequest()
			: base()
		{ }

		/// <summary>
		/// ActivityIdentifiers remains null with this overload until assigned.
		/// </summary>
		public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public ToggleAndSetActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			string[] activityIdentifiers)
			: base(soCredentials, timeZone)
		{
			// The array is stored as passed, whether null, empty or holding duplicates.
			ActivityIdentifiers = activityIdentifiers;
		}	
    }
}
