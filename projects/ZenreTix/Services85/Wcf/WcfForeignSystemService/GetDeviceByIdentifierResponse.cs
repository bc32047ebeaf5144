/*
 * Returns one ForeignDevice looked up by identifier as the single body member of a
 * GetDeviceByIdentifierResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDeviceByIdentifierResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignDevice Response;

		/// <summary>
		/// Runs the parameterless SoWcfResponse constructor and leaves Response null until it is
		/// assigned.
		/// </summary>
		public GetDeviceByIdentifierResponse() { }

		public GetDeviceByIdentifierResponse(
			SoTimeZoneHeader timeZone, ForeignDevice response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
