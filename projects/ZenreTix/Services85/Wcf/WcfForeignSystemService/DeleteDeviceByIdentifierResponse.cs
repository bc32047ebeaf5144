/*
 * Replies to a device deletion by identifier; it declares no body members of its own, so the
 * wrapper element holds only what SoWcfResponse contributes.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "DeleteDeviceByIdentifierResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteDeviceByIdentifierResponse : SoWcfResponse
	{
		public DeleteDeviceByIdentifierResponse() { }

		public DeleteDeviceByIdentifierResponse(
			SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
