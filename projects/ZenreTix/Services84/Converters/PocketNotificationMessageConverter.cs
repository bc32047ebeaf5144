/*
 * Converts notification messages between the CRM service model and Services84. Text fields, flags,
 * the record id, duration and time-to-live are copied directly. The message type goes through
 * NotificationMessageTypeConverter, and ExtraValues goes through a single-argument
 * CustomConverters overload. No post-mapping CustomConverters call is made in either direction.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PocketNotificationMessageConverter {
	public static ZenreTix.Services84.PocketNotificationMessage ToServices84(this ZenreTix.CRM.Services.PocketNotificationMessage source) {
		if (source == null) {
			return null;
		}

		// Date is the only directly copied value that is changed on the way out. SpecifyKind
		// resets its Kind to Unspecified without moving the clock, so 14:30 Local stays 14:30.
		var result = new ZenreTix.Services84.PocketNotificationMessage() {
			Title = source.Title,
			Message = source.Message,
			Url = source.Url,
			Silent = source.Silent,
			Type = NotificationMessageTypeConverter.ToServices84(source.Type),
			TimeToLive = source.TimeToLive,
			RecordId = source.RecordId,
			Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified),
			Duration = source.Duration,
			ExtraValues = CustomConverters.ToServices84(source.ExtraValues),
		};
		return result;
	}

	public static ZenreTix.CRM.Services.PocketNotificationMessage FromServices84(this ZenreTix.Services84.PocketNotificationMessage source) {
		if (source == null) {
			return null;
		}

		// Date is copied unchanged on the way back, so a round trip keeps the time but leaves Kind
		// as Unspecified.
		var result = new ZenreTix.CRM.Services.PocketNotificationMessage() {
			Title = source.Title,
			Message = source.Message,
			Url = source.Url,
			Silent = source.Silent,
			Type = NotificationMessageTypeConverter.FromServices84(source.Type),
			TimeToLive = source.TimeToLive,
			RecordId = source.RecordId,
			Date = source.Date,
			Duration = source.Duration,
			ExtraValues = CustomConverters.FromServices84(source.ExtraValues),
		};
		return result;
	}

	/// <summary>
	/// A null array maps to null. Otherwise each message is converted in order into a new array of
	/// equal length.
	/// </summary>
	public static ZenreTix.Services84.PocketNotificationMessage[] ToServices84(this ZenreTix.CRM.Services.PocketNotificationMessage[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PocketNotificationMessage[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PocketNotificationMessage[] FromServices84(this ZenreTix.Services84.PocketNotificationMessage[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PocketNotificationMessage[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
