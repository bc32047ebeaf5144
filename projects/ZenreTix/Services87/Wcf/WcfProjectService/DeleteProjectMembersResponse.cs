/*
 * Wrapped reply message for deleting several project members. The body stays empty, and the
 * optional time zone header goes to SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteProjectMembersResponse : SoWcfResponse
	{
		public DeleteProjectMembersResponse()
		{
		}

		public DeleteProjectMembersResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
