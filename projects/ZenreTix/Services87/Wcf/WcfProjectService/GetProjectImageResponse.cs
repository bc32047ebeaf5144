/*
 * Wrapped reply message that returns raw bytes in its body, stored by the value constructor next
 * to the time zone header.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetProjectImageResponse : SoWcfResponse
	{
		/// <summary>
		/// The constructor stores the array reference as given, so later changes to the caller's
		/// array show here. It is null when unset.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public byte[] Response;

		public GetProjectImageResponse()
		{
		}

		public GetProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
