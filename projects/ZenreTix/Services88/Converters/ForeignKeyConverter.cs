/*
 * Converts foreign key records between the CRM.Services and Services88 types, either one at a time
 * or as arrays. Each record method copies Key, Value, RecordId, TableName and the audit fields,
 * then lets CustomConverters adjust the finished target. The array methods convert by index,
 * returning null for a null array and an empty array for an empty one.
 */
using System;


namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Maps external key records, which tie a key and value to a RecordId in TableName.
	/// </summary>
	public static class ForeignKeyConverter
	{
		public static ForeignKey ToServices88(this CRM.Services.ForeignKey source)
		{
			if (source == null) return null;
			// CreatedDate and UpdatedDate keep their ticks; SpecifyKind only marks them
			// Unspecified, so 08:00 Utc stays 08:00.
			var target = new ForeignKey
			{
				Key = source.Key,
				Value = source.Value,
				RecordId = source.RecordId,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				UpdatedBy = source.UpdatedBy,
				CreatedBy = source.CreatedBy,
				TableName = source.TableName,
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ForeignKey FromServices88(this ForeignKey source)
		{
			if (source == null) return null;
			// The dates are passed through here with their Kind unchanged.
			var target = new CRM.Services.ForeignKey
			{
				Key = source.Key,
				Value = source.Value,
				RecordId = source.RecordId,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				UpdatedBy = source.UpdatedBy,
				CreatedBy = source.CreatedBy,
				TableName = source.TableName,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// The output has the same length and order as the input; null entries stay null.
		/// </summary>
		public static ForeignKey[] ToServices88(this CRM.Services.ForeignKey[] source)
		{
			if (source == null) return null;
			var target = new ForeignKey[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ForeignKey[] FromServices88(this ForeignKey[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ForeignKey[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
