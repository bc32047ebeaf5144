/*
 * Defines the wrapped GetActorTypeMapping request message: a connection id and an ErpActorType
 * enum value, serialized in that order inside the wrapper element, plus the base class's headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "GetActorTypeMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetActorTypeMappingRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int ErpConnectionId;

		/// <summary>
		/// Order = 1 places this element after ErpConnectionId, and changing either Order value
		/// changes the element sequence on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public ErpActorType ActorType;

		public GetActorTypeMappingRequest()
		{
		}

		public GetActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType actorType) :
			base(soCredentials, timeZone)
		{
			ErpConnectionId = erpConnectionId;
			ActorType = actorType;
		}
	}
}
