/*
 * Response message for an actor type mapping lookup, wrapped as GetActorTypeMappingResponse with
 * one ErpSyncActorTypeMapping body member.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "GetActorTypeMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetActorTypeMappingResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncActorTypeMapping Response;
		/// <summary>
		/// Leaves Response null and passes no time zone to the base class.
		/// </summary>
		public GetActorTypeMappingResponse()
		{
		}
		public GetActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping response) : base(timeZone)
		{
			Response = response;
		}
	}
}
