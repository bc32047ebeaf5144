/*
 * Converts foreign app entities between the CRM.Services and Services88 shapes, either singly or
 * as arrays. The record methods copy the id and name, pass CreatedBy and UpdatedBy to
 * AssociateConverter and Devices to ForeignDeviceConverter, and then run the CustomConverters
 * hook. The array methods call the record methods index by index, so a null element maps to a null
 * entry.
 */
using System;


namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Maps foreign app registrations, including their creating and updating associates and their
	/// devices.
	/// </summary>
	public static class ForeignAppEntityConverter
	{
		public static ForeignAppEntity ToServices88(this CRM.Services.ForeignAppEntity source)
		{
			if (source == null) return null;
			// Both dates go through SpecifyKind, which keeps the ticks and only relabels Kind as
			// Unspecified. For example, 09:30 Utc becomes 09:30 Unspecified.
			var target = new ForeignAppEntity
			{
				ForeignAppId = source.ForeignAppId,
				Name = source.Name,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				CreatedBy = AssociateConverter.ToServices88(source.CreatedBy),
				UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy),
				Devices = ForeignDeviceConverter.ToServices88(source.Devices),
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ForeignAppEntity FromServices88(this ForeignAppEntity source)
		{
			if (source == null) return null;
			// The reverse path copies CreatedDate and UpdatedDate with their Kind untouched.
			var target = new CRM.Services.ForeignAppEntity
			{
				ForeignAppId = source.ForeignAppId,
				Name = source.Name,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				CreatedBy = AssociateConverter.FromServices88(source.CreatedBy),
				UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy),
				Devices = ForeignDeviceConverter.FromServices88(source.Devices),
			};
			// The custom hook runs after the nested associate and device conversions are complete.
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// The output has the same length and order as the input.
		/// </summary>
		public static ForeignAppEntity[] ToServices88(this CRM.Services.ForeignAppEntity[] source)
		{
			if (source == null) return null;
			var target = new ForeignAppEntity[source.Length];
			// Each element goes through the record ToServices88 above, so its devices and
			// associates are converted as well.
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ForeignAppEntity[] FromServices88(this ForeignAppEntity[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ForeignAppEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
