/*
 * Maps the result of a mass operation between the ZenreTix.CRM.Services and Services88 types. The
 * success flag, message and insert, update and delete counts are copied across, and the per-row
 * status goes through UpsertRowStatusConverter. Each direction ends with the CustomConverters
 * Carrier step, and the array overloads convert element by element.
 */
namespace ZenreTix.Services88.Converters
{
	using ZenreTix.Services88.Converters;

	public static class MassOperationResultConverter
	{
		/// <summary>
		/// Returns null for a null source. Otherwise it returns a new object filled from the
		/// source.
		/// </summary>
		public static MassOperationResult ToServices88(this ZenreTix.CRM.Services.MassOperationResult source)
		{
			if ((object)source == null) return null;
			MassOperationResult target = new MassOperationResult();
			target.Success = source.Success;
			target.Message = source.Message;
			// Counts are copied as given, and nothing here checks them against the RowStatus
			// entries.
			target.Inserts = source.Inserts;
			target.Updates = source.Updates;
			target.Deletes = source.Deletes;
			// RowStatus is converted by UpsertRowStatusConverter, and the overload used depends on
			// the property's static type.
			target.RowStatus = UpsertRowStatusConverter.ToServices88(source.RowStatus);
			CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
			return target;
		}

		public static ZenreTix.CRM.Services.MassOperationResult FromServices88(this MassOperationResult source)
		{
			if ((object)source == null) return null;
			ZenreTix.CRM.Services.MassOperationResult target = new ZenreTix.CRM.Services.MassOperationResult();
			target.Success = source.Success;
			target.Message = source.Message;
			target.Inserts = source.Inserts;
			target.Updates = source.Updates;
			target.Deletes = source.Deletes;
			target.RowStatus = UpsertRowStatusConverter.FromServices88(source.RowStatus);
			CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
			return target;
		}

		/// <summary>
		/// A null array gives null. Otherwise it returns a new array of equal length with each
		/// element converted at the same index.
		/// </summary>
		public static MassOperationResult[] ToServices88(this ZenreTix.CRM.Services.MassOperationResult[] source)
		{
			if (source == null) return null;
			MassOperationResult[] target = new MassOperationResult[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = ToServices88(source[i]);
			}
			return target;
		}

		public static ZenreTix.CRM.Services.MassOperationResult[] FromServices88(this MassOperationResult[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.MassOperationResult[] target = new ZenreTix.CRM.Services.MassOperationResult[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices88(source[i]);
			}
			return target;
		}
	}
}
