/*
 * Replies to a foreign app entity deletion; it declares no body members of its own, so the wrapper
 * holds only what SoWcfResponse contributes.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "DeleteForeignAppEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteForeignAppEntityResponse : SoWcfResponse
	{
		public DeleteForeignAppEntityResponse() { }

		public DeleteForeignAppEntityResponse(
			SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
