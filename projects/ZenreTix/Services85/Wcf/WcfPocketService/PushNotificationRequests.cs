/*
 * Defines the wrapped WCF request messages for push notification tags and sending. These set tags
 * for a device identifier or an associate id, read the tags for a device, and send one message to
 * a list of associate ids. Each class derives from SoWcfAuthenticatedRequest and hands the
 * credentials and time zone to its base constructor. Each writes its body members in ascending
 * Order inside the element named by WrapperName.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfPocketService {
	[MessageContract(WrapperName="SetPushNotificationTagsForDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string DeviceIdentifier;
		/// <summary>
		/// Tags is a single string rather than a list. These classes apply no format or splitting
		/// to it, so any structure inside it is left to the code that reads it.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Tags;
        public SetPushNotificationTagsForDeviceRequest() { }
        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// The argument order matches the body order: DeviceIdentifier at Order=0 comes before Tags
        /// at Order=1.
        /// </summary>
        public SetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier, string tags) : base(soCredentials,timeZone) {
			this.DeviceIdentifier = deviceIdentifier;
			this.Tags = tags;
        }
	}
	[MessageContract(WrapperName="SetPushNotificationTagsForUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SetPushNotificationTagsForUserRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// AssociateId is an int, so a request built with the header-only constructor targets
		/// associate 0 unless the field is set.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int AssociateId;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Tags;
        public SetPushNotificationTagsForUserRequest() { }
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public SetPushNotificationTagsForUserRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string tags) : base(soCredentials,timeZone) {
			this.AssociateId = associateId;
			this.Tags = tags;
        }
	}
	[MessageContract(WrapperName="GetPushNotificationTagsForDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Only the device identifier is sent; if it is not set it stays null.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string DeviceIdentifier;
        public GetPushNotificationTagsForDeviceRequest() { }
        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string deviceIdentifier) : base(soCredentials,timeZone) {
			this.DeviceIdentifier = deviceIdentifier;
        }
	}
	[MessageContract(WrapperName="SendPushNotification", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SendPushNotificationRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Both members are set together only by the four-argument constructor; otherwise
		/// AssociateIds and Message stay null.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int[] AssociateIds;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public PocketNotificationMessage Message;
        public SendPushNotificationRequest() { }
        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// The array reference is stored as given, not copied. Changes the caller makes to the
        /// array before the message is serialized therefore show up in what is sent. A null or
        /// empty array is not rejected here.
        /// </summary>
        public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, PocketNotificationMessage message) : base(soCredentials,timeZone) {
			this.AssociateIds = associateIds;
			this.Message = message;
        }
	}
}
