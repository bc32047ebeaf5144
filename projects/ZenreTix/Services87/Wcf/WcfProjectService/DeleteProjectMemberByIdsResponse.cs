/*
 * Wrapped reply message for deleting project members by ids. It declares no body members, so the
 * reply holds only the SoWcfResponse base content.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteProjectMemberByIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteProjectMemberByIdsResponse : SoWcfResponse
	{
		public DeleteProjectMemberByIdsResponse()
		{
		}

		public DeleteProjectMemberByIdsResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
