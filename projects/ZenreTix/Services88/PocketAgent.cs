/*
 * Passes startup data, push notification device and tag calls, and notification events on to the
 * inner IPocketAgent held by AgentBase. Device info, messages, event types and events are
 * converted inward, and startup data and device lists are converted outward. Associate ids, device
 * identifiers and tag strings pass unconverted. No fields are declared, so calls share nothing
 * here.
 */
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services88;

public class PocketAgent : AgentBase<ZenreTix.CRM.Services.IPocketAgent>, IPocketAgent
{
   public PocketStartupData GetPocketStartupData(System.String[] tables, System.DateTime currentClientTime)
   {
      // The table names and client time are sent as given; only the startup data that comes back
      // is mapped.
      return PocketStartupDataConverter.ToServices88(InnerAgent.GetPocketStartupData(tables, currentClientTime));
   }
   public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
   {
      InnerAgent.RegisterDeviceForPushNotification(PocketDeviceInfoConverter.FromServices88(deviceInfo));
   }
   public PocketDeviceInfo[] GetRegisteredDevices(System.Int32 associateId)
   {
      return PocketDeviceInfoConverter.ToServices88(InnerAgent.GetRegisteredDevices(associateId));
   }
   public void SetPushNotificationTagsForDevice(System.String deviceIdentifier, System.String tags)
   {
      // Tags are a single string per device here and per associate below, with no parsing on this
      // side.
      InnerAgent.SetPushNotificationTagsForDevice(deviceIdentifier, tags);
   }
   public void SetPushNotificationTagsForUser(System.Int32 associateId, System.String tags)
   {
      InnerAgent.SetPushNotificationTagsForUser(associateId, tags);
   }
   public System.String GetPushNotificationTagsForDevice(System.String deviceIdentifier)
   {
      return InnerAgent.GetPushNotificationTagsForDevice(deviceIdentifier);
   }
   public void SendPushNotification(System.Int32[] associateIds, PocketNotificationMessage message)
   {
      InnerAgent.SendPushNotification(associateIds, PocketNotificationMessageConverter.FromServices88(message));
   }
   public void RunAppointmentAlarmBroker()
   {
      // Takes no arguments and returns nothing, so all of its work happens in the inner agent.
      InnerAgent.RunAppointmentAlarmBroker();
   }
   public void NotifyUsers(NotificationEventType notificationEventType, System.Int32 id)
   {
      // The event type is converted while the id passes through. NotificationHandled below uses
      // the same pair of arguments.
      InnerAgent.NotifyUsers(NotificationEventTypeConverter.FromServices88(notificationEventType), id);
   }
   public void NotificationHandled(NotificationEventType notificationEventType, System.Int32 id)
   {
      InnerAgent.NotificationHandled(NotificationEventTypeConverter.FromServices88(notificationEventType), id);
   }
   public void NotificationsHandled(NotificationEvent[] notificationEvents)
   {
      // This handles many events at once, where NotificationHandled above takes one type and one
      // id. The array goes through NotificationEventConverter.
      InnerAgent.NotificationsHandled(NotificationEventConverter.FromServices88(notificationEvents));
   }
}
