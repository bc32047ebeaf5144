/*
 * Maps mail folder descriptions between the CRM service and Services84 types. All seven properties
 * are assigned directly. Flags here is not passed through EMailFlagsConverter, unlike in
 * EMailEntityConverter, so the two sides' Flags types must be assignable to each other.
 * CustomConverters runs last, and arrays convert per element.
 */
namespace ZenreTix.Services84.Converters
{
    using System;
    using ZenreTix.Services84;

public static class EMailFolderConverter
    {
        /// <summary>
        /// Null source gives null. TotalItems and UnreadItems pass through without being
        /// recalculated or compared.
        /// </summary>
        public static EMailFolder ToServices84(this ZenreTix.CRM.Services.EMailFolder source)
        {
            if (source == null) return null;
            var target = new EMailFolder
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse mapping over the same seven properties, followed by
        /// CustomConverters.FromServices84 on the finished target.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailFolder FromServices84(this EMailFolder source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailFolder
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Keeps folder order and count. Null folders convert to null.
        /// </summary>
        public static EMailFolder[] ToServices84(this ZenreTix.CRM.Services.EMailFolder[] source)
        {
            if (source == null) return null;
            var converted = new EMailFolder[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailFolder[] FromServices84(this EMailFolder[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailFolder[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
