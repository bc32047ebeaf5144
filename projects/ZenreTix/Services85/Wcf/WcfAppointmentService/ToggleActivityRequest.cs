/*
 * Carries one string identifier as the body of the ToggleActivity message, alongside what the base
 * request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the ToggleActivity
    /// </summary>
    [MessageContract(WrapperName = "ToggleActivity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ToggleActivityRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Sole body element at Order 0, holding a single string rather than an array.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string ActivityIdentifier;
		
		public ToggleActivityRequest()
			: base()
		{ }

		/// <summary>
		/// With this overload ActivityIdentifier stays null until the caller sets it.
		/// </summary>
		public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public ToggleActivityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			string activityIdentifier)
			: base(soCredentials, timeZone)
		{
			// Stored as given; null or empty strings are not rejected here.
			ActivityIdentifier = activityIdentifier;
		}	
    }
}
