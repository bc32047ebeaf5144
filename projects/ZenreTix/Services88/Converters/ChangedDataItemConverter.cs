/*
 * Maps a single changed record, identified by table name and record id, between the CRM service
 * model and the Services88 model, with array forms for both directions. Both fields are plain
 * assignments. The only extra work is the custom hook that each single-object method calls after
 * the copy.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChangedDataItemConverter
    {
        public static ZenreTix.Services88.ChangedDataItem ToServices88(this ZenreTix.CRM.Services.ChangedDataItem source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId
            };

            // Called once the two fields are set, so the hook sees a filled destination and can
            // overwrite either value.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.ChangedDataItem FromServices88(this ZenreTix.Services88.ChangedDataItem source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.ChangedDataItem
            {
                Tablename = source.Tablename,
                RecordId = source.RecordId
            };

            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.ChangedDataItem[] ToServices88(this ZenreTix.CRM.Services.ChangedDataItem[] source)
        {
            if (source == null) {
                return null;
            }

            // The result has the same length and order as source. A null element stays null
            // because the single-object method returns null for it, and an empty array yields an
            // empty array.
            var destination = new ZenreTix.Services88.ChangedDataItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.ChangedDataItem[] FromServices88(this ZenreTix.Services88.ChangedDataItem[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ChangedDataItem[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
