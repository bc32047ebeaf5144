/*
 * Converts CurrencyEntity records between the CRM service type and the Services84 type. The id,
 * name, tooltip, rank, rate, units and deleted flag are assigned one-to-one in both directions,
 * with no nested conversion. Both directions then pass source and target to CustomConverters. The
 * array overloads apply the single-object methods to every element.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.CurrencyEntity.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.CurrencyEntity 
    /// to the versioned type CurrencyEntity, and FromServices84 to convert it back.
    /// </summary>
    public static class CurrencyEntityConverter
    {
        #region CurrencyEntity
        public static CurrencyEntity ToServices84(this ZenreTix.CRM.Services.CurrencyEntity source)
        {
            // Null input returns null; no CurrencyEntity is created.
            if (source == null)
                return (null);

            // Rate and Units are assigned as they are, so no rounding or scaling happens here.
            var target = new CurrencyEntity
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted
            };

            // Runs after all seven properties are set, so its writes take precedence.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.CurrencyEntity FromServices84(this CurrencyEntity source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.CurrencyEntity
            {
                CurrencyId = source.CurrencyId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Rank = source.Rank,
                Rate = source.Rate,
                Units = source.Units,
                Deleted = source.Deleted
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static CurrencyEntity[] ToServices84(this ZenreTix.CRM.Services.CurrencyEntity[] source)
        {
            if (source == null)
                return (null);

            var array = new CurrencyEntity[source.Length];
            
            // Each index converts independently. Nulls remain null and an empty array maps to an
            // empty array.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.CurrencyEntity[] FromServices84(this CurrencyEntity[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.CurrencyEntity[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
