/*
 * Converts sale-stage entities between the CRM.Services and Services85 models, forward and back.
 * Each single-entity method copies SaleStageId, Value, Tooltip, Probability, Deleted and Rank into
 * a new target and then calls CustomConverters with both objects. The array overloads convert
 * element by element through the single-entity method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class SaleStageEntityConverter
    {
        public static ZenreTix.Services85.SaleStageEntity ToServices85(this ZenreTix.CRM.Services.SaleStageEntity source)
        {
            if (source is null)
                return null;

            // Probability is copied without any range check or rescaling, so whatever value the
            // source holds reaches the target unchanged.
            var target = new ZenreTix.Services85.SaleStageEntity
            {
                SaleStageId        = source.SaleStageId,
                Value              = source.Value,
                Tooltip            = source.Tooltip,
                Probability        = source.Probability,
                Deleted            = source.Deleted,
                Rank               = source.Rank,
            };

            // Running CustomConverters after the copy lets it adjust any of the six copied values
            // on the target.
            CustomConverters.ToServices85(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.SaleStageEntity FromServices85(this ZenreTix.Services85.SaleStageEntity source)
        {
            if (source is null)
                return null;

            var target = new ZenreTix.CRM.Services.SaleStageEntity
            {
                SaleStageId        = source.SaleStageId,
                Value              = source.Value,
                Tooltip            = source.Tooltip,
                Probability        = source.Probability,
                Deleted            = source.Deleted,
                Rank               = source.Rank,
            };

            CustomConverters.FromServices85(source, target);

            return target;
        }


        public static ZenreTix.Services85.SaleStageEntity[] ToServices85(this ZenreTix.CRM.Services.SaleStageEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.Services85.SaleStageEntity[] target = new ZenreTix.Services85.SaleStageEntity[source.Length];

            // A null array returns null, an empty one returns an empty array, and a null slot maps
            // to a null slot.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices85();

            return target;
        }

        public static ZenreTix.CRM.Services.SaleStageEntity[] FromServices85(this ZenreTix.Services85.SaleStageEntity[] source)
        {
            if (source is null)
                return null;

            ZenreTix.CRM.Services.SaleStageEntity[] target = new ZenreTix.CRM.Services.SaleStageEntity[source.Length];

            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices85();

            return target;
        }
    }
}
