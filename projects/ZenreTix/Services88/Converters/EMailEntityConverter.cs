/*
 * Converts a full e-mail message between the ZenreTix.CRM.Services model and the Services88 model,
 * in both directions and for single messages or arrays. Simple values are copied, while addresses,
 * priority, flags, archive info, attachments, headers, the replied-to envelope and the calendar
 * fields each go to their own converter class. On the way into Services88 the three timestamps
 * Sent, ReceivedAt and RepliedAt have their DateTimeKind reset to Unspecified; on the way back
 * they are copied unchanged. After mapping, CustomConverters receives source and target.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailEntityConverter
    {
        /// <summary>
        /// Returns null for null; a non-null source always gets a new target, even if every field
        /// on it is empty.
        /// </summary>
        public static EMailEntity ToServices88(this ZenreTix.CRM.Services.EMailEntity source)
        {
            if (source == null)
                return null;

            // DateTime.SpecifyKind changes only the Kind flag and keeps the ticks, so a Utc Sent
            // of 14:30 arrives as 14:30 with Kind Unspecified. InReplyTo goes through
            // EMailEnvelopeConverter, which does the same to the envelope's own Sent and, via
            // EMailSOInfoConverter, to its ArchivedAt, so those nested times leave this path
            // Unspecified as well.
            var target = new EMailEntity()
            {
                To = EMailAddressConverter.ToServices88(source.To),
                Cc = EMailAddressConverter.ToServices88(source.Cc),
                Bcc = EMailAddressConverter.ToServices88(source.Bcc),
                Subject = source.Subject,
                HTMLBody = source.HTMLBody,
                From = EMailAddressConverter.ToServices88(source.From),
                Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
                Size = source.Size,
                Priority = EMailPriorityConverter.ToServices88(source.Priority),
                Flags = EMailFlagsConverter.ToServices88(source.Flags),
                MessageID = source.MessageID,
                PlainBody = source.PlainBody,
                IsSent = source.IsSent,
                EMailSOInfo = EMailSOInfoConverter.ToServices88(source.EMailSOInfo),
                ServerId = source.ServerId,
                Attachments = EMailAttachmentConverter.ToServices88(source.Attachments),
                CustomHeaderList = EMailCustomHeaderConverter.ToServices88(source.CustomHeaderList),
                FolderName = source.FolderName,
                EmailItemId = source.EmailItemId,
                AccountId = source.AccountId,
                ReceivedAt = DateTime.SpecifyKind(source.ReceivedAt, DateTimeKind.Unspecified),
                InReplyTo = EMailEnvelopeConverter.ToServices88(source.InReplyTo),
                RepliedAt = DateTime.SpecifyKind(source.RepliedAt, DateTimeKind.Unspecified),
                HasCalendarData = source.HasCalendarData,
                CalMethod = CalMethodConverter.ToServices88(source.CalMethod),
                CalReplyStatus = CalReplyStatusConverter.ToServices88(source.CalReplyStatus)
            };

            // Called after the whole graph of nested objects is built, so it can read or replace
            // any of them on target.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailEntity FromServices88(this EMailEntity source)
        {
            if (source == null)
                return null;

            // Here the three timestamps are assigned as they are, so a value that arrived with
            // Kind Unspecified stays Unspecified; a ToServices88 then FromServices88 round trip
            // therefore keeps the clock times but not the original Kind.
            var target = new ZenreTix.CRM.Services.EMailEntity()
            {
                To = EMailAddressConverter.FromServices88(source.To),
                Cc = EMailAddressConverter.FromServices88(source.Cc),
                Bcc = EMailAddressConverter.FromServices88(source.Bcc),
                Subject = source.Subject,
                HTMLBody = source.HTMLBody,
                From = EMailAddressConverter.FromServices88(source.From),
                Sent = source.Sent,
                Size = source.Size,
                Priority = EMailPriorityConverter.FromServices88(source.Priority),
                Flags = EMailFlagsConverter.FromServices88(source.Flags),
                MessageID = source.MessageID,
                PlainBody = source.PlainBody,
                IsSent = source.IsSent,
                EMailSOInfo = EMailSOInfoConverter.FromServices88(source.EMailSOInfo),
                ServerId = source.ServerId,
                Attachments = EMailAttachmentConverter.FromServices88(source.Attachments),
                CustomHeaderList = EMailCustomHeaderConverter.FromServices88(source.CustomHeaderList),
                FolderName = source.FolderName,
                EmailItemId = source.EmailItemId,
                AccountId = source.AccountId,
                ReceivedAt = source.ReceivedAt,
                InReplyTo = EMailEnvelopeConverter.FromServices88(source.InReplyTo),
                RepliedAt = source.RepliedAt,
                HasCalendarData = source.HasCalendarData,
                CalMethod = CalMethodConverter.FromServices88(source.CalMethod),
                CalReplyStatus = CalReplyStatusConverter.FromServices88(source.CalReplyStatus)
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Same length and order as the input; each message goes through the single-object
        /// overload, and null entries pass through as null.
        /// </summary>
        public static EMailEntity[] ToServices88(this ZenreTix.CRM.Services.EMailEntity[] source)
        {
            if (source == null)
                return null;

            var target = new EMailEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailEntity[] FromServices88(this EMailEntity[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
