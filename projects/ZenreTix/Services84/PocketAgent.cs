using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;
using ZenreTix.Types;


namespace ZenreTix.Services84
{
	/// <summary>
	/// Mobile device pass-through; the older contract shares its device and notification types with
	/// the current one, but they are still run through converters.
	/// </summary>
	public class PocketAgent : AgentBase<ZenreTix.CRM.Services.IPocketAgent>, ZenreTix.Services84.IPocketAgent
	{
		/// <summary>
		/// Get pocket startup information
		/// </summary>
		public ZenreTix.Services84.PocketStartupData GetPocketStartupData(string[] tables) {
			// The older contract has no timestamp parameter, so the current server time is
			// supplied, and the startup data is built as of now.
			return PocketStartupDataConverter.ToServices84(InnerAgent.GetPocketStartupData(tables, System.DateTime.Now));
		}

		/// <summary>
		/// Method for registering a mobile device on the server
		/// </summary>
		public void RegisterDeviceForPushNotification(ZenreTix.Services84.PocketDeviceInfo deviceInfo) {
			// The device info is converted before it is registered.
			InnerAgent.RegisterDeviceForPushNotification(PocketDeviceInfoConverter.FromServices84(deviceInfo));
		}

		/// <summary>
		/// Method for getting the registered devices for an agent on the server
		/// </summary>
		public ZenreTix.Services84.PocketDeviceInfo[] GetRegisteredDevices(int associateId) {
			return PocketDeviceInfoConverter.ToServices84(InnerAgent.GetRegisteredDevices(associateId));
		}

		/// <summary>
		/// Method for setting tags on a registered device
		/// </summary>
		public void SetPushNotificationTagsForDevice(string deviceIdentifier, string tags) {
			// Tags are passed as one string, in whatever format the inner agent expects.
			InnerAgent.SetPushNotificationTagsForDevice(deviceIdentifier, tags);
		}

		/// <summary>
		/// Method for setting tags on all registered devices for an associate
		/// </summary>
		public void SetPushNotificationTagsForUser(int associateId, string tags) {
			InnerAgent.SetPushNotificationTagsForUser(associateId, tags);
		}

		/// <summary>
		/// Method for getting tags registered for a device
		/// </summary>
		public string GetPushNotificationTagsForDevice(string deviceIdentifier) {
			return InnerAgent.GetPushNotificationTagsForDevice(deviceIdentifier);
		}

		/// <summary>
		/// Method for sending a push notification to one or more associates
		/// </summary>
		public void SendPushNotification(int[] associateIds, ZenreTix.Services84.PocketNotificationMessage message) {
			// The associate id array is forwarded as given; only the message is converted.
			InnerAgent.SendPushNotification(associateIds, PocketNotificationMessageConverter.FromServices84(message));
		}
	}
}
