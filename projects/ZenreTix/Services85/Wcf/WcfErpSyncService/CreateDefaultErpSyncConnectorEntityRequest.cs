/*
 * Defines the wrapped request message for the CreateDefaultErpSyncConnectorEntity operation. It
 * has no body members and carries only the credentials and time-zone headers handled by the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "CreateDefaultErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultErpSyncConnectorEntityRequest()
		{
		}

		public CreateDefaultErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}
	}
}
