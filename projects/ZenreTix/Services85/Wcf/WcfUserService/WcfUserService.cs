/*
 * Defines the reply message contracts for a role and user service under WCF. Each class is a
 * wrapped message whose body element is named by WrapperName and sits in the shared Services85
 * namespace. Every class derives from SoWcfResponse, and its second constructor hands the
 * SoTimeZoneHeader it receives to the base constructor. Classes that return data declare one
 * public Response field as body member Order 0, and the others declare no body member at all. Each
 * class also has a parameterless constructor that leaves Response at its default value.
 */
namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// IsWrapped=true makes WCF put the body members inside one element named GetRoleEntityResponse
    /// in the given namespace, so changing WrapperName or WrapperNamespace changes the wire format
    /// that clients expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetRoleEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This field is serialized as a child element named after the field, Response, in the
        /// Services85 namespace. Order 0 puts it first inside the wrapper, and since it is the only
        /// body member it is the whole payload.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public RoleEntity Response;
        
        /// <summary>
        /// Leaves Response null, and the base part is in whatever state its own parameterless
        /// constructor gives it.
        /// </summary>
        public GetRoleEntityResponse()
        {
        }
        
        /// <summary>
        /// The time zone goes to SoWcfResponse before the body field is set. A null role entity is
        /// stored as given, since nothing here checks it.
        /// </summary>
        public GetRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Declares no body member, so the wrapper element carries no child from this class. The
    /// reply's content is only what SoWcfResponse contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRoleResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteRoleResponse : SoWcfResponse
    {
        
        public DeleteRoleResponse()
        {
        }
        
        /// <summary>
        /// Only forwards the time zone to the base, because there is no payload to store.
        /// </summary>
        public DeleteRoleResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Has the same wrapped shape as the role entity reply, but the payload is an array of
    /// SelectableMDOListItem instead of one entity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllRolesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllRolesResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Assignment stores the array reference, not a copy, so changes the caller makes to the
        /// array afterwards show up in this message. Both an empty array and a null array are
        /// accepted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectableMDOListItem[] Response;
        
        public GetAllRolesResponse()
        {
        }
        
        public GetAllRolesResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Shares its payload type with GetAllRolesResponse and GetFunctionalRightsResponse, so only
    /// the wrapper element name tells these three replies apart on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAllFunctionalRightsResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectableMDOListItem[] Response;
        
        public GetAllFunctionalRightsResponse()
        {
        }
        
        public GetAllFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetFunctionalRightsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Like the other list replies, this array is kept by reference with no check for null or
        /// empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectableMDOListItem[] Response;
        
        public GetFunctionalRightsResponse()
        {
        }
        
        public GetFunctionalRightsResponse(SoTimeZoneHeader timeZone, SelectableMDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Another reply with no body, which differs from DeleteRoleResponse and SetDataRightResponse
    /// only by its WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetFunctionalRightsResponse : SoWcfResponse
    {
        
        public SetFunctionalRightsResponse()
        {
        }
        
        /// <summary>
        /// Only passes the time zone on to SoWcfResponse.
        /// </summary>
        public SetFunctionalRightsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Has no body member, so serialization writes an empty wrapper from this class's side.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetDataRightResponse : SoWcfResponse
    {
        
        public SetDataRightResponse()
        {
        }
        
        public SetDataRightResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Unlike GetDataRightsResponse further down, which returns a StringDictionary, this reply
    /// carries a single string.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDataRightResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A null string and an empty string are distinct values here and are stored exactly as
        /// passed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
        
        public GetDataRightResponse()
        {
        }
        
        public GetDataRightResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDataRightsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Holds the StringDictionary reference as given, and this class allows null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public StringDictionary Response;
        
        public GetDataRightsResponse()
        {
        }
        
        public GetDataRightsResponse(SoTimeZoneHeader timeZone, StringDictionary response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Uses the same RoleEntity payload as GetRoleEntityResponse, but under a different wrapper
    /// name, so the two are not interchangeable on the wire.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntityFromTypeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultRoleEntityFromTypeResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public RoleEntity Response;
        
        public CreateDefaultRoleEntityFromTypeResponse()
        {
        }
        
        public CreateDefaultRoleEntityFromTypeResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Its payload element type is MDOListItem, not the SelectableMDOListItem used by the other
    /// role list replies.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithFunctionalRightResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class FindRolesWithFunctionalRightResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public MDOListItem[] Response;
        
        public FindRolesWithFunctionalRightResponse()
        {
        }
        
        public FindRolesWithFunctionalRightResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class FindRolesWithFunctionalRightsResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A plain int array that carries bare integers with no accompanying names, unlike the
        /// list-item replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] Response;
        
        public FindRolesWithFunctionalRightsResponse()
        {
        }
        
        public FindRolesWithFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has the same int[] shape as FindRolesWithFunctionalRightsResponse, and a client tells the
    /// two apart only by the wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithoutFunctionalRightsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class FindRolesWithoutFunctionalRightsResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] Response;
        
        public FindRolesWithoutFunctionalRightsResponse()
        {
        }
        
        public FindRolesWithoutFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Carries a single User. GetUserFromNameResponse and SaveUserFromNameResponse declare the same
    /// User body member under their own wrapper names.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUserResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User Response;
        
        public GetUserResponse()
        {
        }
        
        /// <summary>
        /// Forwards the time zone to the base, then stores the User reference without checking it.
        /// </summary>
        public GetUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUserFromNameResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User Response;
        
        public GetUserFromNameResponse()
        {
        }
        
        public GetUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// This save reply returns a User in its body, and this class does not relate that User to
    /// anything in the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveUserFromNameResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public User Response;
        
        public SaveUserFromNameResponse()
        {
        }
        
        public SaveUserFromNameResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Has no body member, like DeleteRoleResponse, so only the base contributes to the reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserFromNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteUserFromNameResponse : SoWcfResponse
    {
        
        public DeleteUserFromNameResponse()
        {
        }
        
        public DeleteUserFromNameResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// The body is an array of CredentialType, in the same namespace and at Order 0 like every
    /// other payload here.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCredentialTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetCredentialTypesResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public CredentialType[] Response;
        
        public GetCredentialTypesResponse()
        {
        }
        
        /// <summary>
        /// Stores the array reference unchanged, so null, empty and shared arrays all pass through.
        /// </summary>
        public GetCredentialTypesResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A bodiless reply, so nothing from this class is written inside its wrapper element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentialsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveUntrustedCredentialsResponse : SoWcfResponse
    {
        
        public SaveUntrustedCredentialsResponse()
        {
        }
        
        public SaveUntrustedCredentialsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Returns an array of UntrustedCredentials under the GetUntrustedCredentialsResponse wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentialsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetUntrustedCredentialsResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public UntrustedCredentials[] Response;
        
        public GetUntrustedCredentialsResponse()
        {
        }
        
        /// <summary>
        /// Follows the same order as every data reply here: the base constructor takes the time
        /// zone first, then Response is assigned.
        /// </summary>
        public GetUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
