/*
 * Returns the ForeignDevice resulting from a save by identifier as the single body member of a
 * SaveDeviceByIdentifierResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "SaveDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDeviceByIdentifierResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignDevice Response;

		/// <summary>
		/// Runs the parameterless SoWcfResponse constructor and leaves Response null until it is
		/// assigned.
		/// </summary>
		public SaveDeviceByIdentifierResponse() { }

		public SaveDeviceByIdentifierResponse(
			SoTimeZoneHeader timeZone, ForeignDevice response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
