/*
 * Defines the request messages for push-notification and notification-handling operations, built
 * the same way as the other service requests. Each class is a wrapped message contract whose body
 * members sit under an element named for the operation, derives from SoWcfAuthenticatedRequest,
 * and forwards credentials and time zone to that base. Operations with two body members give them
 * Order 0 and Order 1, which fixes their element order inside the wrapper. Constructors only
 * assign fields and check none of their arguments.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPocketService
{
	/// <summary>
	/// SoapDoc function: GetPushNotificationTagsForDevice
	/// </summary>
	[MessageContract(WrapperName="GetPushNotificationTagsForDevice",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class GetPushNotificationTagsForDeviceRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// String body member, null until assigned, and stored without validation.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.String DeviceIdentifier;

		public GetPushNotificationTagsForDeviceRequest() {}

		/// <summary>
		/// DeviceIdentifier stays null after this constructor.
		/// </summary>
		public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetPushNotificationTagsForDeviceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.String deviceIdentifier
			)
			: base(soCredentials, timeZone)
		{
			this.DeviceIdentifier = deviceIdentifier;
		}
	}

	/// <summary>
	/// SoapDoc function: SendPushNotification
	/// </summary>
	[MessageContract(WrapperName="SendPushNotification",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class SendPushNotificationRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Order 0 writes this array before Message (Order 1). For example, ids {5, 7} appear as
		/// the first child of the SendPushNotification wrapper, followed by the message element.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  System.Int32[] AssociateIds;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=1)]
		public  PocketNotificationMessage Message;

		/// <summary>
		/// Leaves both AssociateIds and Message null.
		/// </summary>
		public SendPushNotificationRequest() {}

		public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SendPushNotificationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, System.Int32[] associateIds
			, PocketNotificationMessage message
			)
			: base(soCredentials, timeZone)
		{
			// Stores the caller's array reference, so later changes to its elements are carried in
			// the request.
			this.AssociateIds = associateIds;
			// Assigned with no null check, so a null message can accompany a filled id list.
			this.Message = message;
		}
	}

	/// <summary>
	/// SoapDoc function: RunAppointmentAlarmBroker
	/// </summary>
	[MessageContract(WrapperName="RunAppointmentAlarmBroker",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class RunAppointmentAlarmBrokerRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// RunAppointmentAlarmBroker defines no body members, so only the base values exist to set.
		/// </summary>
		public RunAppointmentAlarmBrokerRequest() {}

		public RunAppointmentAlarmBrokerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// SoapDoc function: NotifyUsers
	/// </summary>
	[MessageContract(WrapperName="NotifyUsers",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class NotifyUsersRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Written first (Order 0), before Id.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  NotificationEventType NotificationEventType;

		/// <summary>
		/// Int32 written second (Order 1). It defaults to 0 when not supplied, so the pair then
		/// names event type default and id 0.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=1)]
		public  System.Int32 Id;

		public NotifyUsersRequest() {}

		/// <summary>
		/// Both body fields keep their defaults here: the enum's default value and Id 0.
		/// </summary>
		public NotifyUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public NotifyUsersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, NotificationEventType notificationEventType
			, System.Int32 id
			)
			: base(soCredentials, timeZone)
		{
			this.NotificationEventType = notificationEventType;
			this.Id = id;
		}
	}

	/// <summary>
	/// SoapDoc function: NotificationHandled
	/// </summary>
	[MessageContract(WrapperName="NotificationHandled",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class NotificationHandledRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Same two-field shape and order as the NotifyUsers request; only the wrapper element name
		/// differs.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  NotificationEventType NotificationEventType;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=1)]
		public  System.Int32 Id;

		/// <summary>
		/// Leaves NotificationEventType at its default and Id at 0.
		/// </summary>
		public NotificationHandledRequest() {}

		public NotificationHandledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public NotificationHandledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, NotificationEventType notificationEventType
			, System.Int32 id
			)
			: base(soCredentials, timeZone)
		{
			this.NotificationEventType = notificationEventType;
			this.Id = id;
		}
	}

	/// <summary>
	/// SoapDoc function: NotificationsHandled
	/// </summary>
	[MessageContract(WrapperName="NotificationsHandled",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped=true)]
	public class NotificationsHandledRequest : SoWcfAuthenticatedRequest 
	{
		/// <summary>
		/// Array body member at Order 0. It stays null until assigned, and an empty array is passed
		/// through as given.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88",
			Order=0)]
		public  NotificationEvent[] NotificationEvents;

		public NotificationsHandledRequest() {}

		public NotificationsHandledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public NotificationsHandledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
			, NotificationEvent[] notificationEvents
			)
			: base(soCredentials, timeZone)
		{
			// Stores the caller's array reference, not a copy.
			this.NotificationEvents = notificationEvents;
		}
	}
}
