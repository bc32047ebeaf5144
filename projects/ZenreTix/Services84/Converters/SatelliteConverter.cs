/*
 * Converts satellite records between CRM and Services84. The creating and updating associates, the
 * contact, the area and the license owners come along through their own converters. Created and
 * Updated are relabelled Unspecified toward Services84 and copied as received on the way back. The
 * area goes through AreaConverter, whose null check means a missing area stays null.
 */
using System;
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class SatelliteConverter
	{
		public static ZenreTix.Services84.Satellite ToServices84(this ZenreTix.CRM.Services.Satellite source)
		{
			if (source == null)
			{
				return null;
			}

			// SpecifyKind keeps the ticks of Created and Updated and changes only Kind, so no
			// clock shift happens. LicenseOwners is handed whole to its converter.
			var destination = new ZenreTix.Services84.Satellite
			{
				SatelliteId = source.SatelliteId,
				Created = System.DateTime.SpecifyKind(source.Created, System.DateTimeKind.Unspecified),
				CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
				Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
				UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
				Contact = ContactConverter.ToServices84(source.Contact),
				Area = AreaConverter.ToServices84(source.Area),
				LicenseOwners = LicenseOwnerConverter.ToServices84(source.LicenseOwners)
			};

			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.Satellite FromServices84(this ZenreTix.Services84.Satellite source)
		{
			if (source == null)
			{
				return null;
			}

			// This is the reverse of the method above, and Created and Updated are not relabelled
			// here.
			var destination = new ZenreTix.CRM.Services.Satellite
			{
				SatelliteId = source.SatelliteId,
				Created = source.Created,
				CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
				Updated = source.Updated,
				UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
				Contact = ContactConverter.FromServices84(source.Contact),
				Area = AreaConverter.FromServices84(source.Area),
				LicenseOwners = LicenseOwnerConverter.FromServices84(source.LicenseOwners)
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Keeps length and order, and a null array or null element gives null.
		/// </summary>
		public static Satellite[] ToServices84(this ZenreTix.CRM.Services.Satellite[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new Satellite[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.Satellite[] FromServices84(this Satellite[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.Satellite[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
