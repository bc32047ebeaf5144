/*
 * Translates ImportLine rows between CRM.Services and Services87 in both directions, singly or as
 * arrays. Operation and Type pass through their own ToServices87 or FromServices87 extensions,
 * while Values, Selected and ExternalKey are assigned directly. CustomConverters is applied to
 * each finished result.
 */
namespace ZenreTix.Services87.Converters
{
    public static class ImportLineConverter
    {
        public static ZenreTix.Services87.ImportLine ToServices87(this ZenreTix.CRM.Services.ImportLine source)
        {
            if (source is null)
            {
                return null;
            }

            // Values is assigned directly with no per-element conversion, unlike Operation and
            // Type, which go through extension calls.
            var result = new ZenreTix.Services87.ImportLine
            {
                Values = source.Values,
                Selected = source.Selected,
                Operation = source.Operation.ToServices87(),
                Type = source.Type.ToServices87(),
                ExternalKey = source.ExternalKey,
            };
            // Invoked after all five properties are set, so it sees a complete result and can
            // override any of them.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ImportLine FromServices87(this ZenreTix.Services87.ImportLine source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.ImportLine
            {
                Values = source.Values,
                Selected = source.Selected,
                Operation = source.Operation.FromServices87(),
                Type = source.Type.FromServices87(),
                ExternalKey = source.ExternalKey,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        public static ZenreTix.Services87.ImportLine[] ToServices87(this ZenreTix.CRM.Services.ImportLine[] source)
        {
            if (source is null)
            {
                return null;
            }

            // The array is sized from source.Length so indexes line up one to one. A zero-length
            // input yields a zero-length output without entering the loop.
            var result = new ZenreTix.Services87.ImportLine[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ImportLine[] FromServices87(this ZenreTix.Services87.ImportLine[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ImportLine[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
