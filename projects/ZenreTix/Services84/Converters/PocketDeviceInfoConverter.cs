/*
 * Converts device information between the CRM service model and Services84. Name, identifier,
 * version, language, handle and OS version are copied directly, and the platform value goes
 * through NotificationPlatformConverter. Unlike the person and preference converters, neither
 * direction calls the two-argument CustomConverters overload, so the result holds only these seven
 * mapped values.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PocketDeviceInfoConverter {
	public static ZenreTix.Services84.PocketDeviceInfo ToServices84(this ZenreTix.CRM.Services.PocketDeviceInfo source) {
		if (source == null) {
			return null;
		}

		// The result is returned straight from the initializer, so any target property not listed
		// here keeps its default value.
		var result = new ZenreTix.Services84.PocketDeviceInfo() {
			DeviceName = source.DeviceName,
			DeviceIdentifier = source.DeviceIdentifier,
			PocketVersion = source.PocketVersion,
			Language = source.Language,
			PNSHandle = source.PNSHandle,
			Platform = NotificationPlatformConverter.ToServices84(source.Platform),
			OSVersion = source.OSVersion,
		};
		return result;
	}

	public static ZenreTix.CRM.Services.PocketDeviceInfo FromServices84(this ZenreTix.Services84.PocketDeviceInfo source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PocketDeviceInfo() {
			DeviceName = source.DeviceName,
			DeviceIdentifier = source.DeviceIdentifier,
			PocketVersion = source.PocketVersion,
			Language = source.Language,
			PNSHandle = source.PNSHandle,
			Platform = NotificationPlatformConverter.FromServices84(source.Platform),
			OSVersion = source.OSVersion,
		};
		return result;
	}

	/// <summary>
	/// Element-wise conversion: a null array gives null, and null elements stay null in place.
	/// </summary>
	public static ZenreTix.Services84.PocketDeviceInfo[] ToServices84(this ZenreTix.CRM.Services.PocketDeviceInfo[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PocketDeviceInfo[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PocketDeviceInfo[] FromServices84(this ZenreTix.Services84.PocketDeviceInfo[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PocketDeviceInfo[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
