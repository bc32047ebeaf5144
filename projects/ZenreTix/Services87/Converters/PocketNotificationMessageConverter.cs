/*
 * Converts push notification messages between the Services87 and CRM.Services types. Title,
 * message, URL, flags, record id, duration and time to live are copied directly. Type goes through
 * NotificationMessageTypeConverter, and ExtraValues goes through a CustomConverters overload that
 * takes just that member; no whole-object CustomConverters call is made. The only difference
 * between the directions is Date, which is copied as is into CRM.Services but has its Kind cleared
 * on the way to Services87.
 */
using System;

namespace ZenreTix.Services87.Converters
{
	public static class PocketNotificationMessageConverter
	{
		public static ZenreTix.CRM.Services.PocketNotificationMessage FromServices87(this ZenreTix.Services87.PocketNotificationMessage source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketNotificationMessage target = new ZenreTix.CRM.Services.PocketNotificationMessage();
			target.Title = source.Title;
			target.Message = source.Message;
			target.Url = source.Url;
			target.Silent = source.Silent;
			target.Type = NotificationMessageTypeConverter.FromServices87(source.Type);
			target.TimeToLive = source.TimeToLive;
			target.RecordId = source.RecordId;
			target.Date = source.Date;
			target.Duration = source.Duration;
			// ExtraValues is the only member handed to CustomConverters, so its conversion rules
			// live there rather than in this file.
			target.ExtraValues = CustomConverters.FromServices87(source.ExtraValues);

			return target;
		}

		public static ZenreTix.Services87.PocketNotificationMessage ToServices87(this ZenreTix.CRM.Services.PocketNotificationMessage source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketNotificationMessage target = new ZenreTix.Services87.PocketNotificationMessage();
			target.Title = source.Title;
			target.Message = source.Message;
			target.Url = source.Url;
			target.Silent = source.Silent;
			target.Type = NotificationMessageTypeConverter.ToServices87(source.Type);
			target.TimeToLive = source.TimeToLive;
			target.RecordId = source.RecordId;
			// SpecifyKind keeps the clock value and changes only Kind, so a UTC 14:00 becomes an
			// Unspecified 14:00 with no shift. The Services87 object therefore carries no UTC or
			// local marking for this date.
			target.Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified);
			target.Duration = source.Duration;
			target.ExtraValues = CustomConverters.ToServices87(source.ExtraValues);

			return target;
		}

		public static ZenreTix.CRM.Services.PocketNotificationMessage[] FromServices87(this ZenreTix.Services87.PocketNotificationMessage[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.PocketNotificationMessage[] targets = new ZenreTix.CRM.Services.PocketNotificationMessage[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.PocketNotificationMessage[] ToServices87(this ZenreTix.CRM.Services.PocketNotificationMessage[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.PocketNotificationMessage[] targets = new ZenreTix.Services87.PocketNotificationMessage[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
