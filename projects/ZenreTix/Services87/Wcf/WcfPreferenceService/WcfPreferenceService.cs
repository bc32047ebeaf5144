/*
 * Defines the WCF message contracts for the preference requests. Each is a wrapped message in the
 * shared Services87 namespace that derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time-zone headers to it. The two create requests carry no body fields. The save
 * and delete requests each carry one body element, set by the three-argument constructor or
 * directly through the public field.
 */
namespace ZenreTix.Services87.Wcf.WcfPreferenceService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreference", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultPreferenceRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// With no body members, the wrapper name alone (CreateDefaultPreference here,
        /// CreateDefaultPreferenceDescription below) distinguishes the operation, and only the
        /// empty and headers-only constructors exist.
        /// </summary>
        public CreateDefaultPreferenceRequest()
        {
        }
        
        public CreateDefaultPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultPreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultPreferenceDescriptionRequest()
        {
        }
        
        public CreateDefaultPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class SavePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The field and its type share the name PreferenceDescription, so inside this class the
        /// name refers to the field. The body element is named after the field and stays null
        /// unless assigned.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public PreferenceDescription PreferenceDescription;
        
        public SavePreferenceDescriptionRequest()
        {
        }
        
        public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceDescription preferenceDescription) : 
                base(soCredentials, timeZone)
        {
            this.PreferenceDescription = preferenceDescription;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePreferenceDescription", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class DeletePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// An int id that holds 0 when the request is built with the empty or headers-only
        /// constructor, so such a request names id 0 rather than leaving the id out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int PreferenceDescriptionId;
        
        public DeletePreferenceDescriptionRequest()
        {
        }
        
        public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionId) : 
                base(soCredentials, timeZone)
        {
            this.PreferenceDescriptionId = preferenceDescriptionId;
        }
    }
}
