/*
 * Wrapped reply message for a merge call. It has no body members, so only the SoWcfResponse base
 * content is sent.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "MergeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class MergeResponse : SoWcfResponse
	{
		public MergeResponse()
		{
		}

		public MergeResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
