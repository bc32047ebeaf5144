/*
 * Defines the wrapped request messages for three audience layout operations: creating a default
 * entity, saving one, and deleting one by id. Each class derives from SoWcfAuthenticatedRequest
 * and passes the credentials and time-zone headers it receives straight to that base. It then adds
 * at most one body member, in the same service namespace as the wrapper.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfAudienceService
{
    /// <summary>
    /// IsWrapped = true places the body members inside one element named by WrapperName in
    /// WrapperNamespace; this request declares no body members, so the wrapper element alone
    /// identifies the operation.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultAudienceLayoutEntityRequest()
        {
        }

        public CreateDefaultAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "SaveAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public AudienceLayoutEntity AudienceLayoutEntity;

        public SaveAudienceLayoutEntityRequest()
        {
        }

        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AudienceLayoutEntity audienceLayoutEntity) :
                base(soCredentials, timeZone)
        {
            // Stores the given entity reference as the only body element; the two-argument
            // constructor leaves this field null.
            this.AudienceLayoutEntity = audienceLayoutEntity;
        }
    }

    [MessageContract(WrapperName = "DeleteAudienceLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteAudienceLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As a non-nullable Int32 this id defaults to 0, so a request built with the two-argument
        /// constructor sends 0 unless the field is assigned before sending.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public System.Int32 AudienceLayoutEntityId;

        public DeleteAudienceLayoutEntityRequest()
        {
        }

        public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
        
        public DeleteAudienceLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.Int32 audienceLayoutEntityId) : 
                base(soCredentials, timeZone)
        {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
}
