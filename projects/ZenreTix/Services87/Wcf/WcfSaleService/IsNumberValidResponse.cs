/*
 * WCF reply returning a bool result wrapped in an IsNumberValidResponse element; the time zone
 * passes to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsNumberValidResponse : SoWcfResponse
	{
		public IsNumberValidResponse()
		{
			// This constructor and all fields must be public.
		}

		public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// Defaults to false when the reply is built by the parameterless constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}
}
