/*
 * Converts background task records between the CRM service model and the Services86 model, singly
 * and as arrays. Plain fields are copied, ParameterObject goes through CustomConverters, and State
 * goes through BatchTaskStateConverter. A two-argument CustomConverters call then finishes each
 * object. Only the outgoing direction changes data: the two dates get their Kind set to
 * Unspecified. The array methods delegate to the single-item methods element by element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps background task info between the formats; the outgoing direction also adjusts date
    /// kinds.
    /// </summary>
    public static class BatchTaskInfoConverter
    {
        /// <summary>
        /// StartCount, ProgressPercent and the other scalars are copied unchanged; only
        /// ParameterObject, State and the two dates are transformed.
        /// </summary>
        public static ZenreTix.Services86.BatchTaskInfo ToServices86(this ZenreTix.CRM.Services.BatchTaskInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // SpecifyKind keeps the ticks and changes only Kind: a Created value of 10:00 with
            // Kind Utc leaves as 10:00 with Kind Unspecified, not shifted to local time. Without
            // it, the source's Kind would be carried across unchanged.
            var target = new ZenreTix.Services86.BatchTaskInfo
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = CustomConverters.ToServices86(source.ParameterObject),
                LastStarted = System.DateTime.SpecifyKind(source.LastStarted, System.DateTimeKind.Unspecified),
                Created = System.DateTime.SpecifyKind(source.Created, System.DateTimeKind.Unspecified),
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = ZenreTix.Services86.Converters.BatchTaskStateConverter.ToServices86(source.State),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent,
            };
            // Runs last, so it can override any field set above.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Reverse mapping. ParameterObject and State go back through the matching FromServices86
        /// conversions in CustomConverters and BatchTaskStateConverter, and every other field is a
        /// direct copy.
        /// </summary>
        public static ZenreTix.CRM.Services.BatchTaskInfo FromServices86(this ZenreTix.Services86.BatchTaskInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // On the way back the dates are copied as received, so a date sent out and read back
            // in keeps Unspecified, not its first kind.
            var target = new ZenreTix.CRM.Services.BatchTaskInfo
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = CustomConverters.FromServices86(source.ParameterObject),
                LastStarted = source.LastStarted,
                Created = source.Created,
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = ZenreTix.Services86.Converters.BatchTaskStateConverter.FromServices86(source.State),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent,
            };
            // Called with the fully built target, so anything it sets here replaces the copied
            // values.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.BatchTaskInfo[] ToServices86(this ZenreTix.CRM.Services.BatchTaskInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Sized from the input, so an empty array maps to an empty array, not to null.
            var target = new ZenreTix.Services86.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.BatchTaskInfo[] FromServices86(this ZenreTix.Services86.BatchTaskInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same element-wise pattern in reverse; each element passes through FromServices86 and
            // so gets its own CustomConverters call.
            var target = new ZenreTix.CRM.Services.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
