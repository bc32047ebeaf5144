
/*
 * Defines the wrapped request message for GetCRMUrl. The credentials and time-zone headers go to
 * the authenticated base class, and three body members are serialized inside a GetCRMUrl wrapper
 * element in their Order numbers: SoProtocol, then Currents, then Frameless.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCRMUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetCRMUrlRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 puts this element first inside the wrapper. Renumbering any member changes the
        /// element order the service receives.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string SoProtocol;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Currents;
        
        /// <summary>
        /// A request built with either of the shorter constructors leaves this at false, and false
        /// is still serialized.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public bool Frameless;

        public GetCRMUrlRequest()
        {
        }

        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Copies the three arguments into the body fields exactly as given, so null strings stay
        /// null in the message.
        /// </summary>
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
                string soProtocol, string currents, bool frameless) :
                base(soCredentials,
                        timeZone)
        {
            this.SoProtocol = soProtocol;
            this.Currents = currents;
            this.Frameless = frameless;
        }
    }
}
