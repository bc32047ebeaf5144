/*
 * Returns suggested stop words as an MDOListItem array, sent as the single body member of a
 * GetSuggestedStopWordsResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;


	// GetSuggestedStopWords

	[MessageContract(WrapperName = "GetSuggestedStopWordsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetSuggestedStopWordsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public MDOListItem[] Response;

		public GetSuggestedStopWordsResponse() { }

		public GetSuggestedStopWordsResponse(
			SoTimeZoneHeader timeZone, MDOListItem[] response
		) : base(timeZone)
		{
			// Only the array reference is stored, so the caller's array and this message share the
			// same elements.
			this.Response = response;
		}
	}
}
