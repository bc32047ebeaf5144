
/*
 * Defines the request message for GetWwwUrl. Its one string body member, Client, is serialized
 * inside a GetWwwUrl wrapper, and the credentials and time zone are handed to the authenticated
 * base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWwwUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetWwwUrlRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Client stays null when the request is built with either of the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Client;

        public GetWwwUrlRequest()
        {
        }

        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Assigns the client string as given. An empty or null value is passed on unchanged.
        /// </summary>
        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string client) :
                base(soCredentials,
                        timeZone)
        {
            this.Client = client;
        }
    }
}
