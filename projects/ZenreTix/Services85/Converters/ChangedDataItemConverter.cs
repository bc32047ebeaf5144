/*
 * Converts a table-name and record-id pair between the CRM.Services and Services85 models, singly
 * or as arrays. Both values are assigned directly with no nested conversion, and the Carrier-level
 * overload then runs on the source and the new result.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ChangedDataItemConverter
    {
        public static ZenreTix.Services85.ChangedDataItem ToServices85(this ZenreTix.CRM.Services.ChangedDataItem source)
        {
            if (source == null) return null;
            // Tablename and RecordId are plain assignments, so they must be assignable between the
            // two models as declared. The Carrier step comes after the initializer because it
            // needs the finished result object as its target.
            var result = new ZenreTix.Services85.ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.ChangedDataItem FromServices85(this ZenreTix.Services85.ChangedDataItem source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Maps each element by index into a new array of the same length. A null element yields
        /// null, since the single-object method checks for it first.
        /// </summary>
        public static ZenreTix.Services85.ChangedDataItem[] ToServices85(this ZenreTix.CRM.Services.ChangedDataItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ChangedDataItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.ChangedDataItem[] FromServices85(this ZenreTix.Services85.ChangedDataItem[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ChangedDataItem[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
