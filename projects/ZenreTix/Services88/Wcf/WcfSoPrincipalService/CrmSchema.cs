/*
 * Declares the request and reply messages for the principal service: fetching system information,
 * and authentication that is implicit, by user name and password, by access token, or by a generic
 * key/value collection. The requests derive from SoWcfRequest rather than the
 * SoWcfAuthenticatedRequest used by the file manager requests. AuthenticateResponse is the only
 * authentication reply type defined here. It returns the principal carrier, the credentials header
 * and a success flag, and its ToString adds the flag to the base text. Most body members here are
 * auto-properties rather than fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;


#pragma warning disable 1591

//****************************
// SoPrincipalService
//****************************
namespace ZenreTix.Services88.Wcf.WcfSoPrincipalService
{
    /// <summary>
    /// Request parameter for retrieving SystemInfo about the current NetServer and database
    /// </summary>
    [MessageContract(WrapperName = "GetSystemInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSystemInfoRequest: SoWcfRequest
    {
        /// <summary>
        /// The request has no body members, so the GetSystemInfo wrapper goes out empty apart from
        /// what its base type adds.
        /// </summary>
        public GetSystemInfoRequest() : base()
        {
        }
    }

    /// <summary>
    /// Response carrying SystemInfo
    /// </summary>
    [WsdlDocumentation("System information about the currently running NetServer and Database")]
    [MessageContract(WrapperName = "GetSystemInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSystemInfoResponse: SoWcfResponse
    {
        /// <summary>
        /// SystemInfo about the current NetServer and Database
        /// </summary>
        [WsdlDocumentation("Get information about the current system.")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SoSystemInfoCarrier SystemInfo { get; set; }

        /// <summary>
        /// The empty constructor leaves SystemInfo null until deserialization or a caller sets it.
        /// </summary>
        public GetSystemInfoResponse() : base()
        {
        }

        /// <summary>
        /// Unlike the AuthenticateResponse constructor, this one calls the base with no time zone
        /// header, so only SystemInfo is set.
        /// </summary>
        public GetSystemInfoResponse(SoSystemInfoCarrier systemInfo) : base()
        {
            this.SystemInfo = systemInfo;
        }
    }
    
    /// <summary>
    /// Authentication request parameter for implicit authentication using the current HttpContext.
    /// </summary>
    [MessageContract(WrapperName = "AuthenticateImplicit", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AuthenticateImplicitRequest: SoWcfRequest
    {
        /// <summary>
        /// With no body members, this request sends no user name, password or token in its body.
        /// </summary>
        public AuthenticateImplicitRequest() : base()
        {
        }
    }

    /// <summary>
    /// Authentication request parameter for username/password authentication
    /// </summary>
    [WsdlDocumentation("Authentication request parameter for username/password authentication")]
    [MessageContract(WrapperName = "AuthenticateUsernamePassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]

    public class AuthenticateUsernamePasswordRequest: SoWcfRequest
    {
        /// <summary>
        /// User name (associate.name)
        /// </summary>
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string UserName { get; set; }


        /// <summary>
        /// Password
        /// </summary>
        [WsdlDocumentation("Password")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Password { get; set; }

        public AuthenticateUsernamePasswordRequest() : base()
        {
        }

        /// <summary>
        /// Stores both values exactly as passed; nothing here checks for null or empty strings.
        /// </summary>
        public AuthenticateUsernamePasswordRequest(string userName, string password) : base()
        {
            this.UserName = userName;
            this.Password = password;
        }

    }
    
    /// <summary>
    /// Authentication request parameter for access token authentication
    /// </summary>
    [WsdlDocumentation("Authentication request parameter for access token authentication")]
    [MessageContract(WrapperName = "AuthenticateWithAccessToken", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]

    public class AuthenticateWithAccessTokenRequest : SoWcfRequest
    {
        /// <summary>
        /// Access token
        /// </summary>
        [WsdlDocumentation("Access token")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string AccessToken { get; set; }

        public AuthenticateWithAccessTokenRequest() : base()
        {
        }

        /// <summary>
        /// The token is stored as given, with no check for null or empty.
        /// </summary>
        public AuthenticateWithAccessTokenRequest(string accessToken) : base()
        {
            this.AccessToken = accessToken;
        }
    }

    /// <summary>
    /// CollectionDataContract makes the data contract serializer write each dictionary entry as an
    /// AuthenticationGenericDataKeyValuePair element with Key and Value children, in the shared
    /// namespace. Because the implicit constructor uses the default Dictionary constructor, keys
    /// compare with the default ordinal string comparer, so "User" and "user" are separate entries.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "AuthenticationGenericData", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", ItemName = "AuthenticationGenericDataKeyValuePair", KeyName = "Key", ValueName = "Value")]
    public class AuthenticationGenericData : Dictionary<string, string>
    {
    }

    /// <summary>
    /// Authentication request parameter for generic (name/value collection)
    /// </summary>
    [WsdlDocumentation("Authentication request parameter for generic (name/value collection)")]
    [MessageContract(WrapperName = "AuthenticateGeneric", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AuthenticateGenericRequest: SoWcfRequest
    {
        /// <summary>
        /// Authentication data (name/value collection)
        /// </summary>
        [WsdlDocumentation("User name (associate.name)")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public AuthenticationGenericData AuthenticationData { get; set; }

        /// <summary>
        /// AuthenticationData stays null until it is set; this class has no constructor that fills
        /// it.
        /// </summary>
        public AuthenticateGenericRequest() : base()
        {
        }
    }

    /// <summary>
    /// Authentication response
    /// </summary>
    [WsdlDocumentation("Authentication response")]
    [MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class AuthenticateResponse: SoWcfResponse
    {
        /// <summary>
        /// Carrier of information about the authenticated principal
        /// </summary>
        [WsdlDocumentation("Carrier of information about the authenticated principal")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        [XmlElement(IsNullable = true)]
        public SoPrincipalCarrier Response;

        /// <summary>
        /// Session ticket credentials for use in future requests
        /// </summary>
        [WsdlDocumentation("Session ticket credentials for use in future requests")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        [XmlElement(IsNullable = true)]
        public SoCredentialsHeader Credentials;

        /// <summary>
        /// Authentication status
        /// </summary>
        [WsdlDocumentation("Authentication status")]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public bool AuthenticationSucceeded;

        /// <summary>
        /// Leaves Response and Credentials null and AuthenticationSucceeded false, so an unfilled
        /// reply reports no success.
        /// </summary>
        public AuthenticateResponse() : base()
        {
        }

        /// <summary>
        /// Sets all three body members; a failed attempt can pass a null principal and null
        /// credentials, which XmlSerializer writes as nil elements because of their IsNullable
        /// attributes.
        /// </summary>
        public AuthenticateResponse(SoTimeZoneHeader timeZone, SoPrincipalCarrier response, SoCredentialsHeader credentials, bool authenticationSucceeded) : base(timeZone)
        {
            this.Response = response;
            this.Credentials = credentials;
            this.AuthenticationSucceeded = authenticationSucceeded;
        }

        /// <summary>
        /// Produces a string representation of the response, including the authentication status.
        /// </summary>
        public override string ToString()
        {
            // The base text is appended first and the status line after it with no separator, so a
            // base text of "X" yields "XAuthenticationSucceeded: True" followed by a line break;
            // the bool converts to "True" or "False".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(base.ToString());
            // Only the flag is added; the principal and credentials are left out of the text.
            sb.AppendLine("AuthenticationSucceeded: " + AuthenticationSucceeded);
            return sb.ToString();
        }
    }
}
