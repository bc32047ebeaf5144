/*
 * Defines the wrapped WCF message contracts that carry the replies of time zone, replication and
 * user service operations. Each class derives from SoWcfResponse and has two constructors: a
 * parameterless one that leaves every field at its default, and one that hands a SoTimeZoneHeader
 * to the base constructor and, where the class declares it, stores a single result in the public
 * Response body member. Classes without a Response field put no body member of their own inside
 * the wrapper, so only what the base type adds is sent. Every contract and body member repeats the
 * same wrapper namespace string, so changing it means editing it everywhere.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;


namespace ZenreTix.Services87.Wcf.WcfTimeZoneService {
    using System.Xml.Serialization;

    /// <summary>
    /// With IsWrapped set, WCF puts the body members inside one element named
    /// SetBaseTimeZoneIdResponse in the given namespace, and callers match on that name and
    /// namespace, so renaming either breaks existing clients.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBaseTimeZoneIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetBaseTimeZoneIdResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
                
        /// <summary>
        /// The only body member declared here, written as an element named Response in the same
        /// namespace as the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        
        /// <summary>
        /// Runs the base type's parameterless constructor, so no time zone header is passed and
        /// Response stays false.
        /// </summary>
        public SetBaseTimeZoneIdResponse() {
        }
        
        /// <summary>
        /// The base constructor runs with timeZone before the assignment below, so the header is in
        /// place before the result is stored.
        /// </summary>
        public SetBaseTimeZoneIdResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// The same wrapped layout as the previous contract, but with an int result instead of a bool.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultTimeZonePreferenceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDefaultTimeZonePreferenceResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
                
        /// <summary>
        /// A value type: a reply built with the parameterless constructor carries 0 here, and a
        /// receiver cannot tell that apart from an explicit 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
        
        public GetDefaultTimeZonePreferenceResponse() {
        }
        
        public GetDefaultTimeZonePreferenceResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// This contract declares no body member, so its content comes only from SoWcfResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTimeZonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteTimeZonesResponse : ZenreTix.Services87.Wcf.SoWcfResponse {

        public DeleteTimeZonesResponse() {
        }

        /// <summary>
        /// Passes the header through to the base, which is all this constructor sets.
        /// </summary>
        public DeleteTimeZonesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Another empty-body reply; its only difference from DeleteTimeZonesResponse is the wrapper
    /// name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetActiveTimeZoneRowResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetActiveTimeZoneRowResponse : ZenreTix.Services87.Wcf.SoWcfResponse {

        public SetActiveTimeZoneRowResponse() {
        }

        public SetActiveTimeZoneRowResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}

namespace ZenreTix.Services87.Wcf.WcfReplicationService {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The unqualified SoWcfResponse resolves through the enclosing namespace
    /// ZenreTix.Services87.Wcf, which is the same type that the first group names in full.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultSatelliteResponse : SoWcfResponse {
        
        /// <summary>
        /// IsNullable on XmlElementAttribute affects the XmlSerializer: a null Satellite is written
        /// as an element marked xsi:nil instead of being left out. The Save and Get satellite
        /// contracts below do not set it, so their handling of null differs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public Satellite Response;
        
        public CreateDefaultSatelliteResponse() {
        }

        /// <summary>
        /// Stores the reference as given, and a null response is accepted without a check.
        /// </summary>
        public CreateDefaultSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveSatelliteResponse : SoWcfResponse {
        
        /// <summary>
        /// Without IsNullable, the XmlSerializer writes no element at all when this Satellite is
        /// null, unlike CreateDefaultSatelliteResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Satellite Response;
        
        public SaveSatelliteResponse() {
        }
        
        public SaveSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A wrapper named for the single-area read, carrying one Area.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAreaResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds one Area. The constructor stores whatever it receives, including null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Area Response;
        
        public GetAreaResponse() {
        }

        public GetAreaResponse(SoTimeZoneHeader timeZone, Area response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// An empty-body reply for an operation whose result is carried only by the base type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFreetextSearchEnabledOnAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetFreetextSearchEnabledOnAreaResponse : SoWcfResponse {

        public SetFreetextSearchEnabledOnAreaResponse() {
        }

        public SetFreetextSearchEnabledOnAreaResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAreaListResponse : SoWcfResponse {
        
        /// <summary>
        /// An array member: null and a zero-length array are different values here, and the
        /// constructor passes both through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Area[] Response;
        
        public GetAreaListResponse() {
        }
        
        public GetAreaListResponse(SoTimeZoneHeader timeZone, Area[] response) : 
                base(timeZone) {
            // Keeps the caller's array reference rather than a copy, so changes the caller makes
            // to the array before serialization appear in the reply.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSatelliteResponse : SoWcfResponse {
        
        /// <summary>
        /// Same shape as SaveSatelliteResponse's member, with no nullable marking.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Satellite Response;
        
        public GetSatelliteResponse() {
        }

        public GetSatelliteResponse(SoTimeZoneHeader timeZone, Satellite response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCentralLicenseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetCentralLicenseResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of LicenseOwner, the same element type that SaveCentralLicenseResponse returns,
        /// so a change to that type affects both contracts.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LicenseOwner[] Response;
        
        public GetCentralLicenseResponse() {
        }
        
        public GetCentralLicenseResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : 
                base(timeZone) {
            // Stores the array reference as given. The contract does not copy, filter or check it
            // for null.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCentralLicenseResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveCentralLicenseResponse : SoWcfResponse {
        
        /// <summary>
        /// Mirrors the GetCentralLicenseResponse member, so clients can read the save reply and the
        /// get reply the same way.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public LicenseOwner[] Response;
        
        public SaveCentralLicenseResponse() {
        }
        
        public SaveCentralLicenseResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}

namespace ZenreTix.Services87.Wcf.WcfUserService {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Follows the same pattern as the replication group: the wrapper is named for the operation,
    /// and SoWcfResponse is found through the enclosing namespace.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultServiceAuthResponse : SoWcfResponse {
        
        /// <summary>
        /// Marked nullable like the other CreateDefault members, so under the XmlSerializer a null
        /// ServiceAuth still produces an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceAuth Response;
        
        public CreateDefaultServiceAuthResponse() {
        }

        public CreateDefaultServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveServiceAuthResponse : SoWcfResponse {
        
        /// <summary>
        /// Not marked nullable, unlike the create-default counterpart above.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ServiceAuth Response;
        
        public SaveServiceAuthResponse() {
        }
        
        public SaveServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Only the header given to the second constructor reaches the base, because there is no body
    /// field.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteServiceAuthResponse : SoWcfResponse {

        public DeleteServiceAuthResponse() {
        }

        public DeleteServiceAuthResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultRoleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Nullable marking as on the other CreateDefault members, here applied to a RoleEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RoleEntity Response;
        
        public CreateDefaultRoleEntityResponse() {
        }

        public CreateDefaultRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveRoleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// Plain RoleEntity result with no nullable marking, so a null is left out under the
        /// XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public RoleEntity Response;
        
        public SaveRoleEntityResponse() {
        }
        
        public SaveRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// A create-default reply for UntrustedCredentials. It has no matching save contract in this
    /// group.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUntrustedCredentialsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultUntrustedCredentialsResponse : SoWcfResponse {
        
        /// <summary>
        /// Marked nullable, so under the XmlSerializer a null UntrustedCredentials is sent as an
        /// explicit nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UntrustedCredentials Response;
        
        public CreateDefaultUntrustedCredentialsResponse() {
        }

        public CreateDefaultUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultUserResponse : SoWcfResponse {
        
        /// <summary>
        /// A User result, marked nullable like the other create-default replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public User Response;
        
        public CreateDefaultUserResponse() {
        }

        public CreateDefaultUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveUserResponse : SoWcfResponse {
        
        /// <summary>
        /// Unmarked User result, which differs from CreateDefaultUserResponse in how a null is
        /// written.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public User Response;
        
        public SaveUserResponse() {
        }
        
        public SaveUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUserCommandsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetUserCommandsResponse : SoWcfResponse {
        
        /// <summary>
        /// An array of CustomCommand results. Null and an empty array reach the client as different
        /// values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CustomCommand[] Response;
        
        public GetUserCommandsResponse() {
        }
        
        /// <summary>
        /// The parameter is named commands rather than response, but its value still goes into the
        /// Response field like in the other contracts.
        /// </summary>
        public GetUserCommandsResponse(SoTimeZoneHeader timeZone, CustomCommand[] commands) : 
                base(timeZone) {
            this.Response = commands;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExecuteUserCommandResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class ExecuteUserCommandResponse : SoWcfResponse {
        
        /// <summary>
        /// Holds one CommandResult for the executed command.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CommandResult Response;
        
        public ExecuteUserCommandResponse() {
        }
        
        /// <summary>
        /// Stores commandResult unchanged after the base constructor has taken the header.
        /// </summary>
        public ExecuteUserCommandResponse(SoTimeZoneHeader timeZone, CommandResult commandResult) : 
                base(timeZone) {
            this.Response = commandResult;
        }
    }
    
    /// <summary>
    /// An empty-body reply for user deletion. Like the other empty contracts, it can be built with
    /// or without a header.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteUserResponse : SoWcfResponse {

        public DeleteUserResponse() {
        }

        public DeleteUserResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
