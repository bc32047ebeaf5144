/*
 * Maps ChangedData, the added, updated and deleted record sets carried in a plugin response,
 * between the CRM service types and the Services84 types. Each direction builds a new target and
 * converts the three sets independently through ChangedDataItemConverter. CustomConverters can
 * then adjust the result, and the array methods repeat this for each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ChangedDataConverter
    {
        public static ChangedData ToServices84(this ZenreTix.CRM.Services.ChangedData source)
        {
            if (source == null) return null;

            // A null record set on the source stays null on the target rather than becoming empty,
            // since the ChangedDataItemConverter overloads return null for null input.
            var target = new ChangedData
            {
                AddedRecords = ChangedDataItemConverter.ToServices84(source.AddedRecords),
                UpdatedRecords = ChangedDataItemConverter.ToServices84(source.UpdatedRecords),
                DeletedRecords = ChangedDataItemConverter.ToServices84(source.DeletedRecords),
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ChangedData FromServices84(this ChangedData source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.ChangedData
            {
                AddedRecords = ChangedDataItemConverter.FromServices84(source.AddedRecords),
                UpdatedRecords = ChangedDataItemConverter.FromServices84(source.UpdatedRecords),
                DeletedRecords = ChangedDataItemConverter.FromServices84(source.DeletedRecords),
            };
            // As in ToServices84, the properties come first and the hook last, so the hook can
            // read the already converted record sets.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ChangedData[] ToServices84(this ZenreTix.CRM.Services.ChangedData[] source)
        {
            if (source == null) return null;

            var results = new ChangedData[source.Length];
            // An empty input array yields an empty output array because the loop body never runs.
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ChangedData[] FromServices84(this ChangedData[] source)
        {
            if (source == null) return null;

            var results = new ZenreTix.CRM.Services.ChangedData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
