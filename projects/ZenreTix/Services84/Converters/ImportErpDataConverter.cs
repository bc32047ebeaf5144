/*
 * Converts an import batch, made up of import lines and column descriptions, between CRM and
 * Services84 types. ImportLines go through ImportLineConverter and ColumnInfos through
 * ImportColumnInfoConverter, so one call converts every line and every column. Each of those also
 * runs its own CustomConverters hook, and that happens before this object's hook runs.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ImportErpDataConverter
    {
        /// <summary>
        /// A null ImportLines or ColumnInfos stays null, and a null entry inside either list stays
        /// a null entry.
        /// </summary>
        public static ImportErpData ToServices84(this ZenreTix.CRM.Services.ImportErpData source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportErpData{
                ImportLines = ImportLineConverter.ToServices84(source.ImportLines),
                ColumnInfos = ImportColumnInfoConverter.ToServices84(source.ColumnInfos),
            };
            // This hook runs last, after all nested lines and columns have already been converted.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse direction, with the same nesting and the same order of hooks.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData FromServices84(this ImportErpData source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportErpData{
                ImportLines = ImportLineConverter.FromServices84(source.ImportLines),
                ColumnInfos = ImportColumnInfoConverter.FromServices84(source.ColumnInfos),
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Each batch is converted separately. Null batches stay null and the array keeps its
        /// length.
        /// </summary>
        public static ImportErpData[] ToServices84(this ZenreTix.CRM.Services.ImportErpData[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportErpDataConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same per-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData[] FromServices84(this ImportErpData[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportErpDataConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
