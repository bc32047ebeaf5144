/*
 * Response message contracts for a user service's operations: account creation and deletion,
 * password changes and resets, untrusted-credential removal, and user lookup. Each class derives
 * from SoWcfResponse and has two constructors. The parameterless one leaves all fields at their
 * defaults. The other forwards a SoTimeZoneHeader to the base constructor and, where the class has
 * a body member, stores the reply value. Each contract is wrapped, so WCF emits one element named
 * by WrapperName in the shared namespace. Any Response field sits inside that element. Five
 * classes carry no body member and return only what the base class contributes.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using Serialization = System.Xml.Serialization;
using System.Xml;
using System.Web.Services.Protocols;
using Wcf = ZenreTix.Services88.Wcf.WcfUserService;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    #region Response

    /// <summary>
    /// The wrapper element takes the WrapperName and WrapperNamespace given here, not the class
    /// name, so renaming the class leaves the wire format unchanged.
    /// </summary>
    [MessageContract(WrapperName = "SaveUntrustedCredentialsForAssociateResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves the base in its default state; use the overload below to attach the time-zone
        /// header.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateResponse() {}
        
        
        /// <summary>
        /// Passes the header unchanged to the SoWcfResponse constructor; nothing else is set
        /// because this class has no body member.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }

    }
    /// <summary>
    /// Same empty-body shape as the contract above; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveUntrustedCredentialsResponse : SoWcfResponse
    {
        public RemoveUntrustedCredentialsResponse() {}
        
        
        /// <summary>
        /// Forwards the header to the base; there is no reply value to store.
        /// </summary>
        public RemoveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }

    }
    /// <summary>
    /// Another wrapper with no body member; the reply signals completion only through the base part
    /// of the message.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsForAssociateResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        public RemoveUntrustedCredentialsForAssociateResponse() {}
        
        
        public RemoveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }

    }
    /// <summary>
    /// The reply body holds a single int inside the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "CreateExternalUserResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateExternalUserResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes this the first and only body child. Its element name defaults to the
        /// field name, so renaming Response changes the XML element clients read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public int Response;

        /// <summary>
        /// Response stays 0 here, so a reply built this way carries zero unless the field is
        /// assigned afterwards.
        /// </summary>
        public CreateExternalUserResponse() {}
        
        
        /// <summary>
        /// Sets the header through the base, then the value; for example, (tz, 42) produces a
        /// wrapper whose Response element holds 42.
        /// </summary>
        public CreateExternalUserResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Empty-body reply for the delete operation; there is no returned value.
    /// </summary>
    [MessageContract(WrapperName = "DeleteExternalUserResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteExternalUserResponse : SoWcfResponse
    {
        public DeleteExternalUserResponse() {}
        
        
        public DeleteExternalUserResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }

    }
    /// <summary>
    /// Empty-body reply for the set-info operation.
    /// </summary>
    [MessageContract(WrapperName = "SetExternalUserInfoResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetExternalUserInfoResponse : SoWcfResponse
    {
        public SetExternalUserInfoResponse() {}
        
        
        public SetExternalUserInfoResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }

    }
    [MessageContract(WrapperName = "GenerateNewPasswordForExternalUserResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateNewPasswordForExternalUserResponse : SoWcfResponse
    {
        /// <summary>
        /// String body member; the parameterless constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;

        public GenerateNewPasswordForExternalUserResponse() {}
        
        
        public GenerateNewPasswordForExternalUserResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// A bool Response defaults to false. A reply built without assigning it therefore reads
    /// exactly like a genuine false answer.
    /// </summary>
    [MessageContract(WrapperName = "CanChangePasswordResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CanChangePasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public CanChangePasswordResponse() {}
        
        
        public CanChangePasswordResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) { Response = response; }

    }
    [MessageContract(WrapperName = "GetSupportedChangePasswordTypesResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSupportedChangePasswordTypesResponse : SoWcfResponse
    {
        /// <summary>
        /// An array of ChangePasswordType values. Null, from the parameterless constructor, and an
        /// empty array are distinct states that the caller passes through unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public ChangePasswordType[] Response;

        public GetSupportedChangePasswordTypesResponse() {}
        
        
        /// <summary>
        /// Stores the array reference as given; no copy is made here.
        /// </summary>
        public GetSupportedChangePasswordTypesResponse(SoTimeZoneHeader timeZone, ChangePasswordType[] response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Same bool-result pattern as CanChangePasswordResponse, with its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangePasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public ChangePasswordResponse() {}
        
        
        public ChangePasswordResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) { Response = response; }

    }
    [MessageContract(WrapperName = "SendChangePasswordEMailResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendChangePasswordEMailResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries an OperationResult object rather than a bool. The body member is typed by that
        /// class, so its shape on the wire follows OperationResult's own serialization.
        /// </summary>
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public OperationResult Response;

        public SendChangePasswordEMailResponse() {}
        
        
        public SendChangePasswordEMailResponse(SoTimeZoneHeader timeZone, OperationResult response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// The lookup result is an array, so zero, one or several User entries can come back inside one
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonIdResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserFromPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public User[] Response;

        public GetUserFromPersonIdResponse() {}
        
        
        /// <summary>
        /// The array reference is stored as passed, including null.
        /// </summary>
        public GetUserFromPersonIdResponse(SoTimeZoneHeader timeZone, User[] response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Returns a single User rather than an array; the parameterless constructor leaves it null.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonIdResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndPersonIdResponse() {}
        
        
        public CreateDefaultUserFromUserTypeAndPersonIdResponse(SoTimeZoneHeader timeZone, User response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Same single-User body as the previous contract, under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeResponse() {}
        
        
        public CreateDefaultUserFromUserTypeResponse(SoTimeZoneHeader timeZone, User response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Array-of-User reply, laid out like GetUserFromPersonIdResponse.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserIdResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserFromEjUserIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public User[] Response;

        public GetUserFromEjUserIdResponse() {}
        
        
        public GetUserFromEjUserIdResponse(SoTimeZoneHeader timeZone, User[] response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Bool reply; false from the parameterless constructor cannot be told apart from an explicit
    /// false.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromNameResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public SetPasswordFromNameResponse() {}
        
        
        public SetPasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Same bool layout as SetPasswordFromNameResponse, with its own wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public SetPasswordResponse() {}
        
        
        public SetPasswordResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) { Response = response; }

    }
    /// <summary>
    /// Last bool-result contract; its constructors follow the same header-then-value order as the
    /// others.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPasswordResponse", WrapperNamespace = "http://crm.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeOwnPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://crm.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;

        public ChangeOwnPasswordResponse() {}
        
        
        public ChangeOwnPasswordResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone) { Response = response; }

    }
    #endregion Response
}
