/*
 * Returns one ForeignDevice looked up by name as the single body member of a
 * GetDeviceByNameResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetDeviceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDeviceByNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignDevice Response;

		public GetDeviceByNameResponse() { }

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores response as given, with no
		/// null check.
		/// </summary>
		public GetDeviceByNameResponse(
			SoTimeZoneHeader timeZone, ForeignDevice response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
