
/*
 * Defines two wrapped request messages that share the authenticated base class.
 * GetSystemEventEntityRequest carries an integer entity id, and ExistsSystemEventRequest carries a
 * string key. Each exposes the same three constructor forms: no arguments, headers only, and
 * headers plus the body value.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemEventEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetSystemEventEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Keeps its default of 0 unless the three-argument constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SystemEventEntityId;

        public GetSystemEventEntityRequest()
        {
        }

        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        public GetSystemEventEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int systemEventEntityId) :
                base(soCredentials,
                        timeZone)
        {
            this.SystemEventEntityId = systemEventEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ExistsSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ExistsSystemEventRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// The key is sent inside the ExistsSystemEvent wrapper. A null key is stored as null,
        /// because no constructor here checks it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Key;

        public ExistsSystemEventRequest()
        {
        }

        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Copies the key as given after the base constructor has received the headers.
        /// </summary>
        public ExistsSystemEventRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string key) :
                base(soCredentials,
                        timeZone)
        {
            this.Key = key;
        }
    }
}
