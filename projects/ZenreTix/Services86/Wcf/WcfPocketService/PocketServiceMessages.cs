/*
 * Defines the wrapped request and reply messages of a service covering mobile startup data,
 * registered devices and push notifications. Each request derives from SoWcfAuthenticatedRequest
 * and each reply from SoWcfResponse, with the reply's WrapperName equal to the request's plus
 * Response, and body fields are written as child elements of that wrapper in ascending Order. The
 * replies for RegisterDeviceForPushNotification, RunAppointmentAlarmBroker, SendPushNotification
 * and both SetPushNotificationTags operations declare no body members of their own. Device
 * identifiers and tags travel as plain strings, and the same PocketDeviceInfo type is used both to
 * register a device and to list registered ones.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfPocketService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPocketStartupData", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPocketStartupDataRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Names of the requested tables, written first at Order 0; the array is null unless
        /// assigned, and an empty array is a different value from null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Tables;

        /// <summary>
        /// Second body element at Order 1; as a DateTime field it is DateTime.MinValue until set,
        /// so a caller that skips it still sends a timestamp.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public System.DateTime CurrentClientTime;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPocketStartupDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPocketStartupDataResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The whole startup payload comes back as one PocketStartupData object rather than one
        /// field per requested table.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PocketStartupData Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPushNotificationTagsForDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPushNotificationTagsForDeviceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Device whose tags are read; SetPushNotificationTagsForDeviceRequest uses the same
        /// element name and type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string DeviceIdentifier;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPushNotificationTagsForDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetPushNotificationTagsForDeviceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Tags come back as a single string, the same type the two set operations send in their
        /// Tags field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegisteredDevices", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRegisteredDevicesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Associate whose devices are listed; an int, so 0 is sent if it is never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRegisteredDevicesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetRegisteredDevicesResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Array of PocketDeviceInfo, the same type a device is registered with, so each listed
        /// entry has the shape of a registration.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PocketDeviceInfo[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterDeviceForPushNotification", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegisterDeviceForPushNotificationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Complete device description sent for registration; null unless assigned, and it is the
        /// only body member of this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public PocketDeviceInfo DeviceInfo;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterDeviceForPushNotificationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RegisterDeviceForPushNotificationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RunAppointmentAlarmBroker", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RunAppointmentAlarmBrokerRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="RunAppointmentAlarmBrokerResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class RunAppointmentAlarmBrokerResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendPushNotification", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendPushNotificationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Recipients, written first at Order 0; one Message is sent with all of them, and this
        /// type does not remove duplicate ids from the array.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;

        /// <summary>
        /// Single notification payload shared by every id in AssociateIds, written after them at
        /// Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public PocketNotificationMessage Message;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SendPushNotificationResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SendPushNotificationResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPushNotificationTagsForDevice", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPushNotificationTagsForDeviceRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same element name and type as in GetPushNotificationTagsForDeviceRequest, first in this
        /// wrapper at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string DeviceIdentifier;

        /// <summary>
        /// Tags for the device as one string, written after DeviceIdentifier at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Tags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPushNotificationTagsForDeviceResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPushNotificationTagsForDeviceResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPushNotificationTagsForUser", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPushNotificationTagsForUserRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// User-level counterpart of DeviceIdentifier: the target is chosen by associate id, an int
        /// that is 0 if never set.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// Same single-string form as the device tags, at Order 1 after AssociateId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Tags;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPushNotificationTagsForUserResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetPushNotificationTagsForUserResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
