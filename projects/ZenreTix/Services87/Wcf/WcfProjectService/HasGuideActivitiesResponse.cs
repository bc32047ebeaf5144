/*
 * Wrapped reply message whose body is one bool, set by the value constructor together with the
 * time zone header for SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "HasGuideActivitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class HasGuideActivitiesResponse : SoWcfResponse
	{
		/// <summary>
		/// Reads false when the parameterless constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public HasGuideActivitiesResponse()
		{
		}

		public HasGuideActivitiesResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
