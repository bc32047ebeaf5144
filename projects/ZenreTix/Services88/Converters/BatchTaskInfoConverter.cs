/*
 * Converts BatchTaskInfo records between the CRM service type and the Services88 type, in both
 * directions and for arrays. Each single conversion returns null for null, fills a new object
 * mostly by direct copy, then calls the two-argument CustomConverters hook with the source and the
 * result. Three fields take their own route: ParameterObject goes through a one-argument
 * CustomConverters overload, and State goes through BatchTaskStateConverter. The LastStarted and
 * Created dates are set to an Unspecified Kind, but only on the way to Services88. The array
 * methods produce a new array of equal length, element by element.
 */
using System;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class BatchTaskInfoConverter
	{
		public static ZenreTix.Services88.BatchTaskInfo ToServices88(this ZenreTix.CRM.Services.BatchTaskInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.BatchTaskInfo
						{
							Id = source.Id,
							Name = source.Name,
							AssociateId = source.AssociateId,
							DetailsTable = source.DetailsTable,
							DetailsRecord = source.DetailsRecord,
							IsSystemTask = source.IsSystemTask,
							IsInternalTask = source.IsInternalTask,
							ParameterObject = CustomConverters.ToServices88(source.ParameterObject),
							LastStarted = DateTime.SpecifyKind(source.LastStarted, DateTimeKind.Unspecified),
							Created = DateTime.SpecifyKind(source.Created, DateTimeKind.Unspecified),
							StartCount = source.StartCount,
							DatabaseSerialNumber = source.DatabaseSerialNumber,
							Context = source.Context,
							Result = source.Result,
							State = BatchTaskStateConverter.ToServices88(source.State),
							Description = source.Description,
							Response = source.Response,
							Request = source.Request,
							ProgressDescription = source.ProgressDescription,
							ProgressPercent = source.ProgressPercent,
							FileName = source.FileName

								};
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.BatchTaskInfo FromServices88(this ZenreTix.Services88.BatchTaskInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.BatchTaskInfo
						{
							Id = source.Id,
							Name = source.Name,
							AssociateId = source.AssociateId,
							DetailsTable = source.DetailsTable,
							DetailsRecord = source.DetailsRecord,
							IsSystemTask = source.IsSystemTask,
							IsInternalTask = source.IsInternalTask,
							ParameterObject = CustomConverters.FromServices88(source.ParameterObject),
							LastStarted = source.LastStarted,
							Created = source.Created,
							StartCount = source.StartCount,
							DatabaseSerialNumber = source.DatabaseSerialNumber,
							Context = source.Context,
							Result = source.Result,
							State = BatchTaskStateConverter.FromServices88(source.State),
							Description = source.Description,
							Response = source.Response,
							Request = source.Request,
							ProgressDescription = source.ProgressDescription,
							ProgressPercent = source.ProgressPercent,
							FileName = source.FileName

								};
			// This runs after the field copy, so the hook works on a result whose ParameterObject
			// and State are already converted.
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.BatchTaskInfo[] ToServices88(this ZenreTix.CRM.Services.BatchTaskInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.BatchTaskInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.BatchTaskInfo[] FromServices88(this ZenreTix.Services88.BatchTaskInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.BatchTaskInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
