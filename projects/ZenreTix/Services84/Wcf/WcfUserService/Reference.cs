/*
 * Defines the request messages for role data rights, finding roles by functional right, reading,
 * saving and deleting users, handling untrusted credentials, and creating external users. Each
 * class is a wrapped WCF message contract: its public fields become child elements of one wrapper
 * element named by WrapperName, all in the same XML namespace, written in ascending Order. Every
 * class derives from SoWcfAuthenticatedRequest and has a parameterless constructor and one that
 * passes credentials and time zone to the base. Classes with body fields also have a constructor
 * that fills every field. Because the classes are partial, more members can be declared elsewhere
 * without editing these declarations.
 */
namespace ZenreTix.Services84.Wcf.WcfUserService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDataRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SetDataRightRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order sets each field's position inside the SetDataRight wrapper, from 0 to 3 here.
        /// Changing or swapping an Order value changes the element sequence on the wire, and the
        /// receiving side has to expect that same layout. An unset RoleId is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string TableName;
        
        /// <summary>
        /// Sent as the third element. RoleRelationToOwner is not declared in this file, so its
        /// allowed values come from that declaration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public RoleRelationToOwner RelationToOwner;
        
        /// <summary>
        /// Only the Set request carries a value. GetDataRightRequest and GetDataRightsRequest below
        /// reuse the leading fields with the same Order numbers but have no value element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public string DataRightValue;
        
        /// <summary>
        /// Sets no fields, so RoleId is 0, TableName and DataRightValue are null, and
        /// RelationToOwner is that type's default. The implicit base call uses
        /// SoWcfAuthenticatedRequest's parameterless constructor.
        /// </summary>
        public SetDataRightRequest() {
        }
        
        /// <summary>
        /// Fills only what the base constructor takes. The four body fields keep their defaults
        /// until they are assigned, so a request sent without assigning them carries 0 and nulls.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Runs the base constructor first and then copies each argument into its field. No
        /// argument is checked, so a null tableName or a negative roleId is stored and sent as
        /// given.
        /// </summary>
        public SetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner, string dataRightValue) : 
                base(soCredentials, timeZone) {
            this.RoleId = roleId;
            this.TableName = tableName;
            this.RelationToOwner = relationToOwner;
            this.DataRightValue = dataRightValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDataRightRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Uses the same first three elements and Order values as SetDataRightRequest, but inside a
        /// GetDataRight wrapper, so the two messages differ on the wire only by wrapper name and
        /// the missing value element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string TableName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public RoleRelationToOwner RelationToOwner;
        
        /// <summary>
        /// Leaves RoleId at 0, TableName at null, and RelationToOwner at its default.
        /// </summary>
        public GetDataRightRequest() {
        }
        
        /// <summary>
        /// Body fields stay at their defaults until they are assigned after construction.
        /// </summary>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The parameter order matches the Order values 0, 1 and 2, which makes it easy to check
        /// against the field declarations.
        /// </summary>
        public GetDataRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName, RoleRelationToOwner relationToOwner) : 
                base(soCredentials, timeZone) {
            this.RoleId = roleId;
            this.TableName = tableName;
            this.RelationToOwner = relationToOwner;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDataRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetDataRightsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Has only the role and the table and no relation element. The wrapper is GetDataRights,
        /// in plural.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int RoleId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string TableName;
        
        /// <summary>
        /// Leaves RoleId at 0 and TableName at null.
        /// </summary>
        public GetDataRightsRequest() {
        }
        
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores roleId and tableName unchanged after the base constructor has run.
        /// </summary>
        public GetDataRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId, string tableName) : 
                base(soCredentials, timeZone) {
            this.RoleId = roleId;
            this.TableName = tableName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntityFromType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateDefaultRoleEntityFromTypeRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body element in this message. Left unset, it holds the default value of
        /// RoleType.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public RoleType Type;
        
        /// <summary>
        /// Type keeps its default value and the base's parameterless constructor supplies the rest.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeRequest() {
        }
        
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The single argument becomes the whole body of the CreateDefaultRoleEntityFromType
        /// wrapper.
        /// </summary>
        public CreateDefaultRoleEntityFromTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleType type) : 
                base(soCredentials, timeZone) {
            this.Type = type;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithFunctionalRight", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindRolesWithFunctionalRightRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Holds one name as a plain string. The wrapper below with the plural name carries an
        /// array of names in its place.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string FunctionalRightName;
        
        /// <summary>
        /// FunctionalRightName stays null until it is assigned.
        /// </summary>
        public FindRolesWithFunctionalRightRequest() {
        }
        
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the name as given, with no trimming and no null check.
        /// </summary>
        public FindRolesWithFunctionalRightRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string functionalRightName) : 
                base(soCredentials, timeZone) {
            this.FunctionalRightName = functionalRightName;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithFunctionalRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindRolesWithFunctionalRightsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Arrays are reference types and the constructor assigns the reference without copying it.
        /// If the caller changes an entry in its array before the request is serialized, the
        /// changed entry is what gets sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] FunctionalRightNames;
        
        /// <summary>
        /// Leaves FunctionalRightNames null. A null array and an empty array are different values,
        /// and this contract passes whichever one is set.
        /// </summary>
        public FindRolesWithFunctionalRightsRequest() {
        }
        
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The same array instance is shared with the caller after this assignment.
        /// </summary>
        public FindRolesWithFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames) : 
                base(soCredentials, timeZone) {
            this.FunctionalRightNames = functionalRightNames;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="FindRolesWithoutFunctionalRights", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class FindRolesWithoutFunctionalRightsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Has the same shape as FindRolesWithFunctionalRightsRequest. Only WrapperName tells the
        /// two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string[] FunctionalRightNames;
        
        /// <summary>
        /// FunctionalRightNames starts out null.
        /// </summary>
        public FindRolesWithoutFunctionalRightsRequest() {
        }
        
        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the caller's array reference, so later edits to that array show up here.
        /// </summary>
        public FindRolesWithoutFunctionalRightsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] functionalRightNames) : 
                base(soCredentials, timeZone) {
            this.FunctionalRightNames = functionalRightNames;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUserRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// An int key. If it is not assigned, 0 is sent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int UserId;
        
        public GetUserRequest() {
        }
        
        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies userId into the only body field.
        /// </summary>
        public GetUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userId) : 
                base(soCredentials, timeZone) {
            this.UserId = userId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUserFromNameRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Identifies the user by name instead of by the numeric id that GetUserRequest uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string UserName;
        
        public GetUserFromNameRequest() {
        }
        
        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores userName unchanged. Case and whitespace are passed through as given.
        /// </summary>
        public GetUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName) : 
                base(soCredentials, timeZone) {
            this.UserName = userName;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveUserFromNameRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The name comes first at Order 0, and the User object follows at Order 1 inside the
        /// SaveUserFromName wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string UserName;
        
        /// <summary>
        /// The field and its type share the name User. Inside this class, the bare identifier User
        /// refers to the field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public User User;
        
        /// <summary>
        /// Both body fields start out null.
        /// </summary>
        public SaveUserFromNameRequest() {
        }
        
        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the given User reference without copying it, so changes made to that object
        /// before sending are included.
        /// </summary>
        public SaveUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName, User user) : 
                base(soCredentials, timeZone) {
            this.UserName = userName;
            this.User = user;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserFromName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class DeleteUserFromNameRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The name is the only body element of the DeleteUserFromName wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string UserName;
        
        public DeleteUserFromNameRequest() {
        }
        
        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores userName as given. An empty or null name is not rejected here.
        /// </summary>
        public DeleteUserFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string userName) : 
                base(soCredentials, timeZone) {
            this.UserName = userName;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCredentialTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetCredentialTypesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Has no body members, so the GetCredentialTypes wrapper element is sent empty, and the
        /// request holds only what the base class holds.
        /// </summary>
        public GetCredentialTypesRequest() {
        }
        
        /// <summary>
        /// This is the only constructor that supplies credentials and time zone, because the class
        /// has no body fields to fill.
        /// </summary>
        public GetCredentialTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The string Type comes before the Credentials object in the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;

        /// <summary>
        /// UntrustedCredentials is declared in another file. This field is only a reference to such
        /// an object and is written as the second element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public UntrustedCredentials Credentials;

        /// <summary>
        /// Type and Credentials both start out null.
        /// </summary>
        public SaveUntrustedCredentialsRequest() {
        }
        
        public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both references directly. The credentials object is shared with the caller and
        /// is not copied.
        /// </summary>
        public SaveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, UntrustedCredentials credentials) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.Credentials = credentials;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUntrustedCredentialsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The only body element. It uses the same Type string as the save and remove requests.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;
        
        public GetUntrustedCredentialsRequest() {
        }
        
        public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores type as given.
        /// </summary>
        public GetUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type) : 
                base(soCredentials, timeZone) {
            this.Type = type;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// AssociateId takes Order 0 and pushes Type to Order 1. In GetUntrustedCredentialsRequest,
        /// Type itself is at Order 0, so the field orders of these two messages do not line up.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Type;
        
        /// <summary>
        /// AssociateId starts at 0 and Type at null.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest() {
        }
        
        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Parameters follow the Order values of the fields: associateId, then type.
        /// </summary>
        public GetUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class SaveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// The element order is AssociateId, Type, Credentials. This adds the associate key in
        /// front of the layout of SaveUntrustedCredentialsRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public UntrustedCredentials Credentials;
        
        /// <summary>
        /// Leaves AssociateId at 0, and both references null.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest() {
        }
        
        public SaveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Copies all three arguments. The credentials object is stored by reference, not copied.
        /// </summary>
        public SaveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, UntrustedCredentials credentials) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.Credentials = credentials;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentials", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RemoveUntrustedCredentialsRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Type and PublicValue are strings, written in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string PublicValue;
        
        /// <summary>
        /// Both strings start out null.
        /// </summary>
        public RemoveUntrustedCredentialsRequest() {
        }
        
        public RemoveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores type and publicValue as given, with no check on either one.
        /// </summary>
        public RemoveUntrustedCredentialsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string type, string publicValue) : 
                base(soCredentials, timeZone) {
            this.Type = type;
            this.PublicValue = publicValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveUntrustedCredentialsForAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class RemoveUntrustedCredentialsForAssociateRequest : SoWcfAuthenticatedRequest {

        /// <summary>
        /// As with the get and save variants, the associate key comes first and shifts Type and
        /// PublicValue to Orders 1 and 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int AssociateId;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string Type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string PublicValue;
        
        /// <summary>
        /// AssociateId starts at 0, and the strings start out null.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest() {
        }
        
        public RemoveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The argument order matches Orders 0, 1 and 2 of the fields.
        /// </summary>
        public RemoveUntrustedCredentialsForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string type, string publicValue) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
            this.Type = type;
            this.PublicValue = publicValue;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateExternalUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class CreateExternalUserRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This request has five body elements, the most in this file. Their order is PersonId,
        /// UserName, Password, RoleId, IsActive.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int PersonId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string UserName;
        
        /// <summary>
        /// Password is an ordinary string field, written as the third element of the body like any
        /// other field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public int RoleId;
        
        /// <summary>
        /// A bool defaults to false. A request built with either of the shorter constructors and
        /// sent without setting this field carries IsActive as false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public bool IsActive;
        
        /// <summary>
        /// All five fields start at their defaults: 0, null, null, 0 and false.
        /// </summary>
        public CreateExternalUserRequest() {
        }
        
        public CreateExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// The parameter order follows Orders 0 to 4. Each value is stored unchanged after the base
        /// constructor has received the credentials and time zone.
        /// </summary>
        public CreateExternalUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string userName, string password, int roleId, bool isActive) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.UserName = userName;
            this.Password = password;
            this.RoleId = roleId;
            this.IsActive = isActive;
        }
    }
}
