using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the CreateDefaultTaskListItem
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTaskListItem", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultTaskListItemRequest : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Empty body: the request is just the CreateDefaultTaskListItem wrapper plus the headers
		/// given to the base constructor.
		/// </summary>
		public CreateDefaultTaskListItemRequest()
			: base()
		{ }

		public CreateDefaultTaskListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

    }
}
