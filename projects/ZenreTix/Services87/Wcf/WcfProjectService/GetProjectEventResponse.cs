/*
 * Wrapped reply message returning one ProjectEvent. The value constructor stores it and forwards
 * the time zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEventResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectEventResponse : SoWcfResponse
	{
		/// <summary>
		/// Null unless it is set through the value constructor or assigned directly.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.ProjectEvent Response;

		public GetProjectEventResponse()
		{
		}

		public GetProjectEventResponse(SoTimeZoneHeader timeZone, ProjectEvent response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
