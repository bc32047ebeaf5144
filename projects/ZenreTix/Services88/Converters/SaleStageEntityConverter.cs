/*
 * Converts sale stage records between the CRM service model and the Services88 model, singly or as
 * arrays. It copies SaleStageId, Value, Tooltip, Probability, Deleted and Rank, then passes the
 * new object to the overload that takes a target.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SaleStageEntityConverter
    {
        public static SaleStageEntity? ToServices88(this ZenreTix.CRM.Services.SaleStageEntity? source)
        {
            if (source == null) return null;

            // Probability, Deleted and Rank are copied as given. Nothing here checks the
            // probability range or filters out stages, so deleted ones come through with Deleted
            // still set.
            var result = new ZenreTix.Services88.SaleStageEntity()
            {
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank,
            };

            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.SaleStageEntity? FromServices88(this SaleStageEntity? source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.SaleStageEntity()
            {
                SaleStageId = source.SaleStageId,
                Value = source.Value,
                Tooltip = source.Tooltip,
                Probability = source.Probability,
                Deleted = source.Deleted,
                Rank = source.Rank,
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// Output follows source order, not Rank order, so a caller that needs ranked stages must
        /// sort them itself. Null slots map to null, and a null array maps to null.
        /// </summary>
        public static SaleStageEntity[]? ToServices88(this ZenreTix.CRM.Services.SaleStageEntity[]? source)
        {
            if (source == null) return null;

            SaleStageEntity[] result = new SaleStageEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.SaleStageEntity[]? FromServices88(this SaleStageEntity[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleStageEntity[]? result = new ZenreTix.CRM.Services.SaleStageEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
