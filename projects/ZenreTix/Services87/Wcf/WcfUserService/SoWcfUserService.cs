/*
 * Defines the request messages for a user service's operations, one wrapped message contract per
 * operation. Every class derives from SoWcfAuthenticatedRequest and offers three constructors. The
 * parameterless one calls the base with no arguments and leaves every body field at its default.
 * The two-header one hands the credentials and time-zone headers to the base. The full one does
 * the same, then copies each operation argument into a public body field. On the wire each message
 * becomes one wrapper element named after its operation, holding the body fields in ascending
 * Order; the classes share no state.
 */
using System;
using System.ServiceModel;
using System.Security.Principal;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped = true makes WCF emit the body inside a single element named by WrapperName in
    /// WrapperNamespace, so renaming either changes the XML that both sides must agree on.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserFromPersonIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order places this member inside the wrapper; with one body member it only matters once
        /// another member is added.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        

        /// <summary>
        /// Calls the base with no arguments and leaves PersonId at 0, so the caller must set the
        /// field before the message is sent.
        /// </summary>
        public GetUserFromPersonIdRequest()
            : base()
        {
        }

        

        /// <summary>
        /// Passes both headers to the base but leaves PersonId at 0; unless the field is set
        /// afterwards, the body carries 0.
        /// </summary>
        public GetUserFromPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Full form: the headers go to the base first, then personId is stored in the only body
        /// field.
        /// </summary>
        public GetUserFromPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }

    }


    /// <summary>
    /// Body has two members, written in Order 0 then 1: the user type element first, the PersonId
    /// element second.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType UserType;

        /// <summary>
        /// Order 1 keeps PersonId after UserType; swapping the Order values reorders the XML
        /// elements.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        

        public CreateDefaultUserFromUserTypeAndPersonIdRequest()
            : base()
        {
        }

        

        /// <summary>
        /// Leaves UserType at its default and PersonId at 0; both must be assigned before sending.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Example: personId 42 produces a wrapper holding the user type element followed by a
        /// PersonId element with 42.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, Int32 personId)
            : base(soCredentials, timeZone)
        {
            this.UserType = userType;
            this.PersonId = personId;
        }

    }


    /// <summary>
    /// Same shape as the request above, minus the PersonId member, so the body holds only the user
    /// type.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType UserType;

        

        /// <summary>
        /// Leaves UserType at its default value.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest()
            : base()
        {
        }

        

        public CreateDefaultUserFromUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Copies userType into the single body field after the base receives the headers.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType)
            : base(soCredentials, timeZone)
        {
            this.UserType = userType;
        }

    }


    /// <summary>
    /// Single numeric body member EjUserId; the layout matches the PersonId lookup above, and only
    /// the wrapper and field names differ.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserFromEjUserIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 EjUserId;

        

        /// <summary>
        /// Leaves EjUserId at 0.
        /// </summary>
        public GetUserFromEjUserIdRequest()
            : base()
        {
        }

        

        public GetUserFromEjUserIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Stores ejUserId after passing the headers to the base.
        /// </summary>
        public GetUserFromEjUserIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 ejUserId)
            : base(soCredentials, timeZone)
        {
            this.EjUserId = ejUserId;
        }

    }


    /// <summary>
    /// Identifies the account by the AssociateName string, where SetPasswordRequest below uses the
    /// numeric AssociateId.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string AssociateName;

        /// <summary>
        /// Order 1 places the password after the name; an unset field stays null.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string Password;

        

        public SetPasswordFromNameRequest()
            : base()
        {
        }

        

        public SetPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Both arguments are strings, so swapped associateName and password arguments still
        /// compile.
        /// </summary>
        public SetPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string password)
            : base(soCredentials, timeZone)
        {
            this.AssociateName = associateName;
            this.Password = password;
        }

    }


    /// <summary>
    /// Two body members: the numeric AssociateId at Order 0, then the password string at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "SetPassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string Password;

        

        /// <summary>
        /// Leaves AssociateId at 0 and Password null.
        /// </summary>
        public SetPasswordRequest()
            : base()
        {
        }

        

        public SetPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Example: associateId 7 with a password yields an AssociateId element holding 7, followed
        /// by the Password element.
        /// </summary>
        public SetPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, string password)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Password = password;
        }

    }


    /// <summary>
    /// The body names no account, only the old and new password strings.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeOwnPasswordRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Written before NewPassword because of Order 0.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string OldPassword;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string NewPassword;

        

        /// <summary>
        /// Leaves both password fields null.
        /// </summary>
        public ChangeOwnPasswordRequest()
            : base()
        {
        }

        

        public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// oldPassword and newPassword share a type, so passing them in the wrong order is not
        /// caught at compile time and sends the values swapped.
        /// </summary>
        public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            this.OldPassword = oldPassword;
            this.NewPassword = newPassword;
        }

    }


    /// <summary>
    /// Name-based form of the password change, with three body members written in Order 0, 1 and 2:
    /// account name, old password, new password.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangePasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string AssociateName;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string OldPassword;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string NewPassword;

        

        public ChangePasswordFromNameRequest()
            : base()
        {
        }

        

        /// <summary>
        /// Leaves all three string fields null.
        /// </summary>
        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// All three arguments are strings, so their order must match associateName, oldPassword,
        /// newPassword exactly.
        /// </summary>
        public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string oldPassword, string newPassword)
            : base(soCredentials, timeZone)
        {
            this.AssociateName = associateName;
            this.OldPassword = oldPassword;
            this.NewPassword = newPassword;
        }

    }


    /// <summary>
    /// Four body members in Order 0 to 3: AssociateId, Type, PersonId and UserName. The same layout
    /// appears in IsUserNameValidWithReasonRequest and GetValidUserNameRequest, which differ only
    /// in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsUserNameValidRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        /// <summary>
        /// Named Type here, while other requests call their user type member UserType, so the
        /// element name differs between operations.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType Type;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string UserName;

        

        /// <summary>
        /// Leaves both numeric ids at 0, Type at its default and UserName null.
        /// </summary>
        public IsUserNameValidRequest()
            : base()
        {
        }

        

        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Copies the four arguments into the body fields in the same order as their Order values.
        /// </summary>
        public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, UserType type, Int32 personId, string userName)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }

    }


    /// <summary>
    /// Shares its four-member layout with IsPasswordValidWithReasonRequest; only the last member,
    /// Password, differs from the user name checks.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsPasswordValidRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType Type;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        /// <summary>
        /// Order 3 makes the password the last element in the wrapper.
        /// </summary>
        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string Password;

        

        public IsPasswordValidRequest()
            : base()
        {
        }

        

        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Stores the four arguments in body Order; associateId and personId are both Int32, so
        /// swapped values still compile.
        /// </summary>
        public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, UserType type, Int32 personId, string password)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.Password = password;
        }

    }


    /// <summary>
    /// Only AssociateId travels in the body; the message has no password field.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetGeneratedPasswordRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        

        /// <summary>
        /// Leaves AssociateId at 0.
        /// </summary>
        public SetGeneratedPasswordRequest()
            : base()
        {
        }

        

        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Stores associateId as the single body element.
        /// </summary>
        public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
        }

    }


    /// <summary>
    /// Name-based counterpart of SetGeneratedPasswordRequest, carrying only the AssociateName
    /// string.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetGeneratedPasswordFromNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string AssociateName;

        

        /// <summary>
        /// Leaves AssociateName null.
        /// </summary>
        public SetGeneratedPasswordFromNameRequest()
            : base()
        {
        }

        

        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName)
            : base(soCredentials, timeZone)
        {
            this.AssociateName = associateName;
        }

    }


    /// <summary>
    /// Body layout is identical to IsPasswordValidRequest; the two messages are told apart by
    /// wrapper name alone.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidWithReason", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsPasswordValidWithReasonRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType Type;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string Password;

        

        /// <summary>
        /// Leaves both ids at 0, Type at its default and Password null.
        /// </summary>
        public IsPasswordValidWithReasonRequest()
            : base()
        {
        }

        

        public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// associateId and personId share a type, so their argument order is not checked at compile
        /// time.
        /// </summary>
        public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, UserType type, Int32 personId, string password)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.Password = password;
        }

    }


    /// <summary>
    /// Same four members and Order values as IsUserNameValidRequest, under a different wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidWithReason", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsUserNameValidWithReasonRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType Type;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string UserName;

        

        /// <summary>
        /// Leaves the ids at 0, Type at its default and UserName null.
        /// </summary>
        public IsUserNameValidWithReasonRequest()
            : base()
        {
        }

        

        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Copies each argument into its matching body field after the headers go to the base.
        /// </summary>
        public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, UserType type, Int32 personId, string userName)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }

    }


    /// <summary>
    /// Carries a whole User object at Order 0, followed by a UserType value at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "ChangeUserType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeUserTypeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds a reference to the caller's User object; the constructor stores the reference it
        /// is given.
        /// </summary>
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public User User;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType UserType;

        

        /// <summary>
        /// Leaves User null and UserType at its default.
        /// </summary>
        public ChangeUserTypeRequest()
            : base()
        {
        }

        

        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Stores the user reference and userType after the base receives the headers.
        /// </summary>
        public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user, UserType userType)
            : base(soCredentials, timeZone)
        {
            this.User = user;
            this.UserType = userType;
        }

    }


    /// <summary>
    /// Largest body here, with five members in Order 0 to 4: the user type, a numeric ContactId and
    /// three credential strings.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndCredentialRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType UserType;

        /// <summary>
        /// The numeric id is named ContactId here, where the other create requests use PersonId.
        /// </summary>
        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 ContactId;

        /// <summary>
        /// The three credential strings follow ContactId in Order 2, 3 and 4.
        /// </summary>
        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string CredentialType;

        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string CredentialValue;

        [MessageBodyMember(Order = 4, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string CredentialDisplayValue;

        

        /// <summary>
        /// Leaves ContactId at 0 and the three credential strings null.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndCredentialRequest()
            : base()
        {
        }

        

        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// The three credential arguments are all strings, so their order must match type, value,
        /// display value exactly.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, Int32 contactId, string credentialType, string credentialValue, string credentialDisplayValue)
            : base(soCredentials, timeZone)
        {
            this.UserType = userType;
            this.ContactId = contactId;
            this.CredentialType = credentialType;
            this.CredentialValue = credentialValue;
            this.CredentialDisplayValue = credentialDisplayValue;
        }

    }


    /// <summary>
    /// Same four-member layout as the user name validity checks, under the GetValidUserName
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetValidUserName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetValidUserNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 AssociateId;

        [MessageBodyMember(Order = 1, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public UserType Type;

        [MessageBodyMember(Order = 2, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public Int32 PersonId;

        [MessageBodyMember(Order = 3, Namespace = @"http://www.zenretix.net/ws/crm/NetServer/Services87")]
        public string UserName;

        

        /// <summary>
        /// Leaves both ids at 0, Type at its default and UserName null.
        /// </summary>
        public GetValidUserNameRequest()
            : base()
        {
        }

        

        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }


        /// <summary>
        /// Copies the four arguments into the body fields, matching their Order values 0 to 3.
        /// </summary>
        public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 associateId, UserType type, Int32 personId, string userName)
            : base(soCredentials, timeZone)
        {
            this.AssociateId = associateId;
            this.Type = type;
            this.PersonId = personId;
            this.UserName = userName;
        }

    }




}
