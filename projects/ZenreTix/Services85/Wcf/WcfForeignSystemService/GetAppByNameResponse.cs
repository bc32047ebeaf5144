/*
 * Returns the ForeignAppEntity looked up by app name as the single body member of a
 * GetAppByNameResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetAppByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAppByNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignAppEntity Response;

		public GetAppByNameResponse() { }

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores response as given, with no
		/// null check.
		/// </summary>
		public GetAppByNameResponse(
			SoTimeZoneHeader timeZone, ForeignAppEntity response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
