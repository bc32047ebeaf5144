/*
 * Returns the ForeignDevice array for an application as one body member of a
 * GetApplicationDevicesResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetApplicationDevicesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetApplicationDevicesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignDevice[] Response;

		public GetApplicationDevicesResponse() { }

		public GetApplicationDevicesResponse(
			SoTimeZoneHeader timeZone, ForeignDevice[] response
		) : base(timeZone)
		{
			// Only the array reference is stored, so later changes to the caller's array show up
			// in this message.
			this.Response = response;
		}
	}
}
