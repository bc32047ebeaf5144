/*
 * Declares the request message contracts for a set of user and credential operations. Each class
 * stands for one operation and holds that operation's body fields as public fields. Every class
 * has three constructors: an empty one, one that passes a credentials header and a time-zone
 * header to the shared authenticated base request, and one that also fills every body field. WCF
 * writes each request as one wrapper element named after the operation, and puts the body fields
 * inside it in ascending Order, all under the same XML namespace. The classes hold no logic and
 * share no state; constructors only forward headers and copy arguments.
 */
namespace ZenreTix.Services86.Wcf.WcfUserService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveUntrustedCredentialsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// With IsWrapped=true, body members are written as child elements of the
        /// SaveUntrustedCredentials wrapper, sorted by Order, so Type comes before Credentials.
        /// Changing an Order value or the namespace string changes the XML the service has to
        /// accept.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public ZenreTix.Services86.UntrustedCredentials Credentials;
        
        /// <summary>
        /// Implicitly calls the base type's parameterless constructor, so that constructor must
        /// exist. Type and Credentials stay null, and no header is passed in; the caller sets all
        /// of them before sending.
        /// </summary>
        public SaveUntrustedCredentialsRequest() {
        }
        
        /// <summary>
        /// Passes only the two headers to the base. Type and Credentials keep their defaults (null)
        /// until they are assigned.
        /// </summary>
        public SaveUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The base constructor runs first with the headers, then both body fields are copied
        /// exactly as given. Neither argument is checked, so null is stored as null.
        /// </summary>
        public SaveUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type, ZenreTix.Services86.UntrustedCredentials credentials) : 
                base(soCredentials, timeZone) {
            // Type is a free string with no validation here; the service decides which values it
            // accepts.
            this.Type = type;
            this.Credentials = credentials;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUntrustedCredentialsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, so the GetUntrustedCredentials wrapper contains a single
        /// child element at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        /// <summary>
        /// Leaves Type null and calls the base parameterless constructor implicitly.
        /// </summary>
        public GetUntrustedCredentialsRequest() {
        }
        
        /// <summary>
        /// Sets the headers only; Type stays null until it is assigned.
        /// </summary>
        public GetUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Matches the two-argument form and also copies the type string without checking it.
        /// </summary>
        public GetUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type) : 
                base(soCredentials, timeZone) {
            this.Type = type;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUntrustedCredentialsForAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same operation as GetUntrustedCredentials, with the associate id placed first at Order 0
        /// and Type moved to Order 1. An int cannot be null, so a request built without this
        /// argument sends AssociateId 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Type;
        
        /// <summary>
        /// AssociateId is 0 and Type is null until set.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest() {
        }
        
        /// <summary>
        /// Only the headers reach the base; AssociateId stays 0 and Type stays null.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Arguments are copied in the same sequence as their Order values: associateId first (0),
        /// then type (1).
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string type) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveUntrustedCredentialsForAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same layout as SaveUntrustedCredentials, with AssociateId added at Order 0. That shifts
        /// Type to 1 and Credentials to 2, so the wire sequence is AssociateId, Type, Credentials.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public ZenreTix.Services86.UntrustedCredentials Credentials;
        
        /// <summary>
        /// All three body fields keep their defaults: 0 for AssociateId, null for the others.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest() {
        }
        
        /// <summary>
        /// Headers only; the body fields stay 0, null and null until assigned.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the three body arguments unchanged after the base has taken the headers. Example:
        /// (h, tz, 42, "x", c) yields AssociateId 42, Type "x", Credentials c.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string type, ZenreTix.Services86.UntrustedCredentials credentials) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.Credentials = credentials;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveUntrustedCredentialsRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Type at Order 0 and PublicValue at Order 1. Both are plain strings, and nothing here
        /// requires either to be non-empty.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string PublicValue;
        
        /// <summary>
        /// Both strings stay null until they are set.
        /// </summary>
        public RemoveUntrustedCredentialsRequest() {
        }
        
        /// <summary>
        /// Passes the headers; Type and PublicValue stay null.
        /// </summary>
        public RemoveUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies type and publicValue as given after the base constructor has run.
        /// </summary>
        public RemoveUntrustedCredentialsRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string type, string publicValue) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.PublicValue = publicValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RemoveUntrustedCredentialsForAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same as RemoveUntrustedCredentials with AssociateId added at Order 0, so the wrapper
        /// holds AssociateId, Type and PublicValue in that sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string PublicValue;
        
        /// <summary>
        /// AssociateId defaults to 0 and both strings to null.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest() {
        }
        
        /// <summary>
        /// Headers only; the body fields keep their defaults.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies all three body arguments unchanged after the base has taken the headers.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string type, string publicValue) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PublicValue = publicValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateExternalUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// First of five body members, ordered 0 to 4 as PersonId, UserName, Password, RoleId,
        /// IsActive. RoleId precedes IsActive here, while SetExternalUserInfo places IsActive
        /// before RoleId, so the two layouts cannot be copied between classes without reordering
        /// the wire elements.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string UserName;
        
        /// <summary>
        /// Password is an ordinary body string; this class neither transforms nor checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public int RoleId;
        
        /// <summary>
        /// A bool defaults to false, so a request built without the full constructor sends IsActive
        /// false unless it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public bool IsActive;
        
        /// <summary>
        /// PersonId and RoleId are 0, UserName and Password are null, and IsActive is false until
        /// assigned.
        /// </summary>
        public CreateExternalUserRequest() {
        }
        
        /// <summary>
        /// Passes the headers only; the five body fields keep their defaults.
        /// </summary>
        public CreateExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameter order matches the Order values, so argument n fills the member with Order n-1
        /// among the body fields. No argument is checked.
        /// </summary>
        public CreateExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int personId, string userName, string password, int roleId, bool isActive) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.UserName = userName;
            this.Password = password;
            this.RoleId = roleId;
            this.IsActive = isActive;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteExternalUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteExternalUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The associate id is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// AssociateId is 0 until it is set.
        /// </summary>
        public DeleteExternalUserRequest() {
        }
        
        /// <summary>
        /// Headers only; AssociateId stays 0.
        /// </summary>
        public DeleteExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the associate id after the base has taken the headers.
        /// </summary>
        public DeleteExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetExternalUserInfo", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetExternalUserInfoRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Six body members, ordered 0 to 5 as AssociateId, UserName, Password, IsActive, RoleId,
        /// ExternalUserInfoModification. Compared with CreateExternalUser, IsActive and RoleId swap
        /// positions and a modification object is added last.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string UserName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public bool IsActive;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public int RoleId;
        
        /// <summary>
        /// The type is defined outside this class; it is copied by reference like the other fields,
        /// and its content is not inspected here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public ZenreTix.Services86.ExternalUserInfoModification ExternalUserInfoModification;
        
        /// <summary>
        /// All six body fields keep their defaults: 0, null, null, false, 0 and null.
        /// </summary>
        public SetExternalUserInfoRequest() {
        }
        
        /// <summary>
        /// Headers only; the body fields stay at their defaults.
        /// </summary>
        public SetExternalUserInfoRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters follow the Order sequence, with isActive before roleId. Swapping those two
        /// arguments compiles without error whenever the types differ, so keep the bool and int
        /// positions straight.
        /// </summary>
        public SetExternalUserInfoRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string userName, string password, bool isActive, int roleId, ZenreTix.Services86.ExternalUserInfoModification externalUserInfoModification) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.UserName = userName;
            this.Password = password;
            this.IsActive = isActive;
            this.RoleId = roleId;
            this.ExternalUserInfoModification = externalUserInfoModification;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateNewPasswordForExternalUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateNewPasswordForExternalUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Identifies the user by a string name rather than an int id; it is the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string AssociateName;
        
        /// <summary>
        /// AssociateName stays null until set.
        /// </summary>
        public GenerateNewPasswordForExternalUserRequest() {
        }
        
        /// <summary>
        /// Headers only; AssociateName stays null.
        /// </summary>
        public GenerateNewPasswordForExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the name without checking it.
        /// </summary>
        public GenerateNewPasswordForExternalUserRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string associateName) : 
                base(soCredentials, timeZone) {
            this.AssociateName = associateName;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CanChangePassword", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CanChangePasswordRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Single body member. With the two-argument constructor the request carries AssociateId 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        /// <summary>
        /// AssociateId defaults to 0.
        /// </summary>
        public CanChangePasswordRequest() {
        }
        
        /// <summary>
        /// Headers only; AssociateId stays 0.
        /// </summary>
        public CanChangePasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the id after the base has taken the headers.
        /// </summary>
        public CanChangePasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePassword", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ChangePasswordRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Three body members in the sequence AssociateId, OldPassword, NewPassword.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string OldPassword;
        
        /// <summary>
        /// Nothing here compares NewPassword with OldPassword or checks either one; the class only
        /// carries the strings.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string NewPassword;
        
        /// <summary>
        /// The id is 0 and both password strings are null until set.
        /// </summary>
        public ChangePasswordRequest() {
        }
        
        /// <summary>
        /// Headers only; the body fields keep their defaults.
        /// </summary>
        public ChangePasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies oldPassword and newPassword into separate fields in that sequence. Swapping the
        /// two string arguments compiles, because both are strings.
        /// </summary>
        public ChangePasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string oldPassword, string newPassword) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.OldPassword = oldPassword;
            this.NewPassword = newPassword;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserFromPersonIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The person id is the only body member of this lookup request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
        
        /// <summary>
        /// PersonId defaults to 0.
        /// </summary>
        public GetUserFromPersonIdRequest() {
        }
        
        /// <summary>
        /// Headers only; PersonId stays 0.
        /// </summary>
        public GetUserFromPersonIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the id after the base has taken the headers.
        /// </summary>
        public GetUserFromPersonIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserTypeAndPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultUserFromUserTypeAndPersonIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// UserType at Order 0 comes before PersonId at Order 1 inside the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.UserType UserType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int PersonId;
        
        /// <summary>
        /// Both body fields keep their type defaults until assigned.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest() {
        }
        
        /// <summary>
        /// Headers only; UserType and PersonId stay at their defaults.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies userType and personId in the same sequence as their Order values.
        /// </summary>
        public CreateDefaultUserFromUserTypeAndPersonIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.UserType userType, int personId) : 
                base(soCredentials, timeZone) {
            this.UserType = userType;
            this.PersonId = personId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserFromUserType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultUserFromUserTypeRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Same as CreateDefaultUserFromUserTypeAndPersonId without the person id, so UserType is
        /// the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ZenreTix.Services86.UserType UserType;
        
        /// <summary>
        /// UserType keeps its type default until it is set.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest() {
        }
        
        /// <summary>
        /// Headers only; UserType stays at its default.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies userType after the base has taken the headers.
        /// </summary>
        public CreateDefaultUserFromUserTypeRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.UserType userType) : 
                base(soCredentials, timeZone) {
            this.UserType = userType;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromEjUserId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetUserFromEjUserIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body member, an int; the name is used as it stands.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int EjUserId;
        
        /// <summary>
        /// EjUserId defaults to 0.
        /// </summary>
        public GetUserFromEjUserIdRequest() {
        }
        
        /// <summary>
        /// Headers only; EjUserId stays 0.
        /// </summary>
        public GetUserFromEjUserIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the id after the base has taken the headers.
        /// </summary>
        public GetUserFromEjUserIdRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int ejUserId) : 
                base(soCredentials, timeZone) {
            this.EjUserId = ejUserId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPasswordFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPasswordFromNameRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Targets the user by name, with AssociateName at Order 0 and Password at Order 1.
        /// SetPassword targets the user by int id instead.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string AssociateName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Password;
        
        /// <summary>
        /// Both strings stay null until assigned.
        /// </summary>
        public SetPasswordFromNameRequest() {
        }
        
        /// <summary>
        /// Headers only; AssociateName and Password stay null.
        /// </summary>
        public SetPasswordFromNameRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the name and password unchanged. Both are strings, so swapped arguments compile
        /// without error.
        /// </summary>
        public SetPasswordFromNameRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string associateName, string password) : 
                base(soCredentials, timeZone) {
            this.AssociateName = associateName;
            this.Password = password;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPassword", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPasswordRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Id-based counterpart of SetPasswordFromName: AssociateId at Order 0, Password at Order
        /// 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Password;
        
        /// <summary>
        /// AssociateId is 0 and Password is null until set.
        /// </summary>
        public SetPasswordRequest() {
        }
        
        /// <summary>
        /// Headers only; the body fields keep their defaults.
        /// </summary>
        public SetPasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies the id and password after the base has taken the headers, with no validation of
        /// either.
        /// </summary>
        public SetPasswordRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int associateId, string password) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Password = password;
        }
    }
}
