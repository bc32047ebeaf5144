/*
 * WCF message contract that replies with an array of email folders as its only body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "CacheFolderListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CacheFolderListResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailFolder[] Response;

		public CacheFolderListResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the array reference unchanged, null
		/// or empty included.
		/// </summary>
		public CacheFolderListResponse(SoTimeZoneHeader timeZone, EMailFolder[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
