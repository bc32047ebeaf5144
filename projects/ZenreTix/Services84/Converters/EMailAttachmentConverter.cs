/*
 * Moves attachment metadata and content between the CRM service type and the Services84 type. Each
 * single-object method copies eight properties by direct assignment, then lets CustomConverters
 * adjust the new target. The array overloads map each element through them, and
 * EMailEntityConverter calls this converter for its Attachments.
 */
namespace ZenreTix.Services84.Converters
{
    using System;
    using ZenreTix.Services84;

public static class EMailAttachmentConverter
    {
        /// <summary>
        /// Returns null for null. Stream is assigned directly; this method does not read it or copy
        /// its contents. Size is passed through as given, not measured from Stream.
        /// </summary>
        public static EMailAttachment ToServices84(this ZenreTix.CRM.Services.EMailAttachment source)
        {
            if (source == null) return null;
            var target = new EMailAttachment
            {
                Description = source.Description,
                Filename = source.Filename,
                Size = source.Size,
                Type = source.Type,
                Encoding = source.Encoding,
                Id = source.Id,
                Disposition = source.Disposition,
                Stream = source.Stream,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Inverse of ToServices84 with the same eight properties. CustomConverters.FromServices84
        /// runs only after the target is complete.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAttachment FromServices84(this EMailAttachment source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailAttachment
            {
                Description = source.Description,
                Filename = source.Filename,
                Size = source.Size,
                Type = source.Type,
                Encoding = source.Encoding,
                Id = source.Id,
                Disposition = source.Disposition,
                Stream = source.Stream,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Produces one converted element per input index. Null entries come back null, and an
        /// empty input gives an empty output.
        /// </summary>
        public static EMailAttachment[] ToServices84(this ZenreTix.CRM.Services.EMailAttachment[] source)
        {
            if (source == null) return null;
            var converted = new EMailAttachment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailAttachment[] FromServices84(this EMailAttachment[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailAttachment[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
