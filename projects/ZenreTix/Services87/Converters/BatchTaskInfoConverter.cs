/*
 * Converts batch task descriptions between the CRM service model and Services87, in both
 * directions. Most fields (ids, names, details reference, flags, counters, text fields, progress)
 * are copied as they are. ParameterObject goes through the single-argument overload of
 * CustomConverters, State goes through BatchTaskStateConverter, and the LastStarted and Created
 * dates are marked Unspecified on the way out only. Each single-object method ends by handing
 * source and result to CustomConverters, and the array methods apply those methods per element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services87.Converters;
using System;

namespace ZenreTix.Services87.Converters
{
    public static class BatchTaskInfoConverter
    {
        public static ZenreTix.Services87.BatchTaskInfo ToServices87(this ZenreTix.CRM.Services.BatchTaskInfo source)
        {
            if (source == null)
                return null;
            // Three fields need more than a copy: ParameterObject via
            // CustomConverters.ToServices87, State via BatchTaskStateConverter, and the two dates
            // via DateTime.SpecifyKind. SpecifyKind keeps the ticks and only relabels Kind as
            // Unspecified, so a Utc timestamp is sent with the same clock reading and no zone
            // marker.
            ZenreTix.Services87.BatchTaskInfo result = new ZenreTix.Services87.BatchTaskInfo
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,

                ParameterObject = ZenreTix.Services87.Converters.CustomConverters.ToServices87(source.ParameterObject),
                LastStarted = DateTime.SpecifyKind(source.LastStarted, DateTimeKind.Unspecified),
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = ZenreTix.Services87.Converters.BatchTaskStateConverter.ToServices87(source.State),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent,
            };

            // This two-argument hook is separate from the one used for ParameterObject. It runs
            // after every field is set, so it can override any of them.
            ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, result);
            return result;
        }
        public static ZenreTix.CRM.Services.BatchTaskInfo FromServices87(this ZenreTix.Services87.BatchTaskInfo source)
        {
            if (source == null)
                return null;
            ZenreTix.CRM.Services.BatchTaskInfo result = new ZenreTix.CRM.Services.BatchTaskInfo();
            result.Id = source.Id;
            result.Name = source.Name;
            result.AssociateId = source.AssociateId;
            result.DetailsTable = source.DetailsTable;
            result.DetailsRecord = source.DetailsRecord;
            result.IsSystemTask = source.IsSystemTask;
            result.IsInternalTask = source.IsInternalTask;

            // Uses the same single-argument hook as the forward direction, in its FromServices87
            // form.
            result.ParameterObject = ZenreTix.Services87.Converters.CustomConverters.FromServices87(source.ParameterObject);
            // LastStarted and Created come back as received, so their Kind is whatever the
            // Services87 value holds.
            result.LastStarted = source.LastStarted;
            result.Created = source.Created;
            result.StartCount = source.StartCount;
            result.DatabaseSerialNumber = source.DatabaseSerialNumber;
            result.Context = source.Context;
            result.Result = source.Result;
            result.State = ZenreTix.Services87.Converters.BatchTaskStateConverter.FromServices87(source.State);
            result.Description = source.Description;
            result.Response = source.Response;
            result.Request = source.Request;
            result.ProgressDescription = source.ProgressDescription;
            result.ProgressPercent = source.ProgressPercent;
            // Runs last in the reverse direction too, so values it writes replace the ones
            // assigned above.
            ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, result);
			
            return result;
        }
        public static ZenreTix.Services87.BatchTaskInfo[] ToServices87(this ZenreTix.CRM.Services.BatchTaskInfo[] source)
        {
            if (source == null)
                return null;

            Services87.BatchTaskInfo[] _result = new Services87.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				// Null entries become null, and a zero-length source gives a zero-length result.
				_result[i] = source[i].ToServices87();
            }

            return _result;
        }
        public static ZenreTix.CRM.Services.BatchTaskInfo[] FromServices87(this ZenreTix.Services87.BatchTaskInfo[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Services.BatchTaskInfo[] _result = new ZenreTix.CRM.Services.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
				_result[i] = source[i].FromServices87();
            }

            return _result;
        }
    }
}
