/*
 * Converts startup data between the CRM service model and Services84. The data mixes two counts
 * and a flag, which are copied directly, with nested values: table rights, two time-zone records,
 * system web panels and pocket preferences, each translated by its own converter. The preferences
 * go through PreferenceConverter, which makes its own CustomConverters call for each Preference.
 * After mapping, CustomConverters receives source and result for this object too, and the array
 * overloads repeat the conversion per element.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PocketStartupDataConverter {
	public static ZenreTix.Services84.PocketStartupData ToServices84(this ZenreTix.CRM.Services.PocketStartupData source) {
		if (source == null) {
			return null;
		}

		// PhoneLocaleTimeZoneData and BaseLocaleTimeZoneData each come from their same-named
		// source property. Both share one type and one converter, so swapping the two assignments
		// would still compile but would mix up the two locales.
		var result = new ZenreTix.Services84.PocketStartupData() {
			TableRights = ETableRightConverter.ToServices84(source.TableRights),
			PhoneLocaleTimeZoneData = TimeZoneDataConverter.ToServices84(source.PhoneLocaleTimeZoneData),
			BaseLocaleTimeZoneData = TimeZoneDataConverter.ToServices84(source.BaseLocaleTimeZoneData),
			OverdueSalesCount = source.OverdueSalesCount,
			NotificationsCount = source.NotificationsCount,
			SystemWebPanels = WebPanelEntityConverter.ToServices84(source.SystemWebPanels),
			PocketPreferences = PreferenceConverter.ToServices84(source.PocketPreferences),
			IsPushNotificationEnabled = source.IsPushNotificationEnabled,
		};

		// Runs last, so any values it sets replace the mapped ones.
		CustomConverters.ToServices84(source, result);

		return result;
	}

	public static ZenreTix.CRM.Services.PocketStartupData FromServices84(this ZenreTix.Services84.PocketStartupData source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PocketStartupData() {
			TableRights = ETableRightConverter.FromServices84(source.TableRights),
			PhoneLocaleTimeZoneData = TimeZoneDataConverter.FromServices84(source.PhoneLocaleTimeZoneData),
			BaseLocaleTimeZoneData = TimeZoneDataConverter.FromServices84(source.BaseLocaleTimeZoneData),
			OverdueSalesCount = source.OverdueSalesCount,
			NotificationsCount = source.NotificationsCount,
			SystemWebPanels = WebPanelEntityConverter.FromServices84(source.SystemWebPanels),
			PocketPreferences = PreferenceConverter.FromServices84(source.PocketPreferences),
			IsPushNotificationEnabled = source.IsPushNotificationEnabled,
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array gives null. Each element maps through the single-object method, keeping order
	/// and null entries.
	/// </summary>
	public static ZenreTix.Services84.PocketStartupData[] ToServices84(this ZenreTix.CRM.Services.PocketStartupData[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PocketStartupData[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PocketStartupData[] FromServices84(this ZenreTix.Services84.PocketStartupData[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PocketStartupData[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
