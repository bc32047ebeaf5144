/*
 * Replies to deleting stop words by id; it declares no body members of its own, leaving the
 * wrapper with only SoWcfResponse content.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "DeleteStopWordsByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteStopWordsByIdResponse : SoWcfResponse
	{
		public DeleteStopWordsByIdResponse() { }

		public DeleteStopWordsByIdResponse(
			SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
