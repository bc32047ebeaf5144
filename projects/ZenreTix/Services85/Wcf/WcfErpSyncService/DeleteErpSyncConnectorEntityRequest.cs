/*
 * Defines the wrapped request message for DeleteErpSyncConnectorEntity, whose body holds one
 * integer id alongside the base class's credentials and time-zone headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "DeleteErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// This is the only body member. The parameterless and two-argument constructors leave it
		/// at 0, so it must be set before the message is sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int ErpSyncConnectorEntityId;

		public DeleteErpSyncConnectorEntityRequest()
		{
		}

		public DeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public DeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorEntityId) :
			base(soCredentials, timeZone)
		{
			ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
		}
	}
}
