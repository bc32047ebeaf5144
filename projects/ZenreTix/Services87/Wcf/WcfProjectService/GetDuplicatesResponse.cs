/*
 * Wrapped reply message that returns an array of DuplicateEntry, paired with the time zone header
 * handed to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetDuplicatesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDuplicatesResponse : SoWcfResponse
	{
		/// <summary>
		/// Order = 0 places Response first among the body members. It is null until it is assigned.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.DuplicateEntry[] Response;

		public GetDuplicatesResponse()
		{
		}

		public GetDuplicatesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.DuplicateEntry[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
