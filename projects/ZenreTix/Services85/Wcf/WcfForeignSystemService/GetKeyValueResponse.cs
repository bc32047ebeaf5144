/*
 * Returns one string value as the single body member of a GetKeyValueResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetKeyValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetKeyValueResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;

		public GetKeyValueResponse() { }

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores the string unchanged, so null
		/// or empty values pass through as they are.
		/// </summary>
		public GetKeyValueResponse(
			SoTimeZoneHeader timeZone, string response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
