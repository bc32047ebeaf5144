using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Has New Mail request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "HasNewMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class HasNewMailResponse : SoWcfResponse
	{
		/// <summary>
		/// True if there is a new email in the mail server
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public HasNewMailResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">True if there is a new email in the mail server</param>
		public HasNewMailResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			// The flag is copied by value into the single body member. An instance made by the
			// parameterless constructor reports false. That is the same as "no new mail", so
			// callers cannot tell an unset reply from a real answer.
			this.Response = response;
		}
	}
}
