/*
 * Defines the request messages that WCF serializes for the audience layout and
 * configuration-parameter operations of the Services86 endpoint. Each class is a wrapped message
 * contract: its body fields become child elements of one wrapper element named after the
 * operation, in the shared Services86 XML namespace, written in ascending Order. Every class
 * derives from SoWcfAuthenticatedRequest and passes a credentials header and a time zone header to
 * that base. The fields that differ per operation are plain public fields, set either by the
 * constructors or directly by the caller.
 */
namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    /// <summary>
    /// The body of this message has no members, so the CreateDefaultAudienceLayoutEntity wrapper
    /// element is sent empty and the request holds only what its base class keeps from the two
    /// headers.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="CreateDefaultAudienceLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CreateDefaultAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Leaves every field at its default, so a caller using this constructor supplies headers
        /// and body members afterwards, if at all.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityRequest() {
        }
        
        /// <summary>
        /// Both headers go straight to the base constructor; this class adds nothing of its own, so
        /// the base alone decides what is stored.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SaveAudienceLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SaveAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 makes this the first and only element inside the SaveAudienceLayoutEntity
        /// wrapper; the constructor stores the reference it is given without copying or checking
        /// it, so a null entity is passed through unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public AudienceLayoutEntity AudienceLayoutEntity;
        
        public SaveAudienceLayoutEntityRequest() {
        }
        
        public SaveAudienceLayoutEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public SaveAudienceLayoutEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, AudienceLayoutEntity audienceLayoutEntity) : 
                base(soCredentials, timeZone) {
            this.AudienceLayoutEntity = audienceLayoutEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="DeleteAudienceLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class DeleteAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is a value type, so a request built with the parameterless or two-argument
        /// constructor carries 0 here rather than no id at all.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AudienceLayoutEntityId;
        
        public DeleteAudienceLayoutEntityRequest() {
        }
        
        public DeleteAudienceLayoutEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteAudienceLayoutEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int audienceLayoutEntityId) : 
                base(soCredentials, timeZone) {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }

    /// <summary>
    /// The layout name goes first (Order=0) and the parameter object second (Order=1); reordering
    /// these members or changing their namespace changes the XML that the other side of the
    /// contract expects.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="SaveConfigParameter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SaveConfigParameterRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string LayoutName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public AudienceConfigParameter ConfigParameter;
        
        public SaveConfigParameterRequest() {
        }
        
        /// <summary>
        /// Sets only the headers through the base class; LayoutName and ConfigParameter stay null
        /// until assigned.
        /// </summary>
        public SaveConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both body members in the order the message writes them; neither argument is
        /// checked, so null values are sent as supplied.
        /// </summary>
        public SaveConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string layoutName, AudienceConfigParameter configParameter) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ConfigParameter = configParameter;
        }
    }

    /// <summary>
    /// GetConfigParameterValueRequest and GetConfigParameterRequest have the same two body members
    /// with the same names and orders, so only WrapperName tells the two operations apart in the
    /// serialized body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetConfigParameterValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetConfigParameterValueRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string LayoutName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ParameterName;
        
        public GetConfigParameterValueRequest() {
        }
        
        public GetConfigParameterValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetConfigParameterValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string layoutName, string parameterName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }

    /// <summary>
    /// Same body layout as GetConfigParameterValueRequest, layout name then parameter name; the
    /// wrapper element name is the only difference in the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetConfigParameter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetConfigParameterRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string LayoutName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ParameterName;
        
        public GetConfigParameterRequest() {
        }
        
        public GetConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string layoutName, string parameterName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }

    /// <summary>
    /// Identifies the parameter to delete by the same pair, layout name then parameter name, that
    /// the two Get requests above use.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="DeleteConfigParameter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class DeleteConfigParameterRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string LayoutName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string ParameterName;
        
        public DeleteConfigParameterRequest() {
        }
        
        public DeleteConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public DeleteConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string layoutName, string parameterName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }

    /// <summary>
    /// Unlike the requests above, this message has no LayoutName member: its body holds only
    /// ParameterName inside the GetMyConfigParameter wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetMyConfigParameter", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetMyConfigParameterRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ParameterName;
        
        public GetMyConfigParameterRequest() {
        }
        
        public GetMyConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetMyConfigParameterRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string parameterName) : 
                base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
        }
    }

    /// <summary>
    /// The body is identical to GetMyConfigParameterRequest; the two are distinguished in the
    /// message only by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="GetMyConfigParameterValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class GetMyConfigParameterValueRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string ParameterName;
        
        public GetMyConfigParameterValueRequest() {
        }
        
        public GetMyConfigParameterValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets the headers through the base class and stores the parameter name as given; a null
        /// or empty name is not rejected here.
        /// </summary>
        public GetMyConfigParameterValueRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string parameterName) : 
                base(soCredentials, timeZone) {
            this.ParameterName = parameterName;
        }
    }
}
