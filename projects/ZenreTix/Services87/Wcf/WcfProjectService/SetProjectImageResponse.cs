/*
 * Wrapped reply message for storing a project image, carrying no body members beyond what the
 * SoWcfResponse base holds.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetProjectImageResponse : SoWcfResponse
	{
		public SetProjectImageResponse()
		{
		}

		public SetProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
