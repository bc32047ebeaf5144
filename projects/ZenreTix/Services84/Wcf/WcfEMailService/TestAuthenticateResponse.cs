using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Test Authenticate request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "TestAuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class TestAuthenticateResponse : SoWcfResponse
	{
		/// <summary>
		/// True if the user's credentials are valid and the user has access to the service
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public TestAuthenticateResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">True if the user's credentials are valid and the user has access to the service</param>
		public TestAuthenticateResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			// The flag is copied by value into the only body member. A reply built with the
			// parameterless constructor always reads false, so false alone cannot tell a failed
			// credential check apart from a reply whose value was never set.
			this.Response = response;
		}
	}
}
