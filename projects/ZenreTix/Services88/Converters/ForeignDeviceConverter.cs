/*
 * Converts foreign device records between the CRM.Services and Services88 types, either singly or
 * as arrays. Each record method builds the target from the source's fields and then runs
 * CustomConverters with both the source and the finished target. ForeignAppEntityConverter calls
 * the array methods here to convert an app's Devices.
 */
using System;


namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Maps foreign device registrations; here CreatedBy and UpdatedBy are copied directly, unlike
	/// on app entities.
	/// </summary>
	public static class ForeignDeviceConverter
	{
		public static ForeignDevice ToServices88(this CRM.Services.ForeignDevice source)
		{
			if (source == null) return null;
			// Only the two dates are changed on the way in. SpecifyKind keeps the ticks and sets
			// Kind to Unspecified, so 23:00 Local comes out as 23:00 Unspecified.
			var target = new ForeignDevice
			{
				ForeignDeviceId = source.ForeignDeviceId,
				Name = source.Name,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				AssociateFullName = source.AssociateFullName,
				CreatedBy = source.CreatedBy,
				UpdatedBy = source.UpdatedBy,
				DeviceIdentifier = source.DeviceIdentifier,
				ForeignAppId = source.ForeignAppId,
			};
			CustomConverters.ToServices88(source, target);
			return target;
		}

		public static CRM.Services.ForeignDevice FromServices88(this ForeignDevice source)
		{
			if (source == null) return null;
			// FromServices88 leaves the dates' Kind as it is, so a device sent through
			// ToServices88 and back keeps Unspecified rather than its first Kind.
			var target = new CRM.Services.ForeignDevice
			{
				ForeignDeviceId = source.ForeignDeviceId,
				Name = source.Name,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				AssociateFullName = source.AssociateFullName,
				CreatedBy = source.CreatedBy,
				UpdatedBy = source.UpdatedBy,
				DeviceIdentifier = source.DeviceIdentifier,
				ForeignAppId = source.ForeignAppId,
			};
			CustomConverters.FromServices88(source, target);
			return target;
		}

		/// <summary>
		/// Keeps length and order; a null element yields a null entry.
		/// </summary>
		public static ForeignDevice[] ToServices88(this CRM.Services.ForeignDevice[] source)
		{
			if (source == null) return null;
			var target = new ForeignDevice[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = ToServices88(source[i]);
			return target;
		}

		public static CRM.Services.ForeignDevice[] FromServices88(this ForeignDevice[] source)
		{
			if (source == null) return null;
			var target = new CRM.Services.ForeignDevice[source.Length];
			for (int i = 0; i < source.Length; i++)
				target[i] = FromServices88(source[i]);
			return target;
		}
	}
}
