/*
 * Converts individual statistics values between CRM.Services and Services84. Label, Value and
 * Description are copied into a new object, and then a CustomConverters overload receives the
 * source and target pair. The array overloads call the single-object methods element by element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class StatisticsDataValueConverter
    {
        /// <summary>
        /// Returns null for a null source. Otherwise it builds a new StatisticsDataValue.
        /// </summary>
        public static StatisticsDataValue ToServices84(this CRM.Services.StatisticsDataValue source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new StatisticsDataValue
            {
                Label = source.Label,
                Value = source.Value,
                Description = source.Description,
            };

            // Called after all three members are set, so the hook can replace any of them.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.StatisticsDataValue FromServices84(this StatisticsDataValue source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.StatisticsDataValue
            {
                Label = source.Label,
                Value = source.Value,
                Description = source.Description,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. An empty array gives an empty array, and a null element gives
        /// a null slot.
        /// </summary>
        public static StatisticsDataValue[] ToServices84(this CRM.Services.StatisticsDataValue[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new StatisticsDataValue[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.StatisticsDataValue[] FromServices84(this StatisticsDataValue[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.StatisticsDataValue[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
