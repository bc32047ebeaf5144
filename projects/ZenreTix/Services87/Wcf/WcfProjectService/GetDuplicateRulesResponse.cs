/*
 * Wrapped reply message carrying an array of DuplicateRule in its body, set from the second
 * constructor argument next to the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDuplicateRulesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDuplicateRulesResponse : SoWcfResponse
	{
		/// <summary>
		/// Stays null when the parameterless constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public DuplicateRule[] Response;

		public GetDuplicateRulesResponse()
		{
		}

		public GetDuplicateRulesResponse(SoTimeZoneHeader timeZone, DuplicateRule[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
