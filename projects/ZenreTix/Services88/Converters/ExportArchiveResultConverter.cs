/*
 * Converts an export archive result between the ZenreTix.CRM.Services and Services88 types, one
 * object or an array at a time. BatchTaskId, FileName and Message are copied directly, and then
 * CustomConverters runs on the completed pair. Null input yields null at every level.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ExportArchiveResultConverter
    {
        public static ExportArchiveResult ToServices88(this ZenreTix.CRM.Services.ExportArchiveResult source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ExportArchiveResult
            {
                BatchTaskId = source.BatchTaskId,
                FileName = source.FileName,
                Message = source.Message,
            };

            // This runs after the three fields are set, with both objects cast to Carrier. An
            // explicit cast throws InvalidCastException at runtime if an object is not a Carrier.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Reverse direction of the same three fields, with CustomConverters again called last.
        /// </summary>
        public static ZenreTix.CRM.Services.ExportArchiveResult FromServices88(this ExportArchiveResult source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ExportArchiveResult
            {
                BatchTaskId = source.BatchTaskId,
                FileName = source.FileName,
                Message = source.Message,
            };

            // Here the Services88 object is the Carrier source and the CRM object is the target.
            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static ExportArchiveResult[] ToServices88(this ZenreTix.CRM.Services.ExportArchiveResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the same length and order as the input, and a null element becomes
            // null.
            var target = new ExportArchiveResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.ExportArchiveResult[] FromServices88(this ExportArchiveResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ExportArchiveResult[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
