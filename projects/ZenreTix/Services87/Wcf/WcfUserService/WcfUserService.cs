/*
 * Defines the reply message contracts for the credential, service-auth, role, functional-right and
 * data-right operations of a WCF user service. Each class derives from SoWcfResponse and is
 * wrapped, so its body sits inside an element named after the class, in one namespace that every
 * class shares. A service builds a reply with the constructor that takes arguments. That
 * constructor hands the time zone header to the base class and stores the result in the single
 * body member named Response. Three replies declare no body member at all. The parameterless
 * constructors let an instance be created empty and filled in afterwards.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfUserService
{
    /// <summary>
    /// Wrapper for SoWcfResponse SaveCredentialResponse
    /// </summary>
    [MessageContract(WrapperName="SaveCredentialResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// Order=0 puts Response first inside the SaveCredentialResponse wrapper. It is the only
        /// body member, so any member added later needs a higher Order to keep this element first.
        /// The element name comes from the field name, and its namespace matches the wrapper
        /// namespace, so renaming the field or changing either namespace string changes the wire
        /// format that clients read.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        /// <summary>
        /// An instance made this way leaves Response at false and passes no time zone header to the
        /// base class, so whoever uses it must set the fields afterwards.
        /// </summary>
        public SaveCredentialResponse() {}
        /// <summary>
        /// The time zone goes to the base constructor before this body runs, so the base part is
        /// already set up when Response is assigned.
        /// </summary>
        public SaveCredentialResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            // The boolean result is the only data this class adds to the message body.
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse DeleteCredentialResponse
    /// </summary>
    [MessageContract(WrapperName="DeleteCredentialResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// Same shape as the save reply: one boolean element named Response, here under the
        /// DeleteCredentialResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        public DeleteCredentialResponse() {}
        public DeleteCredentialResponse(SoTimeZoneHeader timeZone, bool response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse FindCredentialsGroupsResponse
    /// </summary>
    [MessageContract(WrapperName="FindCredentialsGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindCredentialsGroupsResponse : SoWcfResponse
    {
        /// <summary>
        /// The constructor stores the array reference it receives and does not copy it. If the
        /// caller changes that array before the reply is serialized, the reply carries the changes.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CredentialsGroup[] Response;
        public FindCredentialsGroupsResponse() {}
        public FindCredentialsGroupsResponse(SoTimeZoneHeader timeZone, CredentialsGroup[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse FindCredentialUsersResponse
    /// </summary>
    [MessageContract(WrapperName="FindCredentialUsersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindCredentialUsersResponse : SoWcfResponse
    {
        /// <summary>
        /// The groups search above returns an array, but this reply carries a single
        /// CredentialsGroupUsers object.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CredentialsGroupUsers Response;
        public FindCredentialUsersResponse() {}
        public FindCredentialUsersResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetCredentialUsersInGroupResponse
    /// </summary>
    [MessageContract(WrapperName="GetCredentialUsersInGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetCredentialUsersInGroupResponse : SoWcfResponse
    {
        /// <summary>
        /// Uses the same body type as FindCredentialUsersResponse. Only the wrapper element name
        /// tells these two replies apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CredentialsGroupUsers Response;
        public GetCredentialUsersInGroupResponse() {}
        public GetCredentialUsersInGroupResponse(SoTimeZoneHeader timeZone, CredentialsGroupUsers response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetServiceAuthResponse
    /// </summary>
    [MessageContract(WrapperName="GetServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetServiceAuthResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one ServiceAuth object. The parameterless constructor leaves it null until it is
        /// assigned.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ServiceAuth Response;
        public GetServiceAuthResponse() {}
        public GetServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetRoleResponse
    /// </summary>
    [MessageContract(WrapperName="GetRoleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetRoleResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds one Role object inside the GetRoleResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Role Response;
        public GetRoleResponse() {}
        public GetRoleResponse(SoTimeZoneHeader timeZone, Role response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetRoleEntityResponse
    /// </summary>
    [MessageContract(WrapperName="GetRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetRoleEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// RoleEntity is also the body type of CreateDefaultRoleEntityFromTypeResponse, so both
        /// replies serialize the same element content under different wrapper names.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public RoleEntity Response;
        public GetRoleEntityResponse() {}
        public GetRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse DeleteRoleResponse
    /// </summary>
    [MessageContract(WrapperName="DeleteRoleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteRoleResponse : SoWcfResponse
    {
        /// <summary>
        /// Declares no body member, so this class adds nothing inside its wrapper element. The
        /// reply only marks that the call completed, plus whatever SoWcfResponse supplies.
        /// </summary>
        public DeleteRoleResponse() {}
        public DeleteRoleResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetAllRolesResponse
    /// </summary>
    [MessageContract(WrapperName="GetAllRolesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllRolesResponse : SoWcfResponse
    {
        /// <summary>
        /// The two functional-rights replies below use the same SelectableMDOListItem array. The
        /// three classes differ only in their wrapper name.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;
        public GetAllRolesResponse() {}
        public GetAllRolesResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetAllFunctionalRightsResponse
    /// </summary>
    [MessageContract(WrapperName="GetAllFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllFunctionalRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// Same array body as GetAllRolesResponse. The stored reference is passed through
        /// unchanged, as it is in the other array replies.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;
        public GetAllFunctionalRightsResponse() {}
        public GetAllFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetFunctionalRightsResponse
    /// </summary>
    [MessageContract(WrapperName="GetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetFunctionalRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// Same layout as GetAllFunctionalRightsResponse. Only the wrapper name
        /// GetFunctionalRightsResponse lets a client tell which operation answered.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public SelectableMDOListItem[] Response;
        public GetFunctionalRightsResponse() {}
        public GetFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse SetFunctionalRightsResponse
    /// </summary>
    [MessageContract(WrapperName="SetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetFunctionalRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// Like DeleteRoleResponse, declares no body member, so the only constructor argument is
        /// the time zone that goes to the base class.
        /// </summary>
        public SetFunctionalRightsResponse() {}
        public SetFunctionalRightsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse SetDataRightResponse
    /// </summary>
    [MessageContract(WrapperName="SetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetDataRightResponse : SoWcfResponse
    {
        /// <summary>
        /// The data-right setter's reply also has no body member. The single-argument constructor
        /// is all it needs.
        /// </summary>
        public SetDataRightResponse() {}
        public SetDataRightResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetDataRightResponse
    /// </summary>
    [MessageContract(WrapperName="GetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDataRightResponse : SoWcfResponse
    {
        /// <summary>
        /// The single data-right lookup returns one string here. The plural lookup below returns a
        /// StringDictionary instead.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        public GetDataRightResponse() {}
        public GetDataRightResponse(SoTimeZoneHeader timeZone, string response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse GetDataRightsResponse
    /// </summary>
    [MessageContract(WrapperName="GetDataRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDataRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries the StringDictionary result of the plural data-rights lookup in the same Order=0
        /// Response element.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public StringDictionary Response;
        public GetDataRightsResponse() {}
        public GetDataRightsResponse(SoTimeZoneHeader timeZone, StringDictionary response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse CreateDefaultRoleEntityFromTypeResponse
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultRoleEntityFromTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultRoleEntityFromTypeResponse : SoWcfResponse
    {
        /// <summary>
        /// Holds the RoleEntity produced by the default-from-type operation, with the same body
        /// type as GetRoleEntityResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public RoleEntity Response;
        public CreateDefaultRoleEntityFromTypeResponse() {}
        public CreateDefaultRoleEntityFromTypeResponse(SoTimeZoneHeader timeZone, RoleEntity response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse FindRolesWithFunctionalRightResponse
    /// </summary>
    [MessageContract(WrapperName="FindRolesWithFunctionalRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindRolesWithFunctionalRightResponse : SoWcfResponse
    {
        /// <summary>
        /// The single-right search returns MDOListItem entries. The plural search below returns
        /// plain integers instead.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;
        public FindRolesWithFunctionalRightResponse() {}
        public FindRolesWithFunctionalRightResponse(SoTimeZoneHeader timeZone, MDOListItem[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }

    /// <summary>
    /// Wrapper for SoWcfResponse FindRolesWithFunctionalRightsResponse
    /// </summary>
    [MessageContract(WrapperName="FindRolesWithFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindRolesWithFunctionalRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// An int array is the body of the plural search. Its element keeps the same name, order
        /// and namespace as every other Response member in this namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int[] Response;
        public FindRolesWithFunctionalRightsResponse() {}
        public FindRolesWithFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response)
            : base(timeZone)
        {
            // As in the other constructors, the array is kept by reference, so a null argument
            // leaves Response null.
            Response = response;
        }
    }
}
