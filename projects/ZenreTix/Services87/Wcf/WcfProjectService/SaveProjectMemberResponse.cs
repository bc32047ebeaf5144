/*
 * Wrapped reply message returning one ProjectMember. The value constructor stores it as Response
 * and hands the time zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SaveProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveProjectMemberResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the field in CreateDefaultProjectMemberResponse, this one has no IsNullable
		/// setting. It is null until it is set.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.ProjectMember Response;

		public SaveProjectMemberResponse()
		{
		}

		public SaveProjectMemberResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ProjectMember response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
