/*
 * Converts PocketNotificationMessage between the ZenreTix.CRM.Services type and the unqualified
 * type in both directions. Title, Message, Url, Silent, TimeToLive, RecordId and Duration are
 * assigned directly. Type goes through its own conversion extension, and ExtraValues is converted
 * by a CustomConverters helper. Date is the one asymmetric member: ToServices88 resets its Kind,
 * while the reverse copies it unchanged. No object-level CustomConverters hook is called.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using System;

    using ZenreTix;

    public static class PocketNotificationMessageConverter
    {
        public static PocketNotificationMessage? ToServices88(this ZenreTix.CRM.Services.PocketNotificationMessage? source)
        {
            if (source == null)
            {
                // A null message yields null.
                return null;
            }
            // DateTime.SpecifyKind keeps the ticks and changes only Kind, so a Utc value of 10:00
            // arrives as 10:00 with Kind Unspecified, and no time-zone shift is applied.
            var result = new PocketNotificationMessage
            {
                Title = source.Title,
                Message = source.Message,
                Url = source.Url,
                Silent = source.Silent,
                Type = source.Type.ToServices88(),
                TimeToLive = source.TimeToLive,
                RecordId = source.RecordId,
                Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
                Duration = source.Duration,
                ExtraValues = CustomConverters.ToServices88(source.ExtraValues),
            };
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketNotificationMessage? FromServices88(this PocketNotificationMessage? source)
        {
            if (source == null)
            {
                return null;
            }
            // Date is copied as it is here, so whatever Kind the unqualified message carries is
            // kept.
            var result = new ZenreTix.CRM.Services.PocketNotificationMessage
            {
                Title = source.Title,
                Message = source.Message,
                Url = source.Url,
                Silent = source.Silent,
                Type = source.Type.FromServices88(),
                TimeToLive = source.TimeToLive,
                RecordId = source.RecordId,
                Date = source.Date,
                Duration = source.Duration,
                ExtraValues = CustomConverters.FromServices88(source.ExtraValues),
            };
            return result;
        }
        
        public static PocketNotificationMessage?[]? ToServices88(this ZenreTix.CRM.Services.PocketNotificationMessage?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length as the input, null slots stay null, and an empty array gives an empty
            // array.
            var result = new PocketNotificationMessage?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.PocketNotificationMessage?[]? FromServices88(this PocketNotificationMessage?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse of the loop above.
            var result = new ZenreTix.CRM.Services.PocketNotificationMessage?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
