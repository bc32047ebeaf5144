/*
 * Wrapped reply message returning one ProjectEntity. The second constructor stores it as Response
 * and hands the time zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Serialized inside the GetProjectEntityResponse wrapper element in the given namespace,
		/// and null when unset.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.ProjectEntity Response;

		public GetProjectEntityResponse()
		{
		}

		public GetProjectEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ProjectEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
