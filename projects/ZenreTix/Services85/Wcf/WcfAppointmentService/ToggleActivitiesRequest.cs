/*
 * Carries an array of string identifiers as the body of the ToggleActivities message, alongside
 * what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the ToggleActivities
    /// </summary>
    [MessageContract(WrapperName = "ToggleActivities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ToggleActivitiesRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0; the field name is singular although it holds an array.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string[] ActivityIdentifier;
		
		public ToggleActivitiesRequest()
			: base()
		{ }

		/// <summary>
		/// ActivityIdentifier stays null with this overload until assigned.
		/// </summary>
		public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public ToggleActivitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			string[] activityIdentifier)
			: base(soCredentials, timeZone)
		{
			// Null, empty or duplicate-containing arrays are all stored unchanged.
			ActivityIdentifier = activityIdentifier;
		}	
    }
}
