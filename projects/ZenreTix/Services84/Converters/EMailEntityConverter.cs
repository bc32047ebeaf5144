/*
 * Converts full e-mail messages between the CRM service model and Services84 by combining the
 * other converters. Addresses, attachments, custom headers, archive info and the replied-to
 * envelope each go through their own converter; priority and flags go through
 * EMailPriorityConverter and EMailFlagsConverter. Scalars such as Subject and both bodies copy
 * directly. Going to Services84, the three DateTime fields get Kind Unspecified; coming back, they
 * are copied unchanged.
 */
namespace ZenreTix.Services84.Converters
{
    using System;
    using ZenreTix.Services84;

public static class EMailEntityConverter
    {
        /// <summary>
        /// Null source returns null. The nested conversions run inside the initializer, so each
        /// nested converter has already applied its own CustomConverters hook before this method
        /// calls CustomConverters.ToServices84 on the outer pair.
        /// </summary>
        public static EMailEntity ToServices84(this ZenreTix.CRM.Services.EMailEntity source)
        {
            if (source == null) return null;
            // DateTime.SpecifyKind changes only the Kind label, not the ticks. A Sent of 14:30
            // with Kind Utc becomes 14:30 with Kind Unspecified. ReceivedAt and RepliedAt are
            // treated the same way.
            var target = new EMailEntity
            {
                To = EMailAddressConverter.ToServices84(source.To),
                Cc = EMailAddressConverter.ToServices84(source.Cc),
                Bcc = EMailAddressConverter.ToServices84(source.Bcc),
                Subject = source.Subject,
                HTMLBody = source.HTMLBody,
                From = EMailAddressConverter.ToServices84(source.From),
                Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
                Size = source.Size,
                Priority = EMailPriorityConverter.ToServices84(source.Priority),
                Flags = EMailFlagsConverter.ToServices84(source.Flags),
                MessageID = source.MessageID,
                PlainBody = source.PlainBody,
                IsSent = source.IsSent,
                EMailSOInfo = EMailSOInfoConverter.ToServices84(source.EMailSOInfo),
                ServerId = source.ServerId,
                Attachments = EMailAttachmentConverter.ToServices84(source.Attachments),
                CustomHeaderList = EMailCustomHeaderConverter.ToServices84(source.CustomHeaderList),
                FolderName = source.FolderName,
                EmailItemId = source.EmailItemId,
                AccountId = source.AccountId,
                ReceivedAt = DateTime.SpecifyKind(source.ReceivedAt, DateTimeKind.Unspecified),
                InReplyTo = EMailEnvelopeConverter.ToServices84(source.InReplyTo),
                RepliedAt = DateTime.SpecifyKind(source.RepliedAt, DateTimeKind.Unspecified),
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Copies Sent, ReceivedAt and RepliedAt exactly as given, Kind included. A value sent to
        /// Services84 and back therefore returns with Kind Unspecified: Utc 09:00 becomes
        /// Unspecified 09:00 and stays Unspecified 09:00.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailEntity FromServices84(this EMailEntity source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailEntity
            {
                To = EMailAddressConverter.FromServices84(source.To),
                Cc = EMailAddressConverter.FromServices84(source.Cc),
                Bcc = EMailAddressConverter.FromServices84(source.Bcc),
                Subject = source.Subject,
                HTMLBody = source.HTMLBody,
                From = EMailAddressConverter.FromServices84(source.From),
                Sent = source.Sent,
                Size = source.Size,
                Priority = EMailPriorityConverter.FromServices84(source.Priority),
                Flags = EMailFlagsConverter.FromServices84(source.Flags),
                MessageID = source.MessageID,
                PlainBody = source.PlainBody,
                IsSent = source.IsSent,
                EMailSOInfo = EMailSOInfoConverter.FromServices84(source.EMailSOInfo),
                ServerId = source.ServerId,
                Attachments = EMailAttachmentConverter.FromServices84(source.Attachments),
                CustomHeaderList = EMailCustomHeaderConverter.FromServices84(source.CustomHeaderList),
                FolderName = source.FolderName,
                EmailItemId = source.EmailItemId,
                AccountId = source.AccountId,
                ReceivedAt = source.ReceivedAt,
                InReplyTo = EMailEnvelopeConverter.FromServices84(source.InReplyTo),
                RepliedAt = source.RepliedAt,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Converts each message at the same index. A null message stays null, and each non-null
        /// one pulls in all its nested conversions.
        /// </summary>
        public static EMailEntity[] ToServices84(this ZenreTix.CRM.Services.EMailEntity[] source)
        {
            if (source == null) return null;
            var converted = new EMailEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailEntity[] FromServices84(this EMailEntity[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
