/*
 * Defines the request message contracts for user-name and password checks, generated passwords,
 * user type changes, licences, retirement, owner contacts, resolving a user from contact details,
 * and user groups. Each class is a wrapped WCF message. Its public fields are written as body
 * elements in ascending Order, inside one wrapper element named by WrapperName, and every class
 * uses the same XML namespace. Each class derives from SoWcfAuthenticatedRequest and has a
 * parameterless constructor for the serializer and one that only passes the credentials and
 * time-zone headers to the base constructor. Every class except CreateUserGroupRequest also has a
 * third constructor that fills each body field. The classes only store the values they are given
 * and never check or change them.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Because IsWrapped is true, AssociateId, Type, PersonId and UserName are written as children
    /// of a single IsUserNameValid element. Changing WrapperName, WrapperNamespace or IsWrapped
    /// changes the XML shape, so the sending and receiving sides must agree on it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsUserNameValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class IsUserNameValidRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Order sets the position of each element in the body: AssociateId at 0, Type at 1,
        /// PersonId at 2 and UserName at 3. Renumbering these fields, or inserting one between
        /// them, changes the element sequence on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string UserName;

        /// <summary>
        /// The serializer uses this constructor to create an empty instance and then fills the
        /// fields it reads. Any field it does not set keeps its default: 0 for the two ints, null
        /// for UserName, and the enum's zero value for Type.
        /// </summary>
        public IsUserNameValidRequest() {
        }

        /// <summary>
        /// Only the headers are passed to the base constructor. The four body fields keep their
        /// defaults until the caller assigns them.
        /// </summary>
        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Copies each argument into the field of the same name without any checks. A null userName
        /// or a 0 id is stored unchanged.
        /// </summary>
        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }
    }

    /// <summary>
    /// Uses the same body layout as IsUserNameValidRequest, with Password taking the place of
    /// UserName at Order 3. The wrapper element is named IsPasswordValid.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPasswordValid", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class IsPasswordValidRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PersonId;

        /// <summary>
        /// Password is held as a plain string field of the message body, exactly as the caller
        /// supplies it. It is null when no value is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Password;

        public IsPasswordValidRequest() {
        }

        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the four arguments unchanged after the base constructor has received the headers.
        /// The order of the assignments does not matter, because serialization order comes only
        /// from the Order values.
        /// </summary>
        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string password) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.Password = password;
        }
    }

    /// <summary>
    /// SetGeneratedPassword has a single body field, AssociateId, at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetGeneratedPassword", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetGeneratedPasswordRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        /// <summary>
        /// With this constructor, or the two-header one below, AssociateId stays 0 unless it is
        /// assigned afterwards.
        /// </summary>
        public SetGeneratedPasswordRequest() {
        }

        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// Differs from SetGeneratedPasswordRequest only in how the associate is identified: by the
    /// string AssociateName, which is null by default, instead of an int id. The wrapper element is
    /// named SetGeneratedPasswordFromName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetGeneratedPasswordFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetGeneratedPasswordFromNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string AssociateName;

        public SetGeneratedPasswordFromNameRequest() {
        }

        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName) : 
                base(soCredentials, timeZone) {
            this.AssociateName = associateName;
        }
    }

    /// <summary>
    /// Has the same four fields at the same Orders as IsPasswordValidRequest: AssociateId, Type,
    /// PersonId and Password. Only the wrapper element name, IsPasswordValidWithReason, tells the
    /// two messages apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsPasswordValidWithReason", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class IsPasswordValidWithReasonRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string Password;

        public IsPasswordValidWithReasonRequest() {
        }

        public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills the four fields exactly as IsPasswordValidRequest's full constructor does.
        /// </summary>
        public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string password) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.Password = password;
        }
    }

    /// <summary>
    /// Mirrors IsUserNameValidRequest field for field, at the same Orders, under the wrapper
    /// element IsUserNameValidWithReason.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsUserNameValidWithReason", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class IsUserNameValidWithReasonRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string UserName;

        public IsUserNameValidWithReasonRequest() {
        }

        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }
    }

    /// <summary>
    /// ChangeUserType carries a User object at Order 0, followed by a UserType value at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeUserType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ChangeUserTypeRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User User;

        /// <summary>
        /// This field has the same name as its type, UserType. Inside this class C# decides from
        /// context whether the name refers to the field or to the type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType UserType;

        public ChangeUserTypeRequest() {
        }

        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the user argument and the target user type without checking either. A null user
        /// is kept as null.
        /// </summary>
        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user, UserType userType) : 
                base(soCredentials, timeZone) {
            this.User = user;
            this.UserType = userType;
        }
    }

    /// <summary>
    /// CreateDefaultUserFromUserTypeAndCredential carries five body fields in this order: the user
    /// type, a contact id, and then three credential strings for the type, the value and the
    /// display value.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeAndCredential", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultUserFromUserTypeAndCredentialRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public UserType UserType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public int ContactId;

        /// <summary>
        /// CredentialType, CredentialValue and CredentialDisplayValue are free strings at Orders 2
        /// to 4. Any of them can be null, because the constructors do not require them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string CredentialType;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string CredentialValue;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public string CredentialDisplayValue;

        public CreateDefaultUserFromUserTypeAndCredentialRequest() {
        }

        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The argument order matches the Order of the fields, so each parameter lines up with its
        /// body element. The fields are assigned without validation.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) : 
                base(soCredentials, timeZone) {
            this.UserType = userType;
            this.ContactId = contactId;
            this.CredentialType = credentialType;
            this.CredentialValue = credentialValue;
            this.CredentialDisplayValue = credentialDisplayValue;
        }
    }

    /// <summary>
    /// GetValidUserName reuses the AssociateId, Type, PersonId and UserName layout, at Orders 0 to
    /// 3, seen in IsUserNameValidRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValidUserName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetValidUserNameRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public UserType Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string UserName;

        public GetValidUserNameRequest() {
        }

        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Copies the four arguments unchanged. UserName holds whatever string the caller passes,
        /// including null.
        /// </summary>
        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }
    }

    /// <summary>
    /// RemoveLicenses carries only AssociateId, at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicenses", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RemoveLicensesRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        public RemoveLicensesRequest() {
        }

        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets AssociateId. Nothing else is stored besides the headers handled by the base
        /// constructor.
        /// </summary>
        public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }

    /// <summary>
    /// MakeRetired pairs an AssociateId at Order 0 with a Retired flag at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MakeRetired", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class MakeRetiredRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;

        /// <summary>
        /// A bool defaults to false. A request built with the parameterless or two-header
        /// constructor therefore carries Retired = false unless the field is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public bool Retired;

        public MakeRetiredRequest() {
        }

        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, bool retired) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Retired = retired;
        }
    }

    /// <summary>
    /// AddOwnerContact carries a single ContactId at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddOwnerContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class AddOwnerContactRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        public AddOwnerContactRequest() {
        }

        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// Has the same body as AddOwnerContactRequest, a single ContactId at Order 0. Only the wrapper
    /// element name RemoveOwnerContact distinguishes the two messages.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveOwnerContact", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RemoveOwnerContactRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        public RemoveOwnerContactRequest() {
        }

        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }

    /// <summary>
    /// ResolveUserFromInfo carries six body fields in this order: ContactId, PersonName,
    /// PhoneNumbers, Emails, UserType and Credential.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolveUserFromInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class ResolveUserFromInfoRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string PersonName;

        /// <summary>
        /// PhoneNumbers and Emails are arrays, which are reference types. The constructor stores
        /// the caller's array instances rather than copies, so changes the caller makes to an
        /// element before sending are part of the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string[] PhoneNumbers;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public string[] Emails;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
        public UserType UserType;

        /// <summary>
        /// Credential is a single object field at Order 5. It is null unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
        public Credential Credential;

        public ResolveUserFromInfoRequest() {
        }

        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores all six arguments as given. Null arrays, a null name or a null credential are
        /// kept unchanged.
        /// </summary>
        public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential) : 
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.PersonName = personName;
            this.PhoneNumbers = phoneNumbers;
            this.Emails = emails;
            this.UserType = userType;
            this.Credential = credential;
        }
    }

    /// <summary>
    /// GetUserGroup identifies a group only by the int UserGroupId at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUserGroupRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int UserGroupId;

        public GetUserGroupRequest() {
        }

        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Sets UserGroupId. With the other two constructors the id stays 0.
        /// </summary>
        public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupId) : 
                base(soCredentials, timeZone) {
            this.UserGroupId = userGroupId;
        }
    }

    /// <summary>
    /// SaveUserGroup carries a whole UserGroup object as its only body field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveUserGroupRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public UserGroup UserGroup;

        public SaveUserGroupRequest() {
        }

        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores the given userGroup without copying it or checking it for null.
        /// </summary>
        public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserGroup userGroup) : 
                base(soCredentials, timeZone) {
            this.UserGroup = userGroup;
        }
    }

    /// <summary>
    /// GetAllUserGroups has a single bool body field, IncludeDeleted, at Order 0.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUserGroups", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllUserGroupsRequest : SoWcfAuthenticatedRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public bool IncludeDeleted;

        public GetAllUserGroupsRequest() {
        }

        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// With this constructor the caller sets IncludeDeleted explicitly. With the other two it
        /// stays false.
        /// </summary>
        public GetAllUserGroupsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : 
                base(soCredentials, timeZone) {
            this.IncludeDeleted = includeDeleted;
        }
    }

    /// <summary>
    /// CreateUserGroup declares no body members, so the message body is only the empty
    /// CreateUserGroup wrapper element. Whatever differs between two of these requests comes from
    /// the base class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateUserGroupRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// There is nothing for a third constructor to fill, so the class has only the
        /// parameterless constructor and the two-header constructor.
        /// </summary>
        public CreateUserGroupRequest() {
        }

        public CreateUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
}
