/*
 * Defines reply messages for user and credential operations. Each class wraps at most one result
 * in a named wrapper element in the Services88 namespace. It forwards the time-zone header to
 * SoWcfResponse and keeps a parameterless constructor for the message reader. Every CreateDefault
 * reply marks Response IsNullable, so a null entity goes out as an explicit nil element. The Save
 * replies carry no such setting, so under XmlSerializer a null is simply left out.
 * DeleteServiceAuthResponse has no body member.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService {

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultRoleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// IsNullable=true keeps a RoleEntity element in the message even when the value is null,
        /// written as xsi:nil. The reader then sees an explicit null rather than a missing element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RoleEntity Response;
        
        public CreateDefaultRoleEntityResponse() {
        }
        
        /// <summary>
        /// The header goes to the base class and the RoleEntity goes into the body. A null entity
        /// is accepted.
        /// </summary>
        public CreateDefaultRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRoleEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveRoleEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// The saved RoleEntity comes back without IsNullable. If the server returns null, the
        /// element is absent from the wrapper under XmlSerializer.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public RoleEntity Response;
        
        public SaveRoleEntityResponse() {
        }
        
        public SaveRoleEntityResponse(SoTimeZoneHeader timeZone, RoleEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultServiceAuthResponse : SoWcfResponse {
        
        /// <summary>
        /// This ServiceAuth reply uses the same nullable rule as the other CreateDefault replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ServiceAuth Response;
        
        public CreateDefaultServiceAuthResponse() {
        }
        
        public CreateDefaultServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveServiceAuthResponse : SoWcfResponse {
        
        /// <summary>
        /// The Save reply returns ServiceAuth without IsNullable. Readers must therefore allow for
        /// a missing element as well as a filled one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ServiceAuth Response;
        
        public SaveServiceAuthResponse() {
        }
        
        public SaveServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteServiceAuthResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class DeleteServiceAuthResponse : SoWcfResponse {
        
        /// <summary>
        /// The delete reply has no body member. Only the header comes back, with no result value.
        /// </summary>
        public DeleteServiceAuthResponse() {
        }
        
        public DeleteServiceAuthResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUntrustedCredentialsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultUntrustedCredentialsResponse : SoWcfResponse {
        
        /// <summary>
        /// UntrustedCredentials is sent as an explicit nil element when null, through IsNullable.
        /// This matches the other CreateDefault replies.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public UntrustedCredentials Response;
        
        public CreateDefaultUntrustedCredentialsResponse() {
        }
        
        public CreateDefaultUntrustedCredentialsResponse(SoTimeZoneHeader timeZone, UntrustedCredentials response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CreateDefaultUserResponse : SoWcfResponse {
        
        /// <summary>
        /// The User result is marked IsNullable, like the other CreateDefault replies. A null user
        /// is written as xsi:nil rather than dropped.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public User Response;
        
        /// <summary>
        /// The parameterless constructor lets the reader create this reply before filling Response.
        /// Without it, the reply cannot be read back.
        /// </summary>
        public CreateDefaultUserResponse() {
        }
        
        /// <summary>
        /// The header is handed to SoWcfResponse before Response is set. Either argument may be
        /// null as far as this constructor is concerned.
        /// </summary>
        public CreateDefaultUserResponse(SoTimeZoneHeader timeZone, User response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
