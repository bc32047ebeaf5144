/*
 * Defines the WCF message contracts that the user service sends back for user-name and password
 * checks, generated passwords, user-type changes, license, retirement and owner-contact
 * operations, user resolution, and user group reads and writes. Each class is a wrapped message,
 * and its wrapper element is named by WrapperName in one shared namespace. Fourteen of the
 * eighteen classes carry a single body member named Response that holds the operation's result.
 * Every class inherits SoWcfResponse and has two constructors: a parameterless one, and one that
 * passes a SoTimeZoneHeader to the base constructor and, where a body exists, stores the result.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped = true places the body members inside one element named by WrapperName in
    /// WrapperNamespace. Changing either string changes the wire format, so clients built against
    /// the old names would no longer match.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class IsUserNameValidResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name given, the element name comes from the field name, Response, and is
        /// qualified by this namespace. Order = 0 fixes its position among this class's body
        /// members. Renaming the field or changing the namespace changes what clients must read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        /// <summary>
        /// The parameterless constructor leaves Response at false. Because the field is public, the
        /// result can still be assigned after construction.
        /// </summary>
        public IsUserNameValidResponse() { }
        /// <summary>
        /// Passes the time zone header on to the SoWcfResponse constructor, then stores the outcome
        /// of the check.
        /// </summary>
        public IsUserNameValidResponse(SoTimeZoneHeader timeZone, bool response) : base (timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as IsUserNameValidResponse, but its own wrapper name keeps the two
    /// replies apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class IsPasswordValidResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public IsPasswordValidResponse() { }
        public IsPasswordValidResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The result here is a string rather than a flag, and the parameterless constructor leaves it
    /// null until it is assigned.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetGeneratedPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public SetGeneratedPasswordResponse() { }
        /// <summary>
        /// Stores the string exactly as given; null or empty values pass through without any check.
        /// </summary>
        public SetGeneratedPasswordResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
          Response = response;
        }
    }

    /// <summary>
    /// Same string-result shape as SetGeneratedPasswordResponse, under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetGeneratedPasswordFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SetGeneratedPasswordFromNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public SetGeneratedPasswordFromNameResponse() { }
        public SetGeneratedPasswordFromNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Unlike IsPasswordValidResponse, which returns a bool, this reply returns a
    /// UserValidationResult.
    /// </summary>
    [MessageContract(WrapperName = "IsPasswordValidWithReasonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class IsPasswordValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserValidationResult Response;

        public IsPasswordValidWithReasonResponse() { }
        /// <summary>
        /// Stores the given result as is; a null argument leaves Response null.
        /// </summary>
        public IsPasswordValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Counterpart of IsPasswordValidWithReasonResponse for user names, with the same
    /// UserValidationResult body type.
    /// </summary>
    [MessageContract(WrapperName = "IsUserNameValidWithReasonResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class IsUserNameValidWithReasonResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserValidationResult Response;

        public IsUserNameValidWithReasonResponse() { }
        public IsUserNameValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a User as its result; CreateDefaultUserFromUserTypeAndCredentialResponse below uses
    /// the same body type.
    /// </summary>
    [MessageContract(WrapperName = "ChangeUserTypeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class ChangeUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public User Response;

        public ChangeUserTypeResponse() { }
        public ChangeUserTypeResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same User-bodied shape as ChangeUserTypeResponse; only the wrapper name differs, and that
    /// name alone tells the two replies apart.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredentialResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndCredentialResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public User Response;

        public CreateDefaultUserFromUserTypeAndCredentialResponse() { }
        public CreateDefaultUserFromUserTypeAndCredentialResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The result is a string, so this shares its shape with the generated-password replies above.
    /// </summary>
    [MessageContract(WrapperName = "GetValidUserNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetValidUserNameResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GetValidUserNameResponse() { }
        public GetValidUserNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Declares no body member of its own, so the wrapper element holds only what SoWcfResponse
    /// contributes. The reply marks that the call returned and carries the time zone header.
    /// </summary>
    [MessageContract(WrapperName = "RemoveLicensesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class RemoveLicensesResponse : SoWcfResponse
    {
        public RemoveLicensesResponse() { }
        /// <summary>
        /// Nothing to store beyond the header, which the base constructor receives.
        /// </summary>
        public RemoveLicensesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Same body-less shape as RemoveLicensesResponse.
    /// </summary>
    [MessageContract(WrapperName = "MakeRetiredResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class MakeRetiredResponse : SoWcfResponse
    {
        public MakeRetiredResponse() { }
        public MakeRetiredResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Same body-less shape as RemoveLicensesResponse; RemoveOwnerContactResponse below mirrors it.
    /// </summary>
    [MessageContract(WrapperName = "AddOwnerContactResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class AddOwnerContactResponse : SoWcfResponse
    {
        public AddOwnerContactResponse() { }
        public AddOwnerContactResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Body-less like AddOwnerContactResponse, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RemoveOwnerContactResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class RemoveOwnerContactResponse : SoWcfResponse
    {
        public RemoveOwnerContactResponse() { }
        public RemoveOwnerContactResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }
    }

    /// <summary>
    /// Returns a ResolvedUser, a different body type from the User returned by
    /// ChangeUserTypeResponse.
    /// </summary>
    [MessageContract(WrapperName = "ResolveUserFromInfoResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class ResolveUserFromInfoResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ResolvedUser Response;

        public ResolveUserFromInfoResponse() { }
        public ResolveUserFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedUser response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a single UserGroup; SaveUserGroupResponse and CreateUserGroupResponse use the same
    /// body type.
    /// </summary>
    [MessageContract(WrapperName = "GetUserGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserGroup Response;

        public GetUserGroupResponse() { }
        public GetUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response)
          : base(timeZone)
        {
            Response = response;
        }
    }
  
    /// <summary>
    /// Same UserGroup body as GetUserGroupResponse, so only the wrapper name separates a save reply
    /// from a get reply.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class SaveUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserGroup Response;

        public SaveUserGroupResponse() { }
        public SaveUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response)
          : base(timeZone)
        {
            Response = response;
        }
    }

  /// <summary>
  /// The only reply here whose body is an array, holding every group in one message.
  /// </summary>
  [MessageContract(WrapperName = "GetAllUserGroupsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class GetAllUserGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserGroup[] Response;

        public GetAllUserGroupsResponse() { }
        /// <summary>
        /// Passes the array through unchanged, so a null array and an empty array stay distinct
        /// values for the caller.
        /// </summary>
        public GetAllUserGroupsResponse(SoTimeZoneHeader timeZone, UserGroup[] response)
          : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same UserGroup body as GetUserGroupResponse and SaveUserGroupResponse, under its own wrapper
    /// name.
    /// </summary>
    [MessageContract(WrapperName = "CreateUserGroupResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true)]
    public class CreateUserGroupResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public UserGroup Response;

        public CreateUserGroupResponse() { }
        public CreateUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response)
          : base(timeZone)
        {
            Response = response;
        }
    }
}
