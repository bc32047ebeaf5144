/*
 * Converts archive list rows between the ZenreTix.CRM.Services type and the Services86 type, both
 * ways, singly or as arrays. EntityName, PrimaryKey, LinkHint and StyleHint are copied directly.
 * ColumnData is handed to a CustomConverters overload rather than to ArchiveColumnDataConverter.
 * After the initializer, CustomConverters also receives the source and target pair.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class ArchiveListItemConverter
    {
        public static ZenreTix.Services86.ArchiveListItem ToServices86(this SOVCSVC.ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }
            // ColumnData is converted inside the initializer by a single-argument CustomConverters
            // call. This is a separate step from the two-argument call below.
            var target = new ZenreTix.Services86.ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = CustomConverters.ToServices86(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint,
            };
            // This two-argument hook runs after ColumnData has been set, so it can read or replace
            // the converted column data.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.ArchiveListItem FromServices86(this ZenreTix.Services86.ArchiveListItem source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCSVC.ArchiveListItem
            {
                EntityName = source.EntityName,
                PrimaryKey = source.PrimaryKey,
                ColumnData = CustomConverters.FromServices86(source.ColumnData),
                LinkHint = source.LinkHint,
                StyleHint = source.StyleHint,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.ArchiveListItem[] ToServices86(this SOVCSVC.ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The result has the same length and order as the input; a null row stays null.
            ZenreTix.Services86.ArchiveListItem[] target = new ZenreTix.Services86.ArchiveListItem[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.ArchiveListItem[] FromServices86(this ZenreTix.Services86.ArchiveListItem[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.ArchiveListItem[] target = new SOVCSVC.ArchiveListItem[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
