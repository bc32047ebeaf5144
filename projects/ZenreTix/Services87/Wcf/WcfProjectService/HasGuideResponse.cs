/*
 * Wrapped reply message whose body is one bool, stored by the value constructor while the time
 * zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class HasGuideResponse : SoWcfResponse
	{
		/// <summary>
		/// Defaults to false unless it is set.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public HasGuideResponse()
		{
		}

		public HasGuideResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
