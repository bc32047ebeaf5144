/*
 * Defines the request message contracts for a WCF user service. Each class is the wrapped SOAP
 * body of one operation: WrapperName names the operation, and the body members are written in the
 * order given by Order. Every class derives from SoWcfAuthenticatedRequest and hands an
 * SoCredentialsHeader and an SoTimeZoneHeader to its base constructor, so one object carries both
 * the headers and the body fields. Each class has three constructors: an empty one, one that sets
 * only the two headers, and one that also copies every body field. No constructor checks or
 * transforms its arguments, and the types share no state.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped = true puts AssociateId, Type and Credentials inside one element named
    /// SaveUntrustedCredentialsForAssociate in the given namespace. The wrapper name and namespace
    /// are both part of the wire format, so renaming either changes the message the other side
    /// receives.
    /// </summary>
    [MessageContract(WrapperName = "SaveUntrustedCredentialsForAssociate", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order fixes the position of each body element: AssociateId is written first, then Type,
        /// then Credentials. Renumbering changes the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string Type;

        /// <summary>
        /// Credentials is an UntrustedCredentials object written as a nested element. The full
        /// constructor stores whatever reference it is given, null included.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public UntrustedCredentials Credentials;

        /// <summary>
        /// Leaves AssociateId at 0 and Type and Credentials at null. The body members are public
        /// fields, so they can be assigned after construction.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest()
        {
        }

        /// <summary>
        /// Sets only the headers through the base constructor. A request built this way still sends
        /// AssociateId 0 unless the field is assigned before the call.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies each argument straight into its field after the base constructor has taken the
        /// headers. An empty Type string or a null Credentials passes through unchanged.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, UntrustedCredentials credentials)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Type = type;
            Credentials = credentials;
        }
    }

    /// <summary>
    /// Identifies the credentials by Type and PublicValue alone, with no associate id.
    /// RemoveUntrustedCredentialsForAssociateRequest below adds AssociateId at Order 0, ahead of
    /// the same two strings.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentials", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Type;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string PublicValue;

        /// <summary>
        /// With this constructor both Type and PublicValue stay null until assigned.
        /// </summary>
        public RemoveUntrustedCredentialsRequest()
        {
        }

        public RemoveUntrustedCredentialsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The argument order matches the body Order, type then publicValue. Both are strings, so
        /// swapping them would compile and send the values reversed.
        /// </summary>
        public RemoveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string publicValue)
            : base(soCredentials, timeZone)
        {
            Type = type;
            PublicValue = publicValue;
        }
    }

    /// <summary>
    /// Carries the same Type and PublicValue pair as RemoveUntrustedCredentialsRequest, shifted to
    /// Order 1 and 2 because AssociateId takes Order 0.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsForAssociate", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RemoveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string Type;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public string PublicValue;

        public RemoveUntrustedCredentialsForAssociateRequest()
        {
        }

        public RemoveUntrustedCredentialsForAssociateRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// For example, headers with 42, "x" and "y" give AssociateId 42, Type "x" and PublicValue
        /// "y", written in that order.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, string publicValue)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Type = type;
            PublicValue = publicValue;
        }
    }

    /// <summary>
    /// Has five body members, from PersonId at Order 0 to IsActive at Order 4, and the full
    /// constructor takes them in the same sequence.
    /// </summary>
    [MessageContract(WrapperName = "CreateExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string UserName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public string Password;

        /// <summary>
        /// RoleId comes before IsActive here (Order 3 and 4), the reverse of
        /// SetExternalUserInfoRequest. Code that builds both requests positionally must not reuse
        /// one argument order for the other.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 3)]
        public int RoleId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 4)]
        public bool IsActive;

        /// <summary>
        /// A bool body member defaults to false and the ints to 0, so an unfilled request made here
        /// carries PersonId 0, RoleId 0 and IsActive false.
        /// </summary>
        public CreateExternalUserRequest()
        {
        }

        public CreateExternalUserRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// personId comes first and isActive last, mirroring Order 0 to 4. The two int parameters
        /// sit apart, with the strings between them, so they cannot be swapped by accident next to
        /// each other.
        /// </summary>
        public CreateExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string userName, string password, int roleId, bool isActive)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
            UserName = userName;
            Password = password;
            RoleId = roleId;
            IsActive = isActive;
        }
    }

    /// <summary>
    /// Carries only AssociateId. With the empty or headers-only constructor it stays 0.
    /// </summary>
    [MessageContract(WrapperName = "DeleteExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        public DeleteExternalUserRequest()
        {
        }

        public DeleteExternalUserRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Has six body members, with IsActive before RoleId. ExternalUserInfoModification is a
    /// separate object written at Order 5.
    /// </summary>
    [MessageContract(WrapperName = "SetExternalUserInfo", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetExternalUserInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string UserName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 3)]
        public bool IsActive;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 4)]
        public int RoleId;

        /// <summary>
        /// The field has the same name as its type, which C# allows. Inside this class, the bare
        /// name in the constructor assignment refers to the field.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 5)]
        public ExternalUserInfoModification ExternalUserInfoModification;

        public SetExternalUserInfoRequest()
        {
        }

        public SetExternalUserInfoRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameter order (associateId, userName, password, isActive, roleId, modification)
        /// follows the Order values, so isActive is the fourth argument and roleId the fifth.
        /// </summary>
        public SetExternalUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string userName, string password, bool isActive, int roleId, ExternalUserInfoModification externalUserInfoModification)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            UserName = userName;
            Password = password;
            IsActive = isActive;
            RoleId = roleId;
            ExternalUserInfoModification = externalUserInfoModification;
        }
    }

    /// <summary>
    /// Addresses the user by the string AssociateName rather than by an int id. Only
    /// SetPasswordFromNameRequest among the others does the same.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNewPasswordForExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateNewPasswordForExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string AssociateName;

        public GenerateNewPasswordForExternalUserRequest()
        {
        }

        public GenerateNewPasswordForExternalUserRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores associateName as given, null and empty included.
        /// </summary>
        public GenerateNewPasswordForExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName)
            : base(soCredentials, timeZone)
        {
            AssociateName = associateName;
        }
    }

    /// <summary>
    /// CanChangePassword, GetSupportedChangePasswordTypes and SendChangePasswordEMail share one
    /// shape: a single AssociateId at Order 0. Only the wrapper name tells these operations apart
    /// on the wire.
    /// </summary>
    [MessageContract(WrapperName = "CanChangePassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CanChangePasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        public CanChangePasswordRequest()
        {
        }

        public CanChangePasswordRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// AssociateId is the only body value. For example, passing 7 sends one AssociateId element
        /// with 7 inside the CanChangePassword wrapper.
        /// </summary>
        public CanChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Same body as CanChangePasswordRequest; the WrapperName GetSupportedChangePasswordTypes is
    /// what makes it a different message.
    /// </summary>
    [MessageContract(WrapperName = "GetSupportedChangePasswordTypes", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSupportedChangePasswordTypesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        public GetSupportedChangePasswordTypesRequest()
        {
        }

        public GetSupportedChangePasswordTypesRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetSupportedChangePasswordTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Carries AssociateId, OldPassword and NewPassword in that order. ChangeOwnPasswordRequest
    /// drops AssociateId, so its two strings take Order 0 and 1 instead.
    /// </summary>
    [MessageContract(WrapperName = "ChangePassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangePasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string OldPassword;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 2)]
        public string NewPassword;

        public ChangePasswordRequest()
        {
        }

        public ChangePasswordRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// oldPassword comes before newPassword in both the parameter list and the body order. Both
        /// are strings, so swapped arguments would compile and be sent reversed.
        /// </summary>
        public ChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }

    /// <summary>
    /// One AssociateId at Order 0, the same layout as CanChangePasswordRequest, under the
    /// SendChangePasswordEMail wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SendChangePasswordEMail", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SendChangePasswordEMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        public SendChangePasswordEMailRequest()
        {
        }

        public SendChangePasswordEMailRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SendChangePasswordEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    /// <summary>
    /// Looks up by PersonId, while GetUserFromEjUserIdRequest below carries EjUserId. Both are a
    /// single int member at Order 0, and each defaults to 0 when left unset.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserFromPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int PersonId;

        public GetUserFromPersonIdRequest()
        {
        }

        public GetUserFromPersonIdRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetUserFromPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
        }
    }

    /// <summary>
    /// UserType is written before PersonId (Order 0 and 1), and the full constructor takes them in
    /// that order.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The first two constructors leave this field at the default value of its type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserType UserType;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public int PersonId;

        public CreateDefaultUserFromUserTypeAndPersonIdRequest()
        {
        }

        public CreateDefaultUserFromUserTypeAndPersonIdRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are copied without checks, so a PersonId of 0 or a negative one is sent as
        /// is.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, int personId)
            : base(soCredentials, timeZone)
        {
            UserType = userType;
            PersonId = personId;
        }
    }

    /// <summary>
    /// Has the same UserType member as CreateDefaultUserFromUserTypeAndPersonIdRequest but no
    /// PersonId. The wrapper name and the missing element are all that separate the two messages.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserType", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public UserType UserType;

        public CreateDefaultUserFromUserTypeRequest()
        {
        }

        public CreateDefaultUserFromUserTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CreateDefaultUserFromUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType)
            : base(soCredentials, timeZone)
        {
            UserType = userType;
        }
    }

    /// <summary>
    /// Carries one int, EjUserId, at Order 0 under the GetUserFromEjUserId wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserFromEjUserIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int EjUserId;

        public GetUserFromEjUserIdRequest()
        {
        }

        public GetUserFromEjUserIdRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetUserFromEjUserIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ejUserId)
            : base(soCredentials, timeZone)
        {
            EjUserId = ejUserId;
        }
    }

    /// <summary>
    /// Pairs AssociateName with Password, whereas SetPasswordRequest pairs an int AssociateId with
    /// Password. Both put the identifier at Order 0 and the password at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromName", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string AssociateName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string Password;

        public SetPasswordFromNameRequest()
        {
        }

        public SetPasswordFromNameRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both strings are stored exactly as passed; any trimming or validation is left to the
        /// receiving side.
        /// </summary>
        public SetPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string password)
            : base(soCredentials, timeZone)
        {
            AssociateName = associateName;
            Password = password;
        }
    }

    /// <summary>
    /// Identifies the user by AssociateId rather than by name. With the headers-only constructor it
    /// sends AssociateId 0 and a null Password unless both are assigned.
    /// </summary>
    [MessageContract(WrapperName = "SetPassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string Password;

        public SetPasswordRequest()
        {
        }

        public SetPasswordRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SetPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string password)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Password = password;
        }
    }

    /// <summary>
    /// Has no identifier in the body at all, only the two password strings.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeOwnPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string OldPassword;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 1)]
        public string NewPassword;

        public ChangeOwnPasswordRequest()
        {
        }

        public ChangeOwnPasswordRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies oldPassword and newPassword as given, so null or empty strings are not rejected
        /// here.
        /// </summary>
        public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }
}
