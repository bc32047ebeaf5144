/*
 * Wrapped reply message returning one Project in its body. The value constructor stores it and
 * passes the time zone header on to SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectResponse : SoWcfResponse
	{
		/// <summary>
		/// Null when the message is built with the parameterless constructor.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Project Response;

		public GetProjectResponse()
		{
		}

		public GetProjectResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.Project response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
