using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfSoPrincipalService;

/// <summary>
/// Has no body members. It derives from SoWcfRequest, not SoWcfAuthenticatedRequest, so no
/// credentials header is part of this message.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "GetSystemInfo", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class GetSystemInfoRequest : SoWcfRequest
{
    public GetSystemInfoRequest() : base()
    {
    }
}

[WsdlDocumentation("System information about the currently running NetServer and Database")]
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "GetSystemInfoResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class GetSystemInfoResponse : SoWcfResponse
{
    [WsdlDocumentation("Get information about the current system.")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public SoSystemInfoCarrier SystemInfo { get; set; }

    public GetSystemInfoResponse()
    {
    }

    /// <summary>
    /// Calls the parameterless base constructor, so TimeZone stays null in responses built this
    /// way.
    /// </summary>
    public GetSystemInfoResponse(SoSystemInfoCarrier systemInfo) : base()
    {
        this.SystemInfo = systemInfo;
    }
}

/// <summary>
/// Sends no body; only the inherited ApplicationToken header travels with it.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateImplicit",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class AuthenticateImplicitRequest : SoWcfRequest
{
    public AuthenticateImplicitRequest()
    {
    }
}

/// <summary>
/// Derives from SoWcfRequest because no session ticket exists yet to put in a credentials header.
/// </summary>
[WsdlDocumentation("Authentication request parameter for username/password authentication")]
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateUsernamePassword", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class AuthenticateUsernamePasswordRequest : SoWcfRequest
{
    [WsdlDocumentation("User name (associate.name)")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public string UserName { get; set; }

    /// <summary>
    /// Order 1 keeps Password after UserName inside the wrapper; swapping the orders changes the
    /// expected XML sequence.
    /// </summary>
    [WsdlDocumentation("Password")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
    public string Password { get; set; }

    public AuthenticateUsernamePasswordRequest()
    {
    }

    public AuthenticateUsernamePasswordRequest(string userName, string password) : base()
    {
        this.UserName = userName;
        this.Password = password;
    }
}

[WsdlDocumentation("Authentication request parameter for access token authentication")]
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateWithAccessToken", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class AuthenticateWithAccessTokenRequest : SoWcfRequest
{
    [WsdlDocumentation("Access token")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public string AccessToken { get; set; }

    public AuthenticateWithAccessTokenRequest()
    {
    }

    public AuthenticateWithAccessTokenRequest(string accessToken) : base()
    {
        this.AccessToken = accessToken;
    }
}

/// <summary>
/// Serialized as a list of AuthenticationGenericDataKeyValuePair items with Key and Value children.
/// Because it is a Dictionary, a key can appear only once, and Add throws on a duplicate.
/// </summary>
[global::System.SerializableAttribute]
[global::System.Runtime.Serialization.CollectionDataContractAttribute(Name = "AuthenticationGenericData", ItemName =
    "AuthenticationGenericDataKeyValuePair", KeyName = "Key", ValueName = "Value", Namespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86")]
public class AuthenticationGenericData : global::System.Collections.Generic.Dictionary<global::System.String,
    global::System.String>
{
}

[WsdlDocumentation("Authentication request parameter for generic (name/value collection)")]
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateGeneric", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class AuthenticateGenericRequest : SoWcfRequest
{
    [WsdlDocumentation("User name (associate.name)")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    public AuthenticationGenericData AuthenticationData { get; set; }
}

/// <summary>
/// The session ticket comes back as a body member, not as a header; later requests send it in the
/// Credentials header of SoWcfAuthenticatedRequest.
/// </summary>
[WsdlDocumentation("Authentication response")]
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "AuthenticateResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
public class AuthenticateResponse : SoWcfResponse
{
    /// <summary>
    /// Under the XmlSerializer, IsNullable = true writes a nil element instead of omitting the
    /// member when no principal is returned.
    /// </summary>
    [WsdlDocumentation("Carrier of information about the authenticated principal")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public SoPrincipalCarrier Response;

    [WsdlDocumentation("Session ticket credentials for use in future requests")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public SoCredentialsHeader Credentials;

    /// <summary>
    /// Separate from the inherited Succeeded header; the two values are set independently.
    /// </summary>
    [WsdlDocumentation("Authentication status")]
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
    public bool AuthenticationSucceeded;

    public AuthenticateResponse()
    {
    }

    public AuthenticateResponse(global::ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone,
        ZenreTix.Services86.SoPrincipalCarrier response,
        global::ZenreTix.Services86.Wcf.SoCredentialsHeader credentials,
        global::System.Boolean authenticationSucceeded) : base(timeZone)
    {
        this.Response = response;
        this.Credentials = credentials;
        this.AuthenticationSucceeded = authenticationSucceeded;
    }

    /// <summary>
    /// Adds only AuthenticationSucceeded to the base dump, so the principal and the ticket never
    /// reach the log text.
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        stringBuilder.Append(base.ToString());
        stringBuilder.AppendLine("AuthenticationSucceeded: " + this.AuthenticationSucceeded);
        return stringBuilder.ToString();
    }
}
