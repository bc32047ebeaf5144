
/*
 * Defines the request message for GetCSRegistryValue. Its only body member is the integer Entry
 * inside a GetCSRegistryValue wrapper, and the credentials and time zone are passed to the
 * authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCSRegistryValue", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCSRegistryValueRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// If this request is built with a constructor that takes no entry, the field stays 0 and 0
        /// is sent as the entry.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Entry;

        public GetCSRegistryValueRequest()
        {
        }

        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Stores the entry number unchanged. No range check is made here.
        /// </summary>
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int entry) :
                base(soCredentials,
                        timeZone)
        {
            this.Entry = entry;
        }
    }
}
