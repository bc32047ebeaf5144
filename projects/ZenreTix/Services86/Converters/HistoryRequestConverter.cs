/*
 * Converts HistoryRequest objects between the CRM service type and the Services86 type in both
 * directions. EntityName, EntityOrParentId and RequestForNewRecord are copied unchanged into a new
 * object, then CustomConverters receives both objects for any extra mapping. The array overloads
 * map element by element through the single-object methods and keep length and positions.
 */
using SRService = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class HistoryRequestConverter
    {
        public static HistoryRequest ToServices86(this SRService.HistoryRequest source)
        {
            if (source == null)
                return null;
            var result = new HistoryRequest
            {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord
            };
            // Called only after every field is set, so the custom step can read the finished
            // result and overwrite any copied value.
            CustomConverters.ToServices86(source, result);
            return result;
        }

        public static SRService.HistoryRequest FromServices86(this HistoryRequest source)
        {
            if (source == null)
                return null;
            var result = new SRService.HistoryRequest
            {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord
            };
            CustomConverters.FromServices86(source, result);
            return result;
        }

        public static HistoryRequest[] ToServices86(this SRService.HistoryRequest[] source)
        {
            if (source == null)
                return null;
            // Null array gives null, empty array gives empty array, and each null element maps to
            // null at the same index.
            var result = new HistoryRequest[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = ToServices86(source[index]);
            return result;
        }

        public static SRService.HistoryRequest[] FromServices86(this HistoryRequest[] source)
        {
            if (source == null)
                return null;
            var result = new SRService.HistoryRequest[source.Length];
            for (int index = 0; index < source.Length; index++)
                result[index] = FromServices86(source[index]);
            return result;
        }
    }
}
