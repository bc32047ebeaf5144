/*
 * Defines the wrapped request message for the CreateDefaultSuggestedAppointmentEntity operation;
 * it adds no body members, so everything it sends comes from the base request class.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the CreateDefaultSuggestedAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultSuggestedAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultSuggestedAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		public CreateDefaultSuggestedAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// Both arguments go unchanged to the base constructor; this class keeps no state of its
		/// own.
		/// </summary>
		public CreateDefaultSuggestedAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

    }
}
