/*
 * WCF message contract whose reply body holds one email entity inside a SaveDraftResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SaveDraftResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDraftResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		public SaveDraftResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor; the entity is stored unchanged, null included.
		/// </summary>
		public SaveDraftResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
