/*
 * Wrapped reply message for setting duplicate rule status. It declares no body members and only
 * forwards the optional time zone header to SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "SetDuplicateRulesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetDuplicateRulesStatusResponse : SoWcfResponse
	{
		public SetDuplicateRulesStatusResponse()
		{
		}

		public SetDuplicateRulesStatusResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
