/*
 * Maps a single import line between CRM and Services84 types. Operation goes through
 * ImportActionConverter and Type goes through ImportEntityTypeConverter. Values, Selected and
 * ExternalKey are assigned directly, and the CustomConverters hook then runs on the finished
 * object. ImportErpDataConverter converts each batch's lines through the methods here.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class ImportLineConverter
    {
        /// <summary>
        /// Null in, null out. Otherwise Operation and Type are converted, while Values and
        /// ExternalKey are assigned as they are.
        /// </summary>
        public static ImportLine ToServices84(this ZenreTix.CRM.Services.ImportLine source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportLine{
                Values = source.Values,
                Selected = source.Selected,
                Operation = ImportActionConverter.ToServices84(source.Operation),
                Type = ImportEntityTypeConverter.ToServices84(source.Type),
                ExternalKey = source.ExternalKey,
            };
            // Called after all five properties are set, so the hook works on a complete copy.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse mapping, with the FromServices84 forms of both converters.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportLine FromServices84(this ImportLine source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportLine{
                Values = source.Values,
                Selected = source.Selected,
                Operation = ImportActionConverter.FromServices84(source.Operation),
                Type = ImportEntityTypeConverter.FromServices84(source.Type),
                ExternalKey = source.ExternalKey,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Keeps length and order. An empty array stays empty and a null line stays null.
        /// </summary>
        public static ImportLine[] ToServices84(this ZenreTix.CRM.Services.ImportLine[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ImportLine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportLineConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportLine[] FromServices84(this ImportLine[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.ImportLine[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = ImportLineConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
