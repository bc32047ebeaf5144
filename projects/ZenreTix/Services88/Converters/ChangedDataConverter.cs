/*
 * Converts change sets between the CRM service model and the Services88 model in both directions,
 * for single objects and for arrays. Each single-object method converts the three record members
 * through the conversion extensions for their own types. It then passes source and the new object
 * to a custom hook, which runs last. The array methods call the single-object methods once per
 * element, so both share the same null handling.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ChangedDataConverter
    {
        public static ZenreTix.Services88.ChangedData ToServices88(this ZenreTix.CRM.Services.ChangedData source)
        {
            // A null change set maps to null rather than to an empty one, so callers still have to
            // check for null after conversion.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.ChangedData
            {
                AddedRecords = source.AddedRecords.ToServices88(),
                UpdatedRecords = source.UpdatedRecords.ToServices88(),
                DeletedRecords = source.DeletedRecords.ToServices88()
            };

            // Runs after the initializer, so anything the hook writes to destination overrides the
            // converted members. The cast binds the call to the overload whose first parameter
            // accepts a Carrier.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.ChangedData FromServices88(this ZenreTix.Services88.ChangedData source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.ChangedData
            {
                AddedRecords = source.AddedRecords.FromServices88(),
                UpdatedRecords = source.UpdatedRecords.FromServices88(),
                DeletedRecords = source.DeletedRecords.FromServices88()
            };

            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.ChangedData[] ToServices88(this ZenreTix.CRM.Services.ChangedData[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.Services88.ChangedData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.ChangedData[] FromServices88(this ZenreTix.Services88.ChangedData[] source)
        {
            if (source == null) {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ChangedData[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
