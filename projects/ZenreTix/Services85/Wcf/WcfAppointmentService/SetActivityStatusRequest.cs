/*
 * Carries an array of string identifiers followed by one ActivityStatus value as the body of the
 * SetActivityStatus message, alongside what the base request class holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the SetActivityStatus
    /// </summary>
    [MessageContract(WrapperName = "SetActivityStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetActivityStatusRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string[] ActivityIdentifier;
		/// <summary>
		/// Order 1 writes the status after the identifier array inside the wrapper.
		/// </summary>
		[MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public ActivityStatus ActivityStatus;
		
		public SetActivityStatusRequest()
			: base()
		{ }

		/// <summary>
		/// With this overload the array stays null and the status keeps its default until assigned.
		/// </summary>
		public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public SetActivityStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			string[] activityIdentifier, ActivityStatus activityStatus)
			: base(soCredentials, timeZone)
		{
			// Neither a null nor an empty array is rejected; either is sent as given.
			ActivityIdentifier = activityIdentifier;
			this.ActivityStatus = activityStatus;
		}	
    }
}
