/*
 * Returns the stop word list as a string array, sent as the single body member of a
 * GetStopWordListResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;


	// GetStopWordList

	[MessageContract(WrapperName = "GetStopWordListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetStopWordListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] Response;

		public GetStopWordListResponse() { }

		public GetStopWordListResponse(
			SoTimeZoneHeader timeZone, string[] response
		) : base(timeZone)
		{
			// Only the array reference is stored, so the caller's array and this message share the
			// same elements.
			this.Response = response;
		}
	}
}
