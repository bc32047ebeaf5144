/*
 * Maps change sets, made of added, updated and deleted record collections, between the
 * CRM.Services and Services85 models in both directions. Each single-object method converts the
 * three collections through their matching extension overloads, then hands the source and the new
 * result to the Carrier-level overload. Array versions delegate to the single-object methods
 * element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ChangedDataConverter
    {
        public static ZenreTix.Services85.ChangedData ToServices85(this ZenreTix.CRM.Services.ChangedData source)
        {
            if (source == null) return null;
            // The three collections are converted independently. A null collection is passed to
            // its overload as it is and does not affect the other two; how null is handled comes
            // from that overload.
            var result = new ZenreTix.Services85.ChangedData
            {
                AddedRecords = source.AddedRecords.ToServices85(),
                UpdatedRecords = source.UpdatedRecords.ToServices85(),
                DeletedRecords = source.DeletedRecords.ToServices85()
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Builds the CRM.Services object the same way with FromServices85 calls. The Carrier step
        /// then runs from the Services85 view of the source into the new result.
        /// </summary>
        public static ZenreTix.CRM.Services.ChangedData FromServices85(this ZenreTix.Services85.ChangedData source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ChangedData
            {
                AddedRecords = source.AddedRecords.FromServices85(),
                UpdatedRecords = source.UpdatedRecords.FromServices85(),
                DeletedRecords = source.DeletedRecords.FromServices85()
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Output length equals input length and element order is kept. Null elements come back as
        /// null, and a null array returns null before anything is allocated.
        /// </summary>
        public static ZenreTix.Services85.ChangedData[] ToServices85(this ZenreTix.CRM.Services.ChangedData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ChangedData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        public static ZenreTix.CRM.Services.ChangedData[] FromServices85(this ZenreTix.Services85.ChangedData[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ChangedData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
