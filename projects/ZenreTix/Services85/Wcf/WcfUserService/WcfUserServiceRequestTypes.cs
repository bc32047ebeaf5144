/*
 * Defines the typed request messages for the user service's credential, external-user and password
 * operations, with one WCF message contract per operation. Each class is wrapped, so WCF puts its
 * body members inside a single element named after the operation, and every member uses the same
 * XML namespace as that wrapper. Every class derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time zone header objects it receives straight to the base constructor, keeping
 * no header state of its own. Body members are public fields whose Order values fix the element
 * sequence on the wire, so reordering or renumbering them changes the message format that both
 * sides must agree on.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    #region GetUntrustedCredentialsForAssociate

    /// <summary>
    /// Request for GetUntrustedCredentialsForAssociate, carrying an associate id and a type string
    /// as body elements 0 and 1. Because IsWrapped is true, the wrapper's name and namespace are
    /// part of the message shape, so changing WrapperName or WrapperNamespace changes which element
    /// the peer has to send or read.
    /// </summary>
    [MessageContract(WrapperName = "GetUntrustedCredentialsForAssociate", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No Name is set on the attribute, so the XML element takes the field's name, AssociateId.
        /// Renaming the field also renames the element on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        /// <summary>
        /// Inside these classes the simple name Type resolves to this string field before
        /// System.Type. Any code added here that needs the reflection type must write System.Type
        /// in full.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Type;

        /// <summary>
        /// Leaves AssociateId at 0 and Type null. A caller using this form fills the fields in
        /// afterwards; otherwise 0 and null are what get serialized.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest()
        {
        }

        /// <summary>
        /// Sets only the headers through the base constructor. The body fields keep their defaults
        /// until they are assigned.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Full form: the headers go to the base first, then the body values are copied into the
        /// fields in the same order as their Order numbers.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Type = type;
        }
    }

    #endregion

    #region SaveUntrustedCredentialsForAssociate

    /// <summary>
    /// Request for SaveUntrustedCredentialsForAssociate. It has the same AssociateId and Type
    /// elements as the get request at orders 0 and 1, plus a credentials object at order 2.
    /// </summary>
    [MessageContract(WrapperName = "SaveUntrustedCredentialsForAssociate", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Type;

        /// <summary>
        /// A reference-typed body member serialized as a nested element after AssociateId and Type.
        /// It stays null when the parameterless or header-only constructor is used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public UntrustedCredentials Credentials;

        public SaveUntrustedCredentialsForAssociateRequest()
        {
        }

        public SaveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameter order matches the body order: associate id, then type, then the
        /// credentials object.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, UntrustedCredentials credentials)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Type = type;
            Credentials = credentials;
        }
    }

    #endregion

    #region RemoveUntrustedCredentials

    /// <summary>
    /// Request for RemoveUntrustedCredentials. Unlike the ForAssociate variant below, its body has
    /// no associate id and only identifies the entry by its type and public value strings, at
    /// orders 0 and 1.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentials", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string Type;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string PublicValue;

        public RemoveUntrustedCredentialsRequest()
        {
        }

        public RemoveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores type and public value without checking them, so null or empty strings pass
        /// through to the body unchanged.
        /// </summary>
        public RemoveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string publicValue)
            : base(soCredentials, timeZone)
        {
            Type = type;
            PublicValue = publicValue;
        }
    }

    #endregion

    #region RemoveUntrustedCredentialsForAssociate

    /// <summary>
    /// Request for RemoveUntrustedCredentialsForAssociate: the same type and public value as
    /// RemoveUntrustedCredentials, but shifted to orders 1 and 2 so that AssociateId can come first
    /// at order 0.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsForAssociate", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class RemoveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Type;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public string PublicValue;

        public RemoveUntrustedCredentialsForAssociateRequest()
        {
        }

        public RemoveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order mirrors the body order: associate id, type, public value.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, string publicValue)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Type = type;
            PublicValue = publicValue;
        }
    }

    #endregion

    #region CreateExternalUser

    /// <summary>
    /// Request for CreateExternalUser with five body elements, in this order: PersonId, UserName,
    /// Password, RoleId, IsActive.
    /// </summary>
    [MessageContract(WrapperName = "CreateExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string UserName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 3)]
        public int RoleId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 4)]
        public bool IsActive;

        /// <summary>
        /// Defaults for this form are PersonId 0, RoleId 0, IsActive false, and null UserName and
        /// Password.
        /// </summary>
        public CreateExternalUserRequest()
        {
        }

        public CreateExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Each argument maps one-to-one onto the field of the same name. Here roleId comes before
        /// isActive, which follows the body order.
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

    #endregion

    #region DeleteExternalUser

    /// <summary>
    /// Request for DeleteExternalUser. Its only body element is the associate id.
    /// </summary>
    [MessageContract(WrapperName = "DeleteExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        public DeleteExternalUserRequest()
        {
        }

        public DeleteExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the single id. Passing 0 produces the same body as the parameterless constructor.
        /// </summary>
        public DeleteExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    #endregion

    #region SetExternalUserInfo

    /// <summary>
    /// Request for SetExternalUserInfo. It carries an associate id instead of a person id, and
    /// IsActive comes before RoleId (orders 3 and 4), the reverse of CreateExternalUserRequest.
    /// Code that builds both messages must not assume the same argument order.
    /// </summary>
    [MessageContract(WrapperName = "SetExternalUserInfo", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetExternalUserInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string UserName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public string Password;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 3)]
        public bool IsActive;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 4)]
        public int RoleId;

        /// <summary>
        /// The field has the same name as its type, which C# allows. In member access the name is
        /// resolved by context, so ExternalUserInfoModification.X may bind to either the field or
        /// the type.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 5)]
        public ExternalUserInfoModification ExternalUserInfoModification;

        /// <summary>
        /// Defaults: AssociateId 0, RoleId 0, IsActive false, and null for both strings and for the
        /// modification object.
        /// </summary>
        public SetExternalUserInfoRequest()
        {
        }

        public SetExternalUserInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The parameters follow the body order exactly, so isActive comes before roleId. With
        /// positional arguments, swapping the two integers by mistake still compiles; swapping the
        /// bool and the int does not.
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

    #endregion

    #region GenerateNewPasswordForExternalUser

    /// <summary>
    /// Request for GenerateNewPasswordForExternalUser. Its only body element is an associate name
    /// string, not a numeric id.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNewPasswordForExternalUser", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GenerateNewPasswordForExternalUserRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string AssociateName;

        public GenerateNewPasswordForExternalUserRequest()
        {
        }

        public GenerateNewPasswordForExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the name as given. No trimming or null check happens here.
        /// </summary>
        public GenerateNewPasswordForExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName)
            : base(soCredentials, timeZone)
        {
            AssociateName = associateName;
        }
    }

    #endregion

    #region CanChangePassword

    /// <summary>
    /// Request for CanChangePassword, keyed by associate id alone.
    /// </summary>
    [MessageContract(WrapperName = "CanChangePassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CanChangePasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        public CanChangePasswordRequest()
        {
        }

        public CanChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CanChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
        }
    }

    #endregion

    #region ChangePassword

    /// <summary>
    /// Request for ChangePassword: associate id, then old and new password strings at orders 1 and
    /// 2.
    /// </summary>
    [MessageContract(WrapperName = "ChangePassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangePasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string OldPassword;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public string NewPassword;

        public ChangePasswordRequest()
        {
        }

        public ChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The old password is assigned before the new one, matching Order 1 and Order 2. Both are
        /// strings, so swapping the two arguments would compile without warning.
        /// </summary>
        public ChangePasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }

    #endregion

    #region GetUserFromPersonId

    /// <summary>
    /// Request for GetUserFromPersonId. Its only body element is the person id.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserFromPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        public GetUserFromPersonIdRequest()
        {
        }

        public GetUserFromPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// A person id of 0 serializes the same as the default from the parameterless constructor.
        /// </summary>
        public GetUserFromPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            PersonId = personId;
        }
    }

    #endregion

    #region CreateDefaultUserFromUserTypeAndPersonId

    /// <summary>
    /// Request for CreateDefaultUserFromUserTypeAndPersonId: the UserType value at order 0, then
    /// PersonId at order 1.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Like ExternalUserInfoModification above, the field shares its name with its type, so
        /// UserType inside this class can refer to either one depending on context.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public UserType UserType;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public int PersonId;

        public CreateDefaultUserFromUserTypeAndPersonIdRequest()
        {
        }

        public CreateDefaultUserFromUserTypeAndPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Arguments follow the body order: user type, then person id.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, int personId)
            : base(soCredentials, timeZone)
        {
            UserType = userType;
            PersonId = personId;
        }
    }

    #endregion

    #region CreateDefaultUserFromUserType

    /// <summary>
    /// Request for CreateDefaultUserFromUserType. It matches the previous contract but has no
    /// PersonId, so its body has only the UserType element.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserType", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public UserType UserType;

        public CreateDefaultUserFromUserTypeRequest()
        {
        }

        public CreateDefaultUserFromUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the single body field after the headers are handed to the base.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType)
            : base(soCredentials, timeZone)
        {
            UserType = userType;
        }
    }

    #endregion

    #region GetUserFromEjUserId

    /// <summary>
    /// Request for GetUserFromEjUserId. Its only body element is an integer named EjUserId, after
    /// the field.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserId", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetUserFromEjUserIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int EjUserId;

        public GetUserFromEjUserIdRequest()
        {
        }

        public GetUserFromEjUserIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the id unchanged; 0 is indistinguishable from an unset field.
        /// </summary>
        public GetUserFromEjUserIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ejUserId)
            : base(soCredentials, timeZone)
        {
            EjUserId = ejUserId;
        }
    }

    #endregion

    #region SetPasswordFromName

    /// <summary>
    /// Request for SetPasswordFromName. It addresses the associate by name and sends only the new
    /// password. There is no old-password element, unlike ChangePasswordFromNameRequest.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromName", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string AssociateName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Password;

        public SetPasswordFromNameRequest()
        {
        }

        public SetPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The name goes to order 0 and the password to order 1. Both are strings, so the argument
        /// order is the only thing that separates them.
        /// </summary>
        public SetPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string password)
            : base(soCredentials, timeZone)
        {
            AssociateName = associateName;
            Password = password;
        }
    }

    #endregion

    #region SetPassword

    /// <summary>
    /// Request for SetPassword: the same shape as SetPasswordFromName, but the associate is
    /// identified by integer id.
    /// </summary>
    [MessageContract(WrapperName = "SetPassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SetPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public int AssociateId;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string Password;

        public SetPasswordRequest()
        {
        }

        public SetPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies the id and password into the two body fields in Order sequence.
        /// </summary>
        public SetPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string password)
            : base(soCredentials, timeZone)
        {
            AssociateId = associateId;
            Password = password;
        }
    }

    #endregion

    #region ChangeOwnPassword

    /// <summary>
    /// Request for ChangeOwnPassword. The body carries only the old and new passwords, with no
    /// associate id or name.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPassword", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangeOwnPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string OldPassword;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string NewPassword;

        public ChangeOwnPasswordRequest()
        {
        }

        public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The old password fills order 0 and the new one order 1. Compared with
        /// ChangePasswordRequest, every element shifts down by one because there is no id.
        /// </summary>
        public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }

    #endregion

    #region ChangePasswordFromName

    /// <summary>
    /// Request for ChangePasswordFromName: an associate name, then old and new passwords, at orders
    /// 0 to 2.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordFromName", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ChangePasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public string AssociateName;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 1)]
        public string OldPassword;

        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 2)]
        public string NewPassword;

        public ChangePasswordFromNameRequest()
        {
        }

        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The three string arguments land in name, old, new order, matching Order 0, 1 and 2.
        /// Mixing up the positions compiles but sends the wrong values.
        /// </summary>
        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            AssociateName = associateName;
            OldPassword = oldPassword;
            NewPassword = newPassword;
        }
    }

    #endregion
}
