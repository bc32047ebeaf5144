/*
 * Defines the SOAP reply messages for the external-user and credential operations, one class per
 * operation. Each class derives from SoWcfResponse and passes the time zone header to the base
 * constructor, so every reply carries it alongside its body. Classes with a body expose a single
 * public Response field, set from the second constructor argument. Classes without one carry only
 * the base part. Every wrapper element and body member uses the same XML namespace, which keeps
 * the replies consistent on the wire.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
    /// <summary>
    /// With IsWrapped set to true, WCF writes the body members inside one element named by
    /// WrapperName in WrapperNamespace. Renaming either value changes the XML that clients must
    /// match.
    /// </summary>
    [MessageContract(WrapperName = "GetCredentialTypesForUserTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetCredentialTypesForUserTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// The member has no Name, so it is written as an element called Response in this
        /// namespace; Order 0 puts it first in the wrapper, and it is the only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.CredentialType[] Response;

        /// <summary>
        /// Builds the message with no arguments and no time zone passed, leaving Response null
        /// until it is assigned.
        /// </summary>
        public GetCredentialTypesForUserTypeResponse()
        {
        }

        /// <summary>
        /// The base constructor runs before Response is assigned, so the header part is in place
        /// first; the array is stored as given, including null or empty.
        /// </summary>
        public GetCredentialTypesForUserTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.CredentialType[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Has no body member of its own, so the wrapper element is written empty and the reply carries
    /// only what the base class adds.
    /// </summary>
    [MessageContract(WrapperName = "SaveUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SaveUntrustedCredentialsResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form; no time zone is passed to the base.
        /// </summary>
        public SaveUntrustedCredentialsResponse()
        {
        }
        public SaveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The reply body holds an array of UntrustedCredentials under the
    /// GetUntrustedCredentialsResponse wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetUntrustedCredentialsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UntrustedCredentials[] Response;

        public GetUntrustedCredentialsResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference directly in Response without copying it.
        /// </summary>
        public GetUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UntrustedCredentials[] response) :
            base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body shape as GetUntrustedCredentialsResponse, but clients tell the two apart by the
    /// different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.UntrustedCredentials[] Response;

        public GetUntrustedCredentialsForAssociateResponse()
        {
        }

        public GetUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.UntrustedCredentials[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries no body member, so only the wrapper and the base content reach the client.
    /// </summary>
    [MessageContract(WrapperName = "SaveUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        public SaveUntrustedCredentialsForAssociateResponse()
        {
        }
        public SaveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// No body member; the reply is the wrapper plus the base content.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class RemoveUntrustedCredentialsResponse : SoWcfResponse
    {
        public RemoveUntrustedCredentialsResponse()
        {
        }
        public RemoveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Like RemoveUntrustedCredentialsResponse, it differs on the wire only by its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "RemoveUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class RemoveUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        public RemoveUntrustedCredentialsForAssociateResponse()
        {
        }
        public RemoveUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Wraps a single int result rather than an array or object.
    /// </summary>
    [MessageContract(WrapperName = "CreateExternalUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class CreateExternalUserResponse : SoWcfResponse
    {
        /// <summary>
        /// Because int is a value type, a reply built with the parameterless constructor and never
        /// assigned still sends 0 here.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;

        public CreateExternalUserResponse()
        {
        }

        public CreateExternalUserResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// No body member; the reply carries only the wrapper and the base content.
    /// </summary>
    [MessageContract(WrapperName = "DeleteExternalUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class DeleteExternalUserResponse : SoWcfResponse
    {
        public DeleteExternalUserResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base; this class adds no state of its own.
        /// </summary>
        public DeleteExternalUserResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// No body member; the wrapper name SetExternalUserInfoResponse is what clients match on.
    /// </summary>
    [MessageContract(WrapperName = "SetExternalUserInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetExternalUserInfoResponse : SoWcfResponse
    {
        public SetExternalUserInfoResponse()
        {
        }
        public SetExternalUserInfoResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Carries one string in its body; it is null unless the second constructor sets it.
    /// </summary>
    [MessageContract(WrapperName = "GenerateNewPasswordForExternalUserResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GenerateNewPasswordForExternalUserResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public string Response;

        public GenerateNewPasswordForExternalUserResponse()
        {
        }

        /// <summary>
        /// Assigns the string as given, with no check for null or empty values.
        /// </summary>
        public GenerateNewPasswordForExternalUserResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wraps a single bool result.
    /// </summary>
    [MessageContract(WrapperName = "CanChangePasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class CanChangePasswordResponse : SoWcfResponse
    {
        /// <summary>
        /// Defaults to false when the parameterless constructor is used and the field is never set,
        /// so false alone does not show the field was assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public CanChangePasswordResponse()
        {
        }

        public CanChangePasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as CanChangePasswordResponse, a single bool under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "ChangePasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class ChangePasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;

        public ChangePasswordResponse()
        {
        }

        /// <summary>
        /// Stores the bool passed in after the base constructor has run.
        /// </summary>
        public ChangePasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns an array of User, so a single lookup can yield several users or none.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetUserFromPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.User[] Response;
        
        public GetUserFromPersonIdResponse()
        {
        }

        /// <summary>
        /// Stores the array reference as passed, with no copy or null check.
        /// </summary>
        public GetUserFromPersonIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.User[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns a single User object rather than an array.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndPersonIdResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeAndPersonIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.User Response;

        public CreateDefaultUserFromUserTypeAndPersonIdResponse()
        {
        }

        /// <summary>
        /// The constructor's base call sits on its own line, but it still runs before the body
        /// assigns Response.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.User response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same body type as CreateDefaultUserFromUserTypeAndPersonIdResponse; only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultUserFromUserTypeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class CreateDefaultUserFromUserTypeResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.User Response;

        public CreateDefaultUserFromUserTypeResponse()
        {
        }

        /// <summary>
        /// Assigns the User as given; a null argument leaves the body member null.
        /// </summary>
        public CreateDefaultUserFromUserTypeResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Returns an array of User, like GetUserFromPersonIdResponse, under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetUserFromEjUserIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class GetUserFromEjUserIdResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.User[] Response;

        public GetUserFromEjUserIdResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base, then keeps the given array in Response.
        /// </summary>
        public GetUserFromEjUserIdResponse(SoTimeZoneHeader timeZone, ZenreTix.Services86.User[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wraps a single bool result.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordFromNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetPasswordFromNameResponse : SoWcfResponse
    {
        /// <summary>
        /// Defaults to false when the parameterless constructor is used and the field is never set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;
        
        public SetPasswordFromNameResponse()
        {
        }

        public SetPasswordFromNameResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same single-bool shape as SetPasswordFromNameResponse, under the SetPasswordResponse
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName = "SetPasswordResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class SetPasswordResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public bool Response;
        
        public SetPasswordResponse()
        {
        }

        /// <summary>
        /// Sets the bool after the base constructor has handled the time zone.
        /// </summary>
        public SetPasswordResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }
    }
}
