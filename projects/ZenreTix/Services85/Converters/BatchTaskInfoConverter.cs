using System;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Conversion API for ZenreTix.CRM.Services.BatchTaskInfo.
    /// </summary>
    public static class BatchTaskInfoConverter
    {

        /// <summary>
        /// Converts an BatchTaskInfo-object from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>BatchTaskInfo in the format for external consumers.</returns>
        public static ZenreTix.Services85.BatchTaskInfo ToServices85(this ZenreTix.CRM.Services.BatchTaskInfo source)
        {
            // Null in gives null out, which lets a missing task pass through array conversion.
            if (source == null) { return null; }

            // The dates are relabelled as Unspecified so the external format gets no UTC or Local
            // marker; the ticks are kept, so no time-zone shift is applied.
            ZenreTix.Services85.BatchTaskInfo converted = new ZenreTix.Services85.BatchTaskInfo()
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = source.ParameterObject.ToServices85(),
                LastStarted = DateTime.SpecifyKind(source.LastStarted, DateTimeKind.Unspecified),
                Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = source.State.ToServices85(),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)converted);

            return converted;
        }

        /// <summary>
        /// Converts a BatchTaskInfo-object from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source object to convert</param>
        /// <returns>BatchTaskInfo in its internal format.</returns>
        public static ZenreTix.CRM.Services.BatchTaskInfo FromServices85(this ZenreTix.Services85.BatchTaskInfo source)
        {
            // Null in gives null out, matching ToServices85.
            if (source == null) { return null; }

            // The dates are copied as they come, so whatever DateTimeKind the external object has
            // is kept on the way in; only the outbound direction clears it.
            ZenreTix.CRM.Services.BatchTaskInfo converted = new ZenreTix.CRM.Services.BatchTaskInfo()
            {
                Id = source.Id,
                Name = source.Name,
                AssociateId = source.AssociateId,
                DetailsTable = source.DetailsTable,
                DetailsRecord = source.DetailsRecord,
                IsSystemTask = source.IsSystemTask,
                IsInternalTask = source.IsInternalTask,
                ParameterObject = source.ParameterObject.FromServices85(),
                LastStarted = source.LastStarted,
                Created = source.Created,
                StartCount = source.StartCount,
                DatabaseSerialNumber = source.DatabaseSerialNumber,
                Context = source.Context,
                Result = source.Result,
                State = source.State.FromServices85(),
                Description = source.Description,
                Response = source.Response,
                Request = source.Request,
                ProgressDescription = source.ProgressDescription,
                ProgressPercent = source.ProgressPercent
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)converted);

            return converted;
        }
        
        /// <summary>
        /// Converts an array of BatchTaskInfo-objects from the internal format to the one for external consumers.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of BatchTaskInfo-objects in the format for external consumers.</returns>
        public static ZenreTix.Services85.BatchTaskInfo[] ToServices85(this ZenreTix.CRM.Services.BatchTaskInfo[] source)
        {
            // Length and order are kept, and null elements stay null.
            if (source == null) { return null; }

            ZenreTix.Services85.BatchTaskInfo[] result = new ZenreTix.Services85.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        /// <summary>
        /// Converts an array of BatchTaskInfo-objects to from the externally consumable format to the internal format.
        /// </summary>
        /// <param name="source">Source array to convert</param>
        /// <returns>Array of BatchTaskInfo-objects in its internal format.</returns>
        public static ZenreTix.CRM.Services.BatchTaskInfo[] FromServices85(this ZenreTix.Services85.BatchTaskInfo[] source)
        {
            // A null array gives null and an empty array gives an empty one.
            if (source == null) { return null; }

            ZenreTix.CRM.Services.BatchTaskInfo[] result = new ZenreTix.CRM.Services.BatchTaskInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
