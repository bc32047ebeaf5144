/*
 * Converts device registration details between the Services87 and CRM.Services types. Name,
 * identifier, PocketVersion, language, PNSHandle and OS version are copied directly, and Platform
 * goes through NotificationPlatformConverter. Unlike most converters in this namespace, neither
 * direction calls a CustomConverters overload, so the result holds exactly these seven members and
 * nothing else.
 */
namespace ZenreTix.Services87.Converters
{
	public static class PocketDeviceInfoConverter
	{
		public static ZenreTix.CRM.Services.PocketDeviceInfo FromServices87(this ZenreTix.Services87.PocketDeviceInfo source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketDeviceInfo target = new ZenreTix.CRM.Services.PocketDeviceInfo();
			target.DeviceName = source.DeviceName;
			target.DeviceIdentifier = source.DeviceIdentifier;
			target.PocketVersion = source.PocketVersion;
			target.Language = source.Language;
			target.PNSHandle = source.PNSHandle;
			// Platform is the only member converted rather than assigned; the other six pass
			// across as they are.
			target.Platform = NotificationPlatformConverter.FromServices87(source.Platform);
			target.OSVersion = source.OSVersion;

			return target;
		}

		public static ZenreTix.Services87.PocketDeviceInfo ToServices87(this ZenreTix.CRM.Services.PocketDeviceInfo source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketDeviceInfo target = new ZenreTix.Services87.PocketDeviceInfo();
			target.DeviceName = source.DeviceName;
			target.DeviceIdentifier = source.DeviceIdentifier;
			target.PocketVersion = source.PocketVersion;
			target.Language = source.Language;
			target.PNSHandle = source.PNSHandle;
			// The same seven members are set in this direction, so a round trip keeps all of them.
			target.Platform = NotificationPlatformConverter.ToServices87(source.Platform);
			target.OSVersion = source.OSVersion;

			return target;
		}

		public static ZenreTix.CRM.Services.PocketDeviceInfo[] FromServices87(this ZenreTix.Services87.PocketDeviceInfo[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketDeviceInfo[] targets = new ZenreTix.CRM.Services.PocketDeviceInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.PocketDeviceInfo[] ToServices87(this ZenreTix.CRM.Services.PocketDeviceInfo[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketDeviceInfo[] targets = new ZenreTix.Services87.PocketDeviceInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
