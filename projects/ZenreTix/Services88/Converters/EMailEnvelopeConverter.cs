/*
 * Converts an e-mail envelope, the message-level data of ids, subject, sender, recipients, sent
 * time, priority, flags, size and archive info, between the ZenreTix.CRM.Services and Services88
 * models. Addresses, priority, flags and archive info go through their own converters, and
 * CustomConverters runs last on each pair. Only the Services88-bound direction resets Sent to
 * DateTimeKind.Unspecified; the reverse copies it. EMailEntityConverter calls this class for a
 * message's InReplyTo.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailEnvelopeConverter
    {
        public static EMailEnvelope ToServices88(this ZenreTix.CRM.Services.EMailEnvelope source)
        {
            if (source == null)
                return null;

            // Sent keeps its ticks but loses its Kind here, and EMailSOInfoConverter does the same
            // to ArchivedAt, so both times inside an envelope arrive Unspecified.
            var target = new EMailEnvelope()
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = EMailAddressConverter.ToServices88(source.From),
                To = EMailAddressConverter.ToServices88(source.To),
                Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
                Priority = EMailPriorityConverter.ToServices88(source.Priority),
                Flags = EMailFlagsConverter.ToServices88(source.Flags),
                Size = source.Size,
                EMailSOInfo = EMailSOInfoConverter.ToServices88(source.EMailSOInfo)
            };

            // Runs after the nested converters, so it sees the finished From, To and EMailSOInfo
            // objects on target.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailEnvelope FromServices88(this EMailEnvelope source)
        {
            if (source == null)
                return null;

            // Sent is copied with whatever Kind the Services88 value carries.
            var target = new ZenreTix.CRM.Services.EMailEnvelope()
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = EMailAddressConverter.FromServices88(source.From),
                To = EMailAddressConverter.FromServices88(source.To),
                Sent = source.Sent,
                Priority = EMailPriorityConverter.FromServices88(source.Priority),
                Flags = EMailFlagsConverter.FromServices88(source.Flags),
                Size = source.Size,
                EMailSOInfo = EMailSOInfoConverter.FromServices88(source.EMailSOInfo)
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null, empty gives empty, and null entries remain null at the same index.
        /// </summary>
        public static EMailEnvelope[] ToServices88(this ZenreTix.CRM.Services.EMailEnvelope[] source)
        {
            if (source == null)
                return null;

            var target = new EMailEnvelope[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailEnvelope[] FromServices88(this EMailEnvelope[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailEnvelope[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
