/*
 * Converts PocketStartupData between the Services87 and CRM.Services types. Table rights, both
 * sets of time zone data, system web panels and preferences are converted through their own
 * converters. The overdue-sales and notification counts, the push flag and CustomData are copied
 * directly, and a CustomConverters overload runs after those copies. The same
 * TimeZoneDataConverter handles the phone-locale and the base-locale data, each in its own call.
 */
namespace ZenreTix.Services87.Converters
{
	public static class PocketStartupDataConverter
	{
		public static ZenreTix.CRM.Services.PocketStartupData FromServices87(this ZenreTix.Services87.PocketStartupData source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketStartupData target = new ZenreTix.CRM.Services.PocketStartupData();
			target.TableRights = ETableRightConverter.FromServices87(source.TableRights);
			target.PhoneLocaleTimeZoneData = TimeZoneDataConverter.FromServices87(source.PhoneLocaleTimeZoneData);
			target.BaseLocaleTimeZoneData = TimeZoneDataConverter.FromServices87(source.BaseLocaleTimeZoneData);
			target.OverdueSalesCount = source.OverdueSalesCount;
			target.NotificationsCount = source.NotificationsCount;
			target.SystemWebPanels = WebPanelEntityConverter.FromServices87(source.SystemWebPanels);
			target.PocketPreferences = PreferenceConverter.FromServices87(source.PocketPreferences);
			target.IsPushNotificationEnabled = source.IsPushNotificationEnabled;
			// CustomData is assigned, not converted, so both objects end up holding the same
			// value.
			target.CustomData = source.CustomData;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.PocketStartupData ToServices87(this ZenreTix.CRM.Services.PocketStartupData source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketStartupData target = new ZenreTix.Services87.PocketStartupData();
			// Five of the nine members go through nested converters. A member added to the type
			// has to be added to both directions, or it stays at its default unless the
			// CustomConverters overload sets it.
			target.TableRights = ETableRightConverter.ToServices87(source.TableRights);
			target.PhoneLocaleTimeZoneData = TimeZoneDataConverter.ToServices87(source.PhoneLocaleTimeZoneData);
			target.BaseLocaleTimeZoneData = TimeZoneDataConverter.ToServices87(source.BaseLocaleTimeZoneData);
			target.OverdueSalesCount = source.OverdueSalesCount;
			target.NotificationsCount = source.NotificationsCount;
			target.SystemWebPanels = WebPanelEntityConverter.ToServices87(source.SystemWebPanels);
			target.PocketPreferences = PreferenceConverter.ToServices87(source.PocketPreferences);
			target.IsPushNotificationEnabled = source.IsPushNotificationEnabled;
			target.CustomData = source.CustomData;
			// Called after all nine members are set, so the hook works on a fully populated
			// target.
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.PocketStartupData[] FromServices87(this ZenreTix.Services87.PocketStartupData[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketStartupData[] targets = new ZenreTix.CRM.Services.PocketStartupData[source.Length];
			// Each startup bundle is converted in full for each element, and an empty array yields
			// an empty array.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.PocketStartupData[] ToServices87(this ZenreTix.CRM.Services.PocketStartupData[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketStartupData[] targets = new ZenreTix.Services87.PocketStartupData[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
