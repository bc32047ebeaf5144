/*
 * Defines the wrapped request message for the CreateDefaultAppointmentEntity operation; it
 * declares no body members of its own, so the message carries only what the base request class
 * holds.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the CreateDefaultAppointmentEntity
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAppointmentEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultAppointmentEntityRequest : SoWcfAuthenticatedRequest
    {
		public CreateDefaultAppointmentEntityRequest()
			: base()
		{ }

		/// <summary>
		/// Passes both headers straight to the base constructor and stores nothing else.
		/// </summary>
		public CreateDefaultAppointmentEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

    }
}
