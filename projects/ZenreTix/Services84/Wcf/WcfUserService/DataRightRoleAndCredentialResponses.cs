/*
 * Defines the WCF reply messages for data-right, role, user and credential operations. Each class
 * is a wrapped message contract in the same XML namespace and derives from SoWcfResponse. A class
 * either has no body member or has exactly one field, Response, at Order 0. Each class has two
 * constructors: an empty one for the serializer, and one that passes the time-zone value to the
 * base constructor and, where the class has a body, also sets Response. The classes share no state
 * and need no call order.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped = true makes the body an element named by WrapperName in WrapperNamespace; with no
    /// body member that element stays empty, so the reply carries only what SoWcfResponse adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetDataRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetDataRightResponse : SoWcfResponse
    {
        /// <summary>
        /// The parameterless constructor lets WCF create the object while reading an incoming
        /// message. The empty time-zone-free path must stay because the serializer cannot call the
        /// overload.
        /// </summary>
        public SetDataRightResponse()
        {
        }

        /// <summary>
        /// Passes the time zone to the base only, since this message has no field of its own to
        /// fill.
        /// </summary>
        public SetDataRightResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The wrapper name must match what clients expect for this operation; renaming the class alone
    /// does not change the wire name, but editing WrapperName does.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDataRightResponse : SoWcfResponse
    {
        /// <summary>
        /// With no Name given, the body element takes the field name "Response" in the stated
        /// namespace; renaming the field changes the XML element and breaks existing clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public GetDataRightResponse()
        {
        }

        /// <summary>
        /// The base constructor runs first with the time zone, then the body field is set, so both
        /// are filled before the object is returned.
        /// </summary>
        public GetDataRightResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Same shape as the single data-right reply but carries a StringDictionary, so the two
    /// wrappers cannot stand in for each other on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetDataRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetDataRightsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public StringDictionary Response;

        public GetDataRightsResponse()
        {
        }

        /// <summary>
        /// A null dictionary is stored as given; nothing here checks or replaces it.
        /// </summary>
        public GetDataRightsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Carries one RoleEntity built by the service; this class only transports it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultRoleEntityFromTypeResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultRoleEntityFromTypeResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public RoleEntity Response;

        public CreateDefaultRoleEntityFromTypeResponse()
        {
        }

        public CreateDefaultRoleEntityFromTypeResponse(SoTimeZoneHeader timeZone, RoleEntity response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The single-right search returns MDOListItem entries, while the plural searches below return
    /// plain int arrays, so callers must read each reply by its own type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithFunctionalRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindRolesWithFunctionalRightResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public MDOListItem[] Response;

        public FindRolesWithFunctionalRightResponse()
        {
        }

        public FindRolesWithFunctionalRightResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Order = 0 on the lone member keeps it first in the wrapper; a second member would need a
    /// higher Order to keep the element sequence fixed.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithFunctionalRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindRolesWithFunctionalRightsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Response;

        public FindRolesWithFunctionalRightsResponse()
        {
        }

        public FindRolesWithFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Identical in layout to the "with" reply; only WrapperName tells the two messages apart on
    /// the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "FindRolesWithoutFunctionalRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FindRolesWithoutFunctionalRightsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int[] Response;

        public FindRolesWithoutFunctionalRightsResponse()
        {
        }

        public FindRolesWithoutFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// This reply and the next two all carry one User body, and they differ only in WrapperName,
    /// which WCF uses to tell the operations' replies apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUserResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public User Response;

        public GetUserResponse()
        {
        }

        /// <summary>
        /// The User object is stored by reference; nothing here copies it.
        /// </summary>
        public GetUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserFromNameResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public User Response;

        public GetUserFromNameResponse()
        {
        }

        public GetUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The save reply returns a User body, unlike the delete reply below, which has no body member.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveUserFromNameResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public User Response;

        public SaveUserFromNameResponse()
        {
        }

        public SaveUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// No body member, so the message holds only the empty wrapper and whatever the base class
    /// adds.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteUserFromNameResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteUserFromNameResponse : SoWcfResponse
    {
        public DeleteUserFromNameResponse()
        {
        }

        public DeleteUserFromNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The array is stored as passed; an empty or null array is not checked here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCredentialTypesResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetCredentialTypesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public CredentialType[] Response;

        public GetCredentialTypesResponse()
        {
        }

        public GetCredentialTypesResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Save, remove and their associate variants have no body member, so success is shown only by a
    /// reply arriving without a fault.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUntrustedCredentialsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveUntrustedCredentialsResponse : SoWcfResponse
    {
        public SaveUntrustedCredentialsResponse()
        {
        }

        public SaveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// The plain and associate-scoped reads return the same UntrustedCredentials array type, but
    /// their wrapper names differ, so the two cannot be swapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUntrustedCredentialsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUntrustedCredentialsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public UntrustedCredentials[] Response;

        public GetUntrustedCredentialsResponse()
        {
        }

        public GetUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Layout matches the reply above; only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUntrustedCredentialsForAssociateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public UntrustedCredentials[] Response;

        public GetUntrustedCredentialsForAssociateResponse()
        {
        }

        public GetUntrustedCredentialsForAssociateResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// The associate-scoped save reply mirrors the plain save reply with a different wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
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
    /// Holds no body, only the wrapper named after the remove operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveUntrustedCredentialsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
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
    /// Same empty shape as the plain remove reply, told apart only by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveUntrustedCredentialsForAssociateResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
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
    /// The only reply here whose body is a value type; the element is always written because an int
    /// cannot be null.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateExternalUserResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateExternalUserResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(
            Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        /// <summary>
        /// When the serializer uses this constructor and the message holds no Response element, the
        /// field keeps its default of 0.
        /// </summary>
        public CreateExternalUserResponse()
        {
        }

        /// <summary>
        /// For example, a call with response 42 sets the field to 42 after the base constructor has
        /// taken the time zone.
        /// </summary>
        public CreateExternalUserResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            Response = response;
        }
    }
}
