using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get EMail SO Info request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetEMailSOInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetEMailSOInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// An EMail SOInfo
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public EMailSOInfo Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetEMailSOInfoResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">An EMail SOInfo</param>
		public GetEMailSOInfoResponse(SoTimeZoneHeader timeZone, EMailSOInfo response)
			: base(timeZone)
		{
			// The info object is stored by reference, not copied, and null is accepted without a
			// check. Edits the caller makes to the same instance before the message is written
			// will appear in the serialized body.
			this.Response = response;
		}
	}
}
