/*
 * Returns a ForeignKey as the single body member of a GetKeyResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetKeyResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignKey Response;

		public GetKeyResponse() { }

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores response as given, with no
		/// null check.
		/// </summary>
		public GetKeyResponse(
			SoTimeZoneHeader timeZone, ForeignKey response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
