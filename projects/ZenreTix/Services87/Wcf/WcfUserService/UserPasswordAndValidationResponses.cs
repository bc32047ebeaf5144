/*
 * Defines the WCF message contracts for replies to user lookup, user creation, password and
 * user-name operations. Each class derives from SoWcfResponse and holds one body member named
 * Response, typed User, User[], bool, string or UserValidationResult. The two-argument constructor
 * passes the time zone header to the base constructor, then stores the body value. The
 * parameterless constructor exists so the serializer can create an instance when reading a message
 * and then fill in its fields. The classes share no state and call nothing beyond the base
 * constructor.
 */
using System.ServiceModel;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Wcf.WcfUserService
{
    /// <summary>
    /// Because IsWrapped is true, the body is written as one element named by WrapperName in the
    /// given namespace, with Response as its child. Renaming WrapperName or changing the namespace
    /// changes the wire format, so peers that expect the old element names no longer match.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserFromPersonIdResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this member first inside the wrapper. There is only one body member now,
        /// but any member added to this class needs its own Order value to keep a fixed element
        /// sequence.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User[] Response;

        /// <summary>
        /// Leaves Response at its default, null for this array, and uses the base parameterless
        /// constructor. It is the instance the serializer creates before it assigns fields from an
        /// incoming message.
        /// </summary>
        public GetUserFromPersonIdResponse()
        {
        }

        /// <summary>
        /// The base constructor runs with the time zone header before the body is set. The array is
        /// stored as passed, with no null or empty check, so an empty or null array is sent
        /// unchanged.
        /// </summary>
        public GetUserFromPersonIdResponse(SoTimeZoneHeader timeZone, User[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same wrapper and body layout as the class above, but Response is one User rather
    /// than an array.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User Response;

        /// <summary>
        /// An instance built this way holds a null User until Response is assigned.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdResponse()
        {
        }

        public CreateDefaultUserFromUserTypeAndPersonIdResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Uses the same single-User body as the class above. Only the wrapper element name differs, so
    /// the two replies are told apart on the wire by that name alone.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeResponse()
        {
        }

        public CreateDefaultUserFromUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same array-of-User layout as GetUserFromPersonIdResponse and the same empty and null
    /// handling, but its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetUserFromEjUserIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User[] Response;

        public GetUserFromEjUserIdResponse()
        {
        }

        public GetUserFromEjUserIdResponse(SoTimeZoneHeader timeZone, User[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a bool. Built with the parameterless constructor, Response holds false until it
    /// is set, which cannot be told apart from an explicit false result.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public SetPasswordFromNameResponse()
        {
        }

        /// <summary>
        /// Stores the flag as passed after the base receives the time zone header.
        /// </summary>
        public SetPasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same bool layout as SetPasswordFromNameResponse, with only the wrapper name changed.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public SetPasswordResponse()
        {
        }

        public SetPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same bool layout as the other password replies, so callers depend on the wrapper
    /// name to know which operation answered.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeOwnPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public ChangeOwnPasswordResponse()
        {
        }

        public ChangeOwnPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Uses the same bool body pattern under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangePasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public ChangePasswordFromNameResponse()
        {
        }

        public ChangePasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a bool body. For a result that also needs a reason,
    /// IsUserNameValidWithReasonResponse carries a UserValidationResult instead.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsUserNameValidResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public IsUserNameValidResponse()
        {
        }

        public IsUserNameValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a bool body. IsPasswordValidWithReasonResponse is the variant with a
    /// UserValidationResult body.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsPasswordValidResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public bool Response;

        public IsPasswordValidResponse()
        {
        }

        public IsPasswordValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a string, which is null after the parameterless constructor until Response is
    /// assigned.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetGeneratedPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public SetGeneratedPasswordResponse()
        {
        }

        /// <summary>
        /// Stores the string exactly as passed, including null or empty, with no trimming or check.
        /// </summary>
        public SetGeneratedPasswordResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same string body as SetGeneratedPasswordResponse under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetGeneratedPasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public SetGeneratedPasswordFromNameResponse()
        {
        }

        public SetGeneratedPasswordFromNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a UserValidationResult, a type declared elsewhere, so its content on the wire is
    /// set by that type's own serialization.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsPasswordValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UserValidationResult Response;

        public IsPasswordValidWithReasonResponse()
        {
        }

        /// <summary>
        /// Stores the result reference as passed after the time zone header goes to the base
        /// constructor.
        /// </summary>
        public IsPasswordValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same UserValidationResult body as IsPasswordValidWithReasonResponse, with only the
    /// wrapper name changed.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class IsUserNameValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public UserValidationResult Response;

        public IsUserNameValidWithReasonResponse()
        {
        }

        public IsUserNameValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries a single User in the body, like the create-user replies above.
    /// </summary>
    [MessageContract(WrapperName = "ChangeUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User Response;

        public ChangeUserTypeResponse()
        {
        }

        public ChangeUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same single-User body as the other create-default-user replies, and is distinguished
    /// only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndCredentialResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndCredentialResponse()
        {
        }

        public CreateDefaultUserFromUserTypeAndCredentialResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The body is a string. Built with the parameterless constructor, Response is null until it is
    /// set.
    /// </summary>
    [MessageContract(WrapperName = "GetValidUserNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetValidUserNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        public GetValidUserNameResponse()
        {
        }

        /// <summary>
        /// Like every other two-argument constructor here, it hands the time zone header to
        /// SoWcfResponse and then stores the body value as given.
        /// </summary>
        public GetValidUserNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }
}
