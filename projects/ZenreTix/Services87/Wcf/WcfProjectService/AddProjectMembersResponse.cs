/*
 * Wrapped reply message for adding project members. It adds no body members of its own, so the
 * reply holds only what SoWcfResponse carries.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "AddProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class AddProjectMembersResponse : SoWcfResponse
	{
		public AddProjectMembersResponse()
		{
		}

		public AddProjectMembersResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
