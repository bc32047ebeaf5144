/*
 * Defines the wrapped SaveErpSyncConnectorEntity request, whose single body member is a whole
 * ErpSyncConnectorEntity object serialized under the service namespace next to the base class's
 * headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "SaveErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncConnectorEntity ErpSyncConnectorEntity;

		public SaveErpSyncConnectorEntityRequest()
		{
		}

		public SaveErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Stores the given entity reference without copying it, so changes made to that object
		/// before the message is sent appear in the message.
		/// </summary>
		public SaveErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpSyncConnectorEntity erpSyncConnectorEntity) :
			base(soCredentials, timeZone)
		{
			this.ErpSyncConnectorEntity = erpSyncConnectorEntity;
		}
	}
}
