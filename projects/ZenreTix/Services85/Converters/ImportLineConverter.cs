/*
 * Maps ImportLine between the CRM service model and the Services85 contract, both ways and for
 * arrays. Values, Selected and ExternalKey are assigned directly, while Operation and Type are
 * translated by the import action and entity type converters. CustomConverters runs last on each
 * target.
 */
namespace ZenreTix.Services85.Converters
{
    using System;

    public static class ImportLineConverter
    {
        public static ImportLine ToServices85(this ZenreTix.CRM.Services.ImportLine source)
        {
            if (source is null) { return null; }

            // Values is assigned rather than converted element by element. Operation and Type
            // depend on their converters, so a value missing from either mapping surfaces there,
            // not here.
            var target = new ZenreTix.Services85.ImportLine
            {
                Values = source.Values,
                Selected = source.Selected,
                Operation = ImportActionConverter.ToServices85(source.Operation),
                Type = ImportEntityTypeConverter.ToServices85(source.Type),
                ExternalKey = source.ExternalKey,
            };

            // Runs after the initializer, so the hook sees the translated Operation and Type.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ImportLine FromServices85(this ZenreTix.Services85.ImportLine source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportLine
            {
                Values = source.Values,
                Selected = source.Selected,
                Operation = ImportActionConverter.FromServices85(source.Operation),
                Type = ImportEntityTypeConverter.FromServices85(source.Type),
                ExternalKey = source.ExternalKey,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null. ImportErpDataConverter uses this for its lines.
        /// </summary>
        public static ImportLine[] ToServices85(this ZenreTix.CRM.Services.ImportLine[] source)
        {
            if (source is null) { return null; }

            var target = new ImportLine[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportLine[] FromServices85(this ImportLine[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportLine[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
