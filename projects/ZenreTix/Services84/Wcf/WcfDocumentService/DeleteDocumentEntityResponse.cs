using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Delete Document Entity request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "DeleteDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class DeleteDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public DeleteDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		public DeleteDocumentEntityResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
