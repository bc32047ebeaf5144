/*
 * Forwards mobile startup and push-notification calls to the inner CRM.Services.IPocketAgent.
 * Device info and notification messages are converted inward, startup data and device lists
 * outward. Identifiers, tag strings and associate ids are passed unchanged.
 */
using System;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
  public class PocketAgent : AgentBase<CRM.Services.IPocketAgent>, IPocketAgent
  {
    #region IPocketAgent Members

    public PocketStartupData GetPocketStartupData(string[] tables, DateTime currentClientTime)
    {
      // The table names and client time are forwarded as given; only the startup data returned is
      // converted.
      return InnerAgent.GetPocketStartupData(tables, currentClientTime).ToServices85();
    }

    public void RegisterDeviceForPushNotification(PocketDeviceInfo deviceInfo)
    {
      InnerAgent.RegisterDeviceForPushNotification(deviceInfo.FromServices85());
    }

    public PocketDeviceInfo[] GetRegisteredDevices(int associateId)
    {
      return InnerAgent.GetRegisteredDevices(associateId).ToServices85();
    }

    public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags)
    {
      InnerAgent.SetPushNotificationTagsForDevice(deviceIdentifier, tags);
    }

    public void SetPushNotificationTagsForUser(int associateId, string tags)
    {
      InnerAgent.SetPushNotificationTagsForUser(associateId, tags);
    }

    public string GetPushNotificationTagsForDevice(string deviceIdentifier)
    {
      return InnerAgent.GetPushNotificationTagsForDevice(deviceIdentifier);
    }

    public void SendPushNotification(int[] associateIds, PocketNotificationMessage message)
    {
      // The associate id array goes through unchanged, while the message object is converted
      // inward before sending.
      InnerAgent.SendPushNotification(associateIds, message.FromServices85());
    }

    #endregion
  }
}
