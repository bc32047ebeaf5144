/*
 * Defines the reply messages of a user-related WCF service, one class per operation, each derived
 * from SoWcfResponse. A class carries at most one result, held in a public Response field that is
 * serialized as the only body member of a wrapped message. The time zone header given to the
 * non-empty constructor is passed to the base class before Response is set. Classes for operations
 * without a result declare no body member, so their reply holds only the wrapper element and
 * whatever the base class adds. Every class also has an empty constructor, which leaves Response
 * at its default and passes no header.
 */
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using ZenreTix.Services86.Wcf;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped makes WCF enclose the body members in an element named by WrapperName within
    /// WrapperNamespace. Because the wrapper name is given explicitly, renaming the class leaves
    /// the wire format unchanged, but editing these values changes what clients must expect.
    /// </summary>
    [MessageContract(WrapperName = "ChangeOwnPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ChangeOwnPasswordResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 puts this value first in the body. It is the only body member, so the order
        /// matters only if another member is added, which would then need its own Order value to
        /// fix its position.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        /// <summary>
        /// Calls the base class's parameterless constructor instead of passing a header, and leaves
        /// Response at false.
        /// </summary>
        public ChangeOwnPasswordResponse() { }
        /// <summary>
        /// The header reaches the base constructor before this body runs, so the base part is set
        /// up before Response is assigned.
        /// </summary>
        public ChangeOwnPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as ChangeOwnPasswordResponse, a single boolean body member, but under its own
    /// wrapper name so the two replies stay distinct in the message.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ChangePasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public ChangePasswordFromNameResponse() { }
        public ChangePasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Carries only a true or false answer. IsUserNameValidWithReasonResponse returns a
    /// UserValidationResult for the same kind of check.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsUserNameValidResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public IsUserNameValidResponse() { }
        public IsUserNameValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Boolean counterpart of IsPasswordValidWithReasonResponse, which returns a
    /// UserValidationResult instead.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsPasswordValidResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public IsPasswordValidResponse() { }
        public IsPasswordValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Response is a string here. The empty constructor leaves it null, so a reply built that way
    /// carries no generated value.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetGeneratedPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public SetGeneratedPasswordResponse() { }
        public SetGeneratedPasswordResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Holds the same string result as SetGeneratedPasswordResponse but under a different wrapper
    /// name, so the two replies cannot be confused when read.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SetGeneratedPasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public SetGeneratedPasswordFromNameResponse() { }
        public SetGeneratedPasswordFromNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// The result is a UserValidationResult whose contents are serialized as the body member. The
    /// constructor stores the reference it is given rather than building a new object.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsPasswordValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserValidationResult Response;

        public IsPasswordValidWithReasonResponse() { }
        public IsPasswordValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Mirrors IsPasswordValidWithReasonResponse, with a UserValidationResult as the single body
    /// member.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class IsUserNameValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserValidationResult Response;

        public IsUserNameValidWithReasonResponse() { }
        public IsUserNameValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Returns a User object as the body member. If the empty constructor is used, Response is
    /// null.
    /// </summary>
    [MessageContract(WrapperName = "ChangeUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ChangeUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public User Response;

        public ChangeUserTypeResponse() { }
        public ChangeUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Also returns a User, in the same body position as ChangeUserTypeResponse but under its own
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredentialResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndCredentialResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndCredentialResponse() { }
        public CreateDefaultUserFromUserTypeAndCredentialResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// The result is a string. The two-argument constructor assigns whatever string it receives,
    /// including null.
    /// </summary>
    [MessageContract(WrapperName = "GetValidUserNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetValidUserNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public GetValidUserNameResponse() { }
        public GetValidUserNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// No MessageBodyMember is declared, so the wrapped body holds only the empty
    /// RemoveLicensesResponse element. Callers get nothing back beyond what SoWcfResponse carries.
    /// </summary>
    [MessageContract(WrapperName = "RemoveLicensesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RemoveLicensesResponse : SoWcfResponse
    {

        /// <summary>
        /// The two constructors differ only in whether a time zone header reaches the base class.
        /// The body of the second one is empty.
        /// </summary>
        public RemoveLicensesResponse() { }
        public RemoveLicensesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
					
        }
    }

    /// <summary>
    /// A reply without a body value, like RemoveLicensesResponse, so only the wrapper and base
    /// class content are sent.
    /// </summary>
    [MessageContract(WrapperName = "MakeRetiredResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class MakeRetiredResponse : SoWcfResponse
    {

        public MakeRetiredResponse() { }
        public MakeRetiredResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
					
        }
    }

    /// <summary>
    /// A reply without a body value. The header-taking constructor is the only way to pass a time
    /// zone to the base class.
    /// </summary>
    [MessageContract(WrapperName = "AddOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class AddOwnerContactResponse : SoWcfResponse
    {

        public AddOwnerContactResponse() { }
        public AddOwnerContactResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
					
        }
    }

    /// <summary>
    /// Same empty-body pattern as AddOwnerContactResponse, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RemoveOwnerContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RemoveOwnerContactResponse : SoWcfResponse
    {

        public RemoveOwnerContactResponse() { }
        public RemoveOwnerContactResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
					
        }
    }

    /// <summary>
    /// Returns a ResolvedUser as the single body member. Response stays null when the empty
    /// constructor is used.
    /// </summary>
    [MessageContract(WrapperName = "ResolveUserFromInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ResolveUserFromInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ResolvedUser Response;

        public ResolveUserFromInfoResponse() { }
        public ResolveUserFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedUser response) : base(timeZone)
        {
					this.Response = response;
        }
    }

    /// <summary>
    /// Returns a UserGroup in the single body member, serialized in the same namespace and position
    /// as every other result in this file.
    /// </summary>
    [MessageContract(WrapperName = "GetUserGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public UserGroup Response;

        public GetUserGroupResponse() { }
        /// <summary>
        /// Passes the header to the base class first, then stores the given UserGroup reference
        /// unchanged.
        /// </summary>
        public GetUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : base(timeZone)
        {
					this.Response = response;
        }
    }
}
