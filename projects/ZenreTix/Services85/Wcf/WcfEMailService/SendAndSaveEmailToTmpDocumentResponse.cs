/*
 * WCF message contract whose reply body is a single string inside a
 * SendAndSaveEmailToTmpDocumentResponse wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SendAndSaveEmailToTmpDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SendAndSaveEmailToTmpDocumentResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this string first, and alone, inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;

		public SendAndSaveEmailToTmpDocumentResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the string unchanged, null or empty
		/// included.
		/// </summary>
		public SendAndSaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
}
