/*
 * Maps a mail folder's name, delimiter, flags, item counts, subscription state and id between the
 * ZenreTix.CRM.Services type and the Services88 type. Every value is assigned directly, with no
 * nested converter and no check that UnreadItems is within TotalItems, and CustomConverters then
 * sees the pair. The array overloads map folder lists one element at a time.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    #region using
    #endregion using

    public static class EMailFolderConverter
    {
        public static EMailFolder ToServices88(this ZenreTix.CRM.Services.EMailFolder source)
        {
            if (source == null)
                return null;

            // Flags is copied as is, unlike the message converters, which send flags through
            // EMailFlagsConverter; the two Flags property types must therefore be directly
            // assignable.
            var target = new EMailFolder()
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId
            };

            // Last step, so its writes to target override the copied values.
            CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.EMailFolder FromServices88(this EMailFolder source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailFolder()
            {
                Name = source.Name,
                Delimiter = source.Delimiter,
                Flags = source.Flags,
                TotalItems = source.TotalItems,
                UnreadItems = source.UnreadItems,
                Subscribed = source.Subscribed,
                EmailFolderId = source.EmailFolderId
            };

            CustomConverters.FromServices88(source, target);
            return target;
        }

        /// <summary>
        /// Builds an array of the same length; a null source array returns null and a null element
        /// maps to null.
        /// </summary>
        public static EMailFolder[] ToServices88(this ZenreTix.CRM.Services.EMailFolder[] source)
        {
            if (source == null)
                return null;

            var target = new EMailFolder[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = ToServices88(source[i]);

            return target;
        }

        public static ZenreTix.CRM.Services.EMailFolder[] FromServices88(this EMailFolder[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.EMailFolder[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = FromServices88(source[i]);

            return target;
        }
    }
}
