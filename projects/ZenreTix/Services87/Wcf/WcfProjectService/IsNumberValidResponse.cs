/*
 * Wrapped reply message carrying one bool in its body, with the time zone header forwarded to
 * SoWcfResponse by the value constructor.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "IsNumberValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class IsNumberValidResponse : SoWcfResponse
	{
		/// <summary>
		/// Stays false until it is assigned, for example after the parameterless constructor.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public IsNumberValidResponse()
		{
		}

		public IsNumberValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
