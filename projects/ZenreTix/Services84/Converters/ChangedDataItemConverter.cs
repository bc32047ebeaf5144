/*
 * Copies a single changed-record reference, a table name and a record id, between the CRM service
 * type and the Services84 type, and converts arrays of them element by element. The two properties
 * are plain assignments, and CustomConverters is called last with both objects in each direction.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ChangedDataItemConverter
    {
        public static ChangedDataItem ToServices84(this ZenreTix.CRM.Services.ChangedDataItem source)
        {
            if (source == null) return null;

            var target = new ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId,
            };
            // The hook is called with a fully populated target, so any extra mapping for this type
            // happens there and not in the initializer.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ChangedDataItem FromServices84(this ChangedDataItem source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ChangedDataItem[] ToServices84(this ZenreTix.CRM.Services.ChangedDataItem[] source)
        {
            if (source == null) return null;

            // Length and order match the source, and null entries map to null.
            var results = new ChangedDataItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ChangedDataItem[] FromServices84(this ChangedDataItem[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.ChangedDataItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
