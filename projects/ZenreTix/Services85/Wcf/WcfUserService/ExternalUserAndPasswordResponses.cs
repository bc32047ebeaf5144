/*
 * Defines the reply messages for the user and password operations of a WCF service. Each class is
 * a wrapped message contract whose XML body element is named after the operation it answers and
 * sits in one shared namespace. Every class derives from SoWcfResponse and passes a
 * SoTimeZoneHeader to the base constructor. Classes with a result hold it in a single public
 * Response field marked as body member Order 0, and the others add no body member of their own.
 * Each class has a parameterless constructor and a filling constructor, and neither checks its
 * arguments.
 */
namespace ZenreTix.Services85.Wcf.WcfUserService {
    /// <summary>
    /// IsWrapped=true makes the serializer enclose the body members in an element named by
    /// WrapperName within WrapperNamespace, so renaming either changes the wire contract that
    /// clients bind to.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentialsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUntrustedCredentialsForAssociateResponse : SoWcfResponse {
        /// <summary>
        /// Order=0 puts this field first inside the wrapper, and as the only body member here it is
        /// the only child element this class adds.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public UntrustedCredentials[] Response;

        /// <summary>
        /// Leaves Response null and runs the base parameterless constructor instead of passing a
        /// time zone.
        /// </summary>
        public GetUntrustedCredentialsForAssociateResponse() {
        }

        /// <summary>
        /// Stores the caller's array reference without copying or null checks, so a null or empty
        /// array is sent as given, and changes made to that array afterward are seen by this
        /// message.
        /// </summary>
        public GetUntrustedCredentialsForAssociateResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, UntrustedCredentials[] response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Adds no body member, so this class contributes only the wrapper element, plus whatever
    /// SoWcfResponse carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentialsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveUntrustedCredentialsForAssociateResponse : SoWcfResponse {
        public SaveUntrustedCredentialsForAssociateResponse() {
        }

        public SaveUntrustedCredentialsForAssociateResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
 : base(timeZone) {
        }
    }

    /// <summary>
    /// Like the save reply, this type holds no result field, and only its wrapper name sets it
    /// apart from the other empty replies here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentialsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RemoveUntrustedCredentialsResponse : SoWcfResponse {
        public RemoveUntrustedCredentialsResponse() {
        }

        public RemoveUntrustedCredentialsResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
 : base(timeZone) {
        }
    }

    /// <summary>
    /// Differs from RemoveUntrustedCredentialsResponse only in WrapperName, which must match the
    /// operation it answers, so the two types cannot stand in for each other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentialsForAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RemoveUntrustedCredentialsForAssociateResponse : SoWcfResponse {
        public RemoveUntrustedCredentialsForAssociateResponse() {
        }

        public RemoveUntrustedCredentialsForAssociateResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
 : base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateExternalUserResponse : SoWcfResponse {
        /// <summary>
        /// A plain int, so a reply built with the parameterless constructor sends 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Response;

        public CreateExternalUserResponse() {
        }

        /// <summary>
        /// Copies the int by value; for example, passing 42 sends 42 as the first child of the
        /// CreateExternalUserResponse wrapper.
        /// </summary>
        public CreateExternalUserResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, int response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Another reply without a result, in which the two constructors differ only in which base
    /// constructor runs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExternalUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteExternalUserResponse : SoWcfResponse {
        public DeleteExternalUserResponse() {
        }

        public DeleteExternalUserResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
 : base(timeZone) {
        }
    }

    /// <summary>
    /// Empty body reply whose wrapper name ties it to the SetExternalUserInfo operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetExternalUserInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetExternalUserInfoResponse : SoWcfResponse {
        public SetExternalUserInfoResponse() {
        }

        public SetExternalUserInfoResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
 : base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateNewPasswordForExternalUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GenerateNewPasswordForExternalUserResponse : SoWcfResponse {
        /// <summary>
        /// A string result that may be null, since neither constructor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;

        public GenerateNewPasswordForExternalUserResponse() {
        }

        public GenerateNewPasswordForExternalUserResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Reply holding a single bool, serialized as the first child of its wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanChangePasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CanChangePasswordResponse : SoWcfResponse {
        /// <summary>
        /// A bool defaults to false, so a reply made with the parameterless constructor sends false
        /// rather than leaving the value out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public CanChangePasswordResponse() {
        }

        public CanChangePasswordResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as CanChangePasswordResponse but with its own wrapper name, so the two are not
    /// interchangeable on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangePasswordResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public ChangePasswordResponse() {
        }

        public ChangePasswordResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUserFromPersonIdResponse : SoWcfResponse {
        /// <summary>
        /// An array of User, and the filling constructor keeps the reference it is given, as in
        /// GetUntrustedCredentialsForAssociateResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User[] Response;

        public GetUserFromPersonIdResponse() {
        }

        public GetUserFromPersonIdResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, User[] response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeAndPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdResponse : SoWcfResponse {
        /// <summary>
        /// A single User rather than an array, unlike GetUserFromPersonIdResponse, and it may be
        /// null because nothing checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndPersonIdResponse() {
        }

        public CreateDefaultUserFromUserTypeAndPersonIdResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, User response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same body shape as CreateDefaultUserFromUserTypeAndPersonIdResponse, and only the wrapper
    /// name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultUserFromUserTypeResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User Response;

        public CreateDefaultUserFromUserTypeResponse() {
        }

        public CreateDefaultUserFromUserTypeResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, User response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromEjUserIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUserFromEjUserIdResponse : SoWcfResponse {
        /// <summary>
        /// Array result again, so an empty array and null are both passed through unchanged by the
        /// filling constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User[] Response;

        public GetUserFromEjUserIdResponse() {
        }

        public GetUserFromEjUserIdResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, User[] response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetPasswordFromNameResponse : SoWcfResponse {
        /// <summary>
        /// Bool result, false when built with the parameterless constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public SetPasswordFromNameResponse() {
        }

        public SetPasswordFromNameResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same single bool body as SetPasswordFromNameResponse, told apart only by the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetPasswordResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public SetPasswordResponse() {
        }

        public SetPasswordResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeOwnPasswordResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangeOwnPasswordResponse : SoWcfResponse {
        /// <summary>
        /// Bool result, Order 0, with the same default of false as the other password replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public ChangeOwnPasswordResponse() {
        }

        public ChangeOwnPasswordResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Last of the bool replies, serialized the same way as ChangePasswordResponse under its own
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePasswordFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangePasswordFromNameResponse : SoWcfResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool Response;

        public ChangePasswordFromNameResponse() {
        }

        /// <summary>
        /// The base initializer runs with timeZone before the body sets Response, as the language
        /// orders every constructor here.
        /// </summary>
        public ChangePasswordFromNameResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response)
 : base(timeZone) {
            this.Response = response;
        }
    }
}
