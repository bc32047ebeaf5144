/*
 * Replies to setting the multi-word operator; it declares no body members of its own, so the
 * wrapper holds only SoWcfResponse content.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "SetMultiWordOperatorResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetMultiWordOperatorResponse : SoWcfResponse
	{
		public SetMultiWordOperatorResponse() { }

		public SetMultiWordOperatorResponse(
			SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
