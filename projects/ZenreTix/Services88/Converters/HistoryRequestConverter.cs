/*
 * Translates history request objects between the ZenreTix.CRM.Services type and the Services88
 * type, in both directions. Only EntityName, EntityOrParentId and RequestForNewRecord are copied
 * by the initializers, and CustomConverters is then called on each source/result pair. The array
 * overloads reuse the single-object methods for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class HistoryRequestConverter
    {
        public static HistoryRequest ToServices88(this ZenreTix.CRM.Services.HistoryRequest source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new HistoryRequest
            {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord,
            };

            // The hook is called with a fully initialized result, just before it is returned.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.HistoryRequest FromServices88(this HistoryRequest source)
        {
            if (source == null)
            {
                return null;
            }

            // A null source returns null rather than an empty request. Otherwise the same three
            // properties are copied back.
            var result = new ZenreTix.CRM.Services.HistoryRequest
            {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static HistoryRequest[] ToServices88(this ZenreTix.CRM.Services.HistoryRequest[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Arrays map index for index, and null entries stay null. An empty input gives a new
            // zero-length array rather than null.
            var result = new HistoryRequest[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.HistoryRequest[] FromServices88(this HistoryRequest[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.HistoryRequest[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
