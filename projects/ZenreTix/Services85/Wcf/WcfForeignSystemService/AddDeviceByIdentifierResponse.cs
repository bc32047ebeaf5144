/*
 * Wraps the result of adding a device by identifier into a WCF message, with one ForeignDevice as
 * the only body member inside an AddDeviceByIdentifierResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "AddDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddDeviceByIdentifierResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 makes this the first body member written inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignDevice Response;

		public AddDeviceByIdentifierResponse() { }

		public AddDeviceByIdentifierResponse(
			SoTimeZoneHeader timeZone, ForeignDevice response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
