/*
 * Copies import column descriptions (Name, DisplayName and Locked) between CRM and Services84
 * types in both directions. Each single-object method builds a new object, assigns the three
 * properties, and then calls the CustomConverters hook with the source and the result. The array
 * methods map each element through these methods and keep length and order.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ImportColumnInfoConverter
    {
        /// <summary>
        /// Returns null for a null source. Otherwise the three properties are copied as they are.
        /// </summary>
        public static ImportColumnInfo ToServices84(this ZenreTix.CRM.Services.ImportColumnInfo source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportColumnInfo{
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked,
            };
            // The hook runs after the copy, so any value it sets replaces the one assigned above.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse of ToServices84, followed by the FromServices84 hook.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo FromServices84(this ImportColumnInfo source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportColumnInfo{
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// ImportErpDataConverter uses this for ColumnInfos. Three columns with a null at index 0
        /// give three columns with null at index 0.
        /// </summary>
        public static ImportColumnInfo[] ToServices84(this ZenreTix.CRM.Services.ImportColumnInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportColumnInfoConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo[] FromServices84(this ImportColumnInfo[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportColumnInfoConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
