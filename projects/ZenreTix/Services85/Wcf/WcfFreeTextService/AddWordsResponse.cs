/*
 * Replies to adding words; it declares no body members of its own, so the AddWordsResponse wrapper
 * holds only SoWcfResponse content.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "AddWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddWordsResponse : SoWcfResponse
	{
		public AddWordsResponse() { }

		public AddWordsResponse(
			SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
