/*
 * Declares the WCF message contracts returned by the user service operations, one class per
 * operation. Every class derives from SoWcfResponse and forwards the time zone header to its base
 * constructor. Classes that return a value add a single body member named Response at Order 0.
 * RemoveLicenses, MakeRetired, AddOwnerContact, RemoveOwnerContact and DeleteUserGroup declare no
 * body member of their own. Each class pairs an empty constructor, which leaves Response at its
 * default, with one that sets the header and the result together.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using ZenreTix.Services87.Wcf;
    
    /// <summary>
    /// The wire element comes from WrapperName, not from the class name. Renaming the class leaves
    /// the message unchanged, while editing this string changes what the other side sees.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveLicensesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class RemoveLicensesResponse : SoWcfResponse {
        
        /// <summary>
        /// With no body member, this constructor and the header constructor differ only in whether
        /// the base receives a time zone.
        /// </summary>
        public RemoveLicensesResponse() {
        }
        
        public RemoveLicensesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Same shape as RemoveLicensesResponse: the wrapper element is written with no body parts from
    /// this class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="MakeRetiredResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class MakeRetiredResponse : SoWcfResponse {
        
        public MakeRetiredResponse() {
        }
        
        public MakeRetiredResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddOwnerContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class AddOwnerContactResponse : SoWcfResponse {
        
        public AddOwnerContactResponse() {
        }
        
        public AddOwnerContactResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveOwnerContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class RemoveOwnerContactResponse : SoWcfResponse {
        
        public RemoveOwnerContactResponse() {
        }
        
        public RemoveOwnerContactResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ResolveUserFromInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ResolveUserFromInfoResponse : SoWcfResponse {
        
        /// <summary>
        /// Order=0 places the resolved user as the first and only body part inside the wrapper. A
        /// further member with a higher Order would follow it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ResolvedUser Response;
        
        /// <summary>
        /// Leaves Response null until it is assigned.
        /// </summary>
        public ResolveUserFromInfoResponse() {
        }
        
        public ResolveUserFromInfoResponse(SoTimeZoneHeader timeZone, ResolvedUser response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAccessTokenResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAccessTokenResponse : SoWcfResponse {
        
        /// <summary>
        /// The token is a plain string body member, and the constructor passes a null value through
        /// unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetAccessTokenResponse() {
        }
        
        public GetAccessTokenResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same shape as the access token and default associate name responses: a single string body
    /// member, distinguished only by its wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetValidUserNameForNewUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetValidUserNameForNewUserResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetValidUserNameForNewUserResponse() {
        }
        
        public GetValidUserNameForNewUserResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultAssociateUserNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultAssociateUserNameResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Response;
        
        public GetDefaultAssociateUserNameResponse() {
        }
        
        public GetDefaultAssociateUserNameResponse(SoTimeZoneHeader timeZone, string response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsNickNameUniqueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class IsNickNameUniqueResponse : SoWcfResponse {
        
        /// <summary>
        /// A bool has no null state, so an instance built with the empty constructor reports false,
        /// the same as a real negative answer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        
        public IsNickNameUniqueResponse() {
        }
        
        /// <summary>
        /// Besides direct field assignment, this constructor is the only way to set the flag to
        /// true.
        /// </summary>
        public IsNickNameUniqueResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// The Get, Save and Create user group responses each carry a single UserGroup at Order 0.
    /// Their bodies differ on the wire only in the wrapper element name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserGroupResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserGroup Response;
        
        public GetUserGroupResponse() {
        }
        
        public GetUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveUserGroupResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserGroup Response;
        
        public SaveUserGroupResponse() {
        }
        
        public SaveUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllUserGroupsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAllUserGroupsResponse : SoWcfResponse {
        
        /// <summary>
        /// The array reference given to the constructor is stored as is, so changes the caller
        /// makes to it afterwards show in this response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserGroup[] Response;
        
        public GetAllUserGroupsResponse() {
        }
        
        public GetAllUserGroupsResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateUserGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateUserGroupResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserGroup Response;
        
        public CreateUserGroupResponse() {
        }
        
        public CreateUserGroupResponse(SoTimeZoneHeader timeZone, UserGroup response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Like the other bodiless responses, deletion returns nothing beyond what SoWcfResponse
    /// carries.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteUserGroupResponse : SoWcfResponse {
        
        public DeleteUserGroupResponse() {
        }
        
        public DeleteUserGroupResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    /// <summary>
    /// Shares its UserGroup[] body type with GetAllUserGroupsResponse, and only the wrapper name
    /// tells the two apart in the message.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserGroupListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserGroupListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserGroup[] Response;
        
        public GetUserGroupListResponse() {
        }
        
        public GetUserGroupListResponse(SoTimeZoneHeader timeZone, UserGroup[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserInfoResponse : SoWcfResponse {
        
        /// <summary>
        /// Like every body member here, this one sits in the Services87 namespace at Order 0. A
        /// different namespace would stop the field from matching the element the other side
        /// writes.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserInfo Response;
        
        public GetUserInfoResponse() {
        }
        
        /// <summary>
        /// Stores the given UserInfo as is, so passing null yields a response whose body member is
        /// null.
        /// </summary>
        public GetUserInfoResponse(SoTimeZoneHeader timeZone, UserInfo response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserInfoListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserInfoListResponse : SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public UserInfo[] Response;
        
        public GetUserInfoListResponse() {
        }
        
        /// <summary>
        /// Stores the array reference without copying, and a null array and an empty one both pass
        /// through unchanged.
        /// </summary>
        public GetUserInfoListResponse(SoTimeZoneHeader timeZone, UserInfo[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
