/*
 * Declares three wrapped WCF request messages for the pocket service. Each class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time-zone headers to that base through
 * its constructors. Its own arguments travel as ordered body members inside a wrapper element that
 * is named after the operation and sits in the shared Services85 namespace. Every class has the
 * same three constructors: an empty one, one that takes only the two headers, and one that also
 * fills every body member.
 */
namespace ZenreTix.Services85.Wcf.WcfPocketService {
    /// <summary>
    /// Because IsWrapped=true, Tables and CurrentClientTime are written inside a single
    /// GetPocketStartupData element, so the wrapper name and namespace must match what the other
    /// side reads.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPocketStartupData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetPocketStartupDataRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string[] Tables;
        
        /// <summary>
        /// Order=1 places the client time after Tables in the body, so changing either Order value
        /// changes the element order on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public System.DateTime CurrentClientTime;
        
        /// <summary>
        /// Leaves Tables null and CurrentClientTime at DateTime.MinValue until they are assigned.
        /// </summary>
        public GetPocketStartupDataRequest() {
        }
        
        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetPocketStartupDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] tables, System.DateTime currentClientTime) : 
                base(soCredentials, timeZone) {
            this.Tables = tables;
            this.CurrentClientTime = currentClientTime;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterDeviceForPushNotification", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class RegisterDeviceForPushNotificationRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// DeviceInfo is a single complex body member, and it stays null unless the three-argument
        /// constructor or the caller sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PocketDeviceInfo DeviceInfo;
        
        public RegisterDeviceForPushNotificationRequest() {
        }
        
        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public RegisterDeviceForPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PocketDeviceInfo deviceInfo) : 
                base(soCredentials, timeZone) {
            this.DeviceInfo = deviceInfo;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegisteredDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetRegisteredDevicesRequest : SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// AssociateId is an int, so when it is left unset it is sent as 0 rather than being left
        /// out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;
        
        public GetRegisteredDevicesRequest() {
        }
        
        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetRegisteredDevicesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : 
                base(soCredentials, timeZone) {
            this.AssociateId = associateId;
        }
    }
}
