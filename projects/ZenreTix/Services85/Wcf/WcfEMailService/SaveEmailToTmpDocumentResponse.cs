/*
 * WCF message contract whose reply body is a single string inside a SaveEmailToTmpDocumentResponse
 * wrapper.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "SaveEmailToTmpDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveEmailToTmpDocumentResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this string first, and alone, inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;

		public SaveEmailToTmpDocumentResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and stores the string unchanged, null or empty
		/// included.
		/// </summary>
		public SaveEmailToTmpDocumentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
}
