/*
 * WCF reply carrying one bool flag inside a HasStakeholderSettingResponse wrapper, with the time
 * zone given to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "HasStakeholderSettingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class HasStakeholderSettingResponse : SoWcfResponse
	{
		public HasStakeholderSettingResponse()
		{
			// This constructor and all fields must be public.
		}

		public HasStakeholderSettingResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// A value type, so it is never null; the parameterless constructor leaves it false.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}
}
