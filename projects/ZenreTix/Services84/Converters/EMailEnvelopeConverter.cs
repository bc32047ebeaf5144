/*
 * Converts message envelopes between the CRM service and Services84 types. Envelopes carry sender,
 * recipient, subject, priority, flags, size and archive info, but no body. From and To go through
 * EMailAddressConverter, Priority and Flags through their own converters, and EMailSOInfo through
 * EMailSOInfoConverter. Sent gets Kind Unspecified only on the way to Services84.
 * EMailEntityConverter uses this converter for InReplyTo.
 */
namespace ZenreTix.Services84.Converters
{
    using System;
    using ZenreTix.Services84;

public static class EMailEnvelopeConverter
    {
        /// <summary>
        /// Null gives null. Sent keeps its clock value: Local 08:15 becomes Unspecified 08:15. The
        /// nested EMailSOInfoConverter resets ArchivedAt the same way inside its own object.
        /// </summary>
        public static EMailEnvelope ToServices84(this ZenreTix.CRM.Services.EMailEnvelope source)
        {
            if (source == null) return null;
            var target = new EMailEnvelope
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = EMailAddressConverter.ToServices84(source.From),
                To = EMailAddressConverter.ToServices84(source.To),
                Sent = DateTime.SpecifyKind(source.Sent, DateTimeKind.Unspecified),
                Priority = EMailPriorityConverter.ToServices84(source.Priority),
                Flags = EMailFlagsConverter.ToServices84(source.Flags),
                Size = source.Size,
                EMailSOInfo = EMailSOInfoConverter.ToServices84(source.EMailSOInfo),
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Sent is copied with its Kind unchanged, unlike the forward direction. CustomConverters
        /// runs after the nested address, priority, flags and archive conversions.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailEnvelope FromServices84(this EMailEnvelope source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailEnvelope
            {
                ServerId = source.ServerId,
                MessageId = source.MessageId,
                Subject = source.Subject,
                From = EMailAddressConverter.FromServices84(source.From),
                To = EMailAddressConverter.FromServices84(source.To),
                Sent = source.Sent,
                Priority = EMailPriorityConverter.FromServices84(source.Priority),
                Flags = EMailFlagsConverter.FromServices84(source.Flags),
                Size = source.Size,
                EMailSOInfo = EMailSOInfoConverter.FromServices84(source.EMailSOInfo),
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Element i of the result comes from element i of the input; null entries remain null.
        /// </summary>
        public static EMailEnvelope[] ToServices84(this ZenreTix.CRM.Services.EMailEnvelope[] source)
        {
            if (source == null) return null;
            var converted = new EMailEnvelope[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailEnvelope[] FromServices84(this EMailEnvelope[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailEnvelope[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
