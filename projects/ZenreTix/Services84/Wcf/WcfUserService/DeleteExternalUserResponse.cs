/*
 * Defines the reply message contracts for the user service, one class per operation. Each class
 * derives from SoWcfResponse and is marked IsWrapped, so WCF writes its body inside an element
 * named by WrapperName in the shared Services84 namespace. Most classes carry one body member
 * named Response, typed to the operation's result: bool, string, User, User[] or
 * UserValidationResult. Two classes declare no body member at all. Each class has a parameterless
 * constructor and a constructor that forwards a SoTimeZoneHeader to the base and, where a Response
 * exists, stores the result.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
/// <summary>
/// This class adds no body content, so the wrapper element holds only what SoWcfResponse
/// contributes; the WrapperName must stay equal to the operation's reply name or clients will not
/// match the message.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExternalUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class DeleteExternalUserResponse : SoWcfResponse {
    /// <summary>
    /// Builds a reply without passing any time zone header to the base; the base's own
    /// parameterless constructor decides its starting state.
    /// </summary>
    public DeleteExternalUserResponse() {
    }
    /// <summary>
    /// The header goes straight to the SoWcfResponse constructor; this class keeps no field for it.
    /// </summary>
    public DeleteExternalUserResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}

/// <summary>
/// Like the delete reply, this type has no Response member, so callers learn only that the call
/// finished or faulted.
/// </summary>
[System.ServiceModel.MessageContractAttribute(WrapperName="SetExternalUserInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class SetExternalUserInfoResponse : SoWcfResponse {
    public SetExternalUserInfoResponse() {
    }
    public SetExternalUserInfoResponse(SoTimeZoneHeader timeZone) : base(timeZone) {
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="GenerateNewPasswordForExternalUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class GenerateNewPasswordForExternalUserResponse : SoWcfResponse {
    /// <summary>
    /// Order=0 places Response first inside the wrapper; any member added later needs a higher
    /// Order so the existing element keeps its position for current clients.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public string Response;
    public GenerateNewPasswordForExternalUserResponse() {
    }
    /// <summary>
    /// The base constructor runs before Response is assigned, so base state is set even if the
    /// response argument is null.
    /// </summary>
    public GenerateNewPasswordForExternalUserResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class ChangePasswordResponse : SoWcfResponse {
    /// <summary>
    /// The body member namespace matches WrapperNamespace; changing either one moves the element
    /// and breaks clients expecting the current XML shape.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public ChangePasswordResponse() {
    }
    public ChangePasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class GetUserFromPersonIdResponse : SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public User[] Response;
    public GetUserFromPersonIdResponse() {
    }
    /// <summary>
    /// Unlike the single User replies below, this one returns an array, so several users can come
    /// back for one person id.
    /// </summary>
    public GetUserFromPersonIdResponse(SoTimeZoneHeader timeZone, User[] response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeAndPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class CreateDefaultUserFromUserTypeAndPersonIdResponse : SoWcfResponse {
    /// <summary>
    /// A single User, which stays null when the parameterless constructor is used.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public User Response;
    public CreateDefaultUserFromUserTypeAndPersonIdResponse() {
    }
    /// <summary>
    /// Stores the given User as is; null is accepted without a check.
    /// </summary>
    public CreateDefaultUserFromUserTypeAndPersonIdResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class CreateDefaultUserFromUserTypeResponse : SoWcfResponse {
    /// <summary>
    /// Same shape as the previous reply, but under its own wrapper name, so the two are not
    /// interchangeable on the wire.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public User Response;
    public CreateDefaultUserFromUserTypeResponse() {
    }
    public CreateDefaultUserFromUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromEjUserIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class GetUserFromEjUserIdResponse : SoWcfResponse {
    /// <summary>
    /// Same array semantics as the person-id lookup: a null or empty array is stored and sent
    /// unchanged.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public User[] Response;
    public GetUserFromEjUserIdResponse() {
    }
    public GetUserFromEjUserIdResponse(SoTimeZoneHeader timeZone, User[] response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class SetPasswordFromNameResponse : SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public SetPasswordFromNameResponse() {
    }
    public SetPasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class SetPasswordResponse : SoWcfResponse {
    /// <summary>
    /// The bool result for setting a password directly.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public SetPasswordResponse() {
    }
    public SetPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ChangeOwnPasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class ChangeOwnPasswordResponse : SoWcfResponse {
    /// <summary>
    /// The bool result for changing the caller's own password.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public ChangeOwnPasswordResponse() {
    }
    public ChangeOwnPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class ChangePasswordFromNameResponse : SoWcfResponse {
    /// <summary>
    /// The bool result for changing a password by name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public ChangePasswordFromNameResponse() {
    }
    public ChangePasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="IsUserNameValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class IsUserNameValidResponse : SoWcfResponse {
    /// <summary>
    /// The bool result of the user name check, with no reason attached; the reason-bearing check
    /// uses a different reply type.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public IsUserNameValidResponse() {
    }
    public IsUserNameValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="IsPasswordValidResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class IsPasswordValidResponse : SoWcfResponse {
    /// <summary>
    /// Plain true or false for the password check; IsPasswordValidWithReasonResponse carries the
    /// richer result.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public bool Response;
    public IsPasswordValidResponse() {
    }
    public IsPasswordValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="SetGeneratedPasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class SetGeneratedPasswordResponse : SoWcfResponse {
    /// <summary>
    /// The string result of setting a generated password, stored exactly as passed in.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public string Response;
    public SetGeneratedPasswordResponse() {
    }
    public SetGeneratedPasswordResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="SetGeneratedPasswordFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class SetGeneratedPasswordFromNameResponse : SoWcfResponse {
    /// <summary>
    /// The string result of setting a generated password by name; a null argument is kept as null.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public string Response;
    public SetGeneratedPasswordFromNameResponse() {
    }
    public SetGeneratedPasswordFromNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone) {
        this.Response = response;
    }
}

[System.ServiceModel.MessageContractAttribute(WrapperName="IsPasswordValidWithReasonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
public class IsPasswordValidWithReasonResponse : SoWcfResponse {
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
    public UserValidationResult Response;
    public IsPasswordValidWithReasonResponse() {
    }
    /// <summary>
    /// Stores the validation result reference after the base gets the header; a null result is
    /// accepted without a check.
    /// </summary>
    public IsPasswordValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone) {
        this.Response = response;
    }
}
}
