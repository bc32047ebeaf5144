/*
 * Message contracts for the principal service: a system-information call, three authentication
 * requests (implicit, username/password and a generic name/value set), and the one response shape
 * the authentication requests share. Each request class extends SoWcfRequest, so it carries the
 * ApplicationToken header next to its own wrapped body members. The responses extend SoWcfResponse
 * and so pick up its TimeZone, Succeeded, ExceptionInfo and ExtraInfo headers. Within each
 * wrapper, body members are written in the order given by their Order values.
 */
using System;
using System.ComponentModel;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


// ReSharper disable CheckNamespace
namespace ZenreTix.Services84.Wcf.WcfSoPrincipalService
// ReSharper restore CheckNamespace
{
    #region GetSystemInfo
	/// <summary>
	/// Declares no body members, so the GetSystemInfo wrapper goes out empty and only the inherited
	/// ApplicationToken header travels with it.
	/// </summary>
	[MessageContract(WrapperName = "GetSystemInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSystemInfoRequest : SoWcfRequest
    {
        public GetSystemInfoRequest()
        {
        }
    }


    [WsdlDocumentation("System information about the currently running NetServer and Database")]
    [MessageContract(WrapperName = "GetSystemInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetSystemInfoResponse : SoWcfResponse
    {
        [WsdlDocumentation("Get information about the current system.")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public SoSystemInfoCarrier SystemInfo { get; set; }

        public GetSystemInfoResponse()
        {
        }

        /// <summary>
        /// Sets only the body, so the TimeZone header stays null and Succeeded stays false unless
        /// the caller assigns them; the inherited ToString then prints "TimeZone = NULL".
        /// </summary>
        public GetSystemInfoResponse(SoSystemInfoCarrier systemInfo)
        {
            SystemInfo = systemInfo;
        }
    }
    #endregion
    
    #region AuthenticationRequests

    /// <summary>
    /// Request used for implicit authentication, which authenticates and 
    /// opens a session for the authenticated user.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateImplicit", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateImplicitRequest : SoWcfRequest
    {
        /// <summary>
        /// Carries no body members and no credentials; the only data sent is the inherited
        /// ApplicationToken header.
        /// </summary>
        public AuthenticateImplicitRequest()
        {
        }
    }

    /// <summary>
    /// Request used for username/password authentication, which authenticates and opens 
    /// a session for the authenticated user.
    /// </summary>
    [WsdlDocumentation("Authentication request parameter for username/password authentication")]
    [MessageContract(WrapperName = "AuthenticateUsernamePassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateUsernamePasswordRequest : SoWcfRequest
    {
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string UserName { get; set; }

        [WsdlDocumentation("Password")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Password { get; set; }

        public AuthenticateUsernamePasswordRequest()
        {
        }

        /// <summary>
        /// UserName is written first (Order 0) and Password second (Order 1) inside the
        /// AuthenticateUsernamePassword wrapper.
        /// </summary>
        public AuthenticateUsernamePasswordRequest(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }
    }

    /// <summary>
    /// Container of generic authentication data.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.CollectionDataContract(Name = "AuthenticationGenericData", ItemName = "AuthenticationGenericDataKeyValuePair", KeyName = "Key", ValueName = "Value", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class AuthenticationGenericData : System.Collections.Generic.Dictionary<string, string>
    {
        /// <summary>
        /// The CollectionDataContract on the class writes each dictionary entry as an
        /// AuthenticationGenericDataKeyValuePair element with Key and Value children, so any set of
        /// string pairs can be sent without a fixed schema.
        /// </summary>
        public AuthenticationGenericData()
        {
        }
    }

	/// <summary>
	/// Default request to authenticate a generic consumer 
	/// </summary>
    [WsdlDocumentation("Authentication request parameter for generic (name/value collection)")]
    [MessageContract(WrapperName = "AuthenticateGeneric", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AuthenticateGenericRequest : SoWcfRequest
    {
        /// <summary>
        /// This is the only body member, and no constructor sets it, so callers must assign the
        /// property or it stays null.
        /// </summary>
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public AuthenticationGenericData AuthenticationData { get; set; }

        public AuthenticateGenericRequest()
        {
        }
    }
    #endregion

    
    #region AuthenticationResponse
    /// <summary>
        /// Response from all authentication requests allowing the requesting application to act on behalf of the runtime 
        /// creating the response. Only authentication requests raise this response, as no other requests would establish 
        /// a authenticatedPrincipal or session for a user.
        /// </summary>
    [WsdlDocumentation("Authentication response")]
	[MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class AuthenticateResponse : SoWcfResponse
	{
	    [WsdlDocumentation("Carrier of information about the authenticated principal")]   
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
		public SoPrincipalCarrier Response;

	    /// <summary>
	    /// This is the same SoCredentialsHeader type that SoWcfAuthenticatedRequest carries as its
	    /// Credentials header.
	    /// </summary>
	    [WsdlDocumentation("Session ticket credentials for use in future requests")] 
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1), XmlElement(IsNullable = true)]
		public SoCredentialsHeader Credentials;

	    [WsdlDocumentation("Authentication status")] 
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public bool AuthenticationSucceeded;

		public AuthenticateResponse()
		{
		}

		/// <summary>
		/// Hands the time zone to the base constructor but never sets Succeeded, which stays false
		/// until assigned. The body order is Response, then Credentials, then
		/// AuthenticationSucceeded.
		/// </summary>
		public AuthenticateResponse(SoTimeZoneHeader timeZone, SoPrincipalCarrier response, SoCredentialsHeader credentials, bool authenticationSucceeded)
			:
				base(timeZone)
		{
			Response = response;
			Credentials = credentials;
			AuthenticationSucceeded = authenticationSucceeded;
		}

		/// <summary>
		/// Appends the AuthenticationSucceeded flag after the base text, which already ends with
		/// the "SOAP Body:" line. The base status word follows Succeeded, not
		/// AuthenticationSucceeded. For example, a response with authenticationSucceeded true and
		/// Succeeded left false prints "AuthenticateResponse Failed:" followed later by
		/// "AuthenticationSucceeded: True".
		/// </summary>
		public override string ToString()
		{
		    var stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append(base.ToString());
            stringBuilder.AppendLine("AuthenticationSucceeded: " + AuthenticationSucceeded.ToString());

			return stringBuilder.ToString();
		}
		
	}
	#endregion

}
