/*
 * Converts archive list rows between the CRM.Services model and the Services84 model. Entity name,
 * primary key, link hint and style hint are copied as they are. ColumnData is handed to a
 * CustomConverters overload instead of a converter extension, and CustomConverters is then called
 * again with the whole source and target.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveListItemConverter
    {
        public static ArchiveListItem ToServices84(this ZenreTix.CRM.Services.ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // ColumnData is built inside the initializer, before the object-level CustomConverters
            // call, so that call sees it already set on the target.
            var target = new ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = CustomConverters.ToServices84(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ArchiveListItem FromServices84(this ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }

            // Same shape in reverse: ColumnData goes through CustomConverters.FromServices84
            // before the object-level call.
            var target = new ZenreTix.CRM.Services.ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = CustomConverters.FromServices84(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Length and order are kept, and null elements stay null. A null array gives null.
        /// </summary>
        public static ArchiveListItem[] ToServices84(this ZenreTix.CRM.Services.ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.ArchiveListItem[] FromServices84(this ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.ArchiveListItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
