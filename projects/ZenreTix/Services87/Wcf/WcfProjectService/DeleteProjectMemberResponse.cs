/*
 * Wrapped reply message for deleting a project member, with no body members of its own beyond what
 * the SoWcfResponse base carries.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteProjectMemberResponse : SoWcfResponse
	{
		public DeleteProjectMemberResponse()
		{
		}

		public DeleteProjectMemberResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
