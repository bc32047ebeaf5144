/*
 * WCF reply carrying one int result wrapped in a GetProbabilityFromStageResponse element; the time
 * zone goes to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetProbabilityFromStageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProbabilityFromStageResponse : SoWcfResponse
	{
		public GetProbabilityFromStageResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetProbabilityFromStageResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// As a value type this is never null; a reply made by the parameterless constructor holds
		/// 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;
	}
}
