/*
 * WCF message contract whose reply body is a single string wrapped in a
 * RefreshFolderForAssociateResponse element.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "RefreshFolderForAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RefreshFolderForAssociateResponse : SoWcfResponse
	{
		/// <summary>
		/// A plain string, so any structure within it is left to the sender and reader to agree on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;

		public RefreshFolderForAssociateResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the string as given, null included.
		/// </summary>
		public RefreshFolderForAssociateResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
}
