/*
 * Converts satellite records between the CRM.Services and Services87 models, singly or as arrays.
 * Scalars are copied, nested members use their own converters, and the two timestamps are given
 * Kind Unspecified on the way out. CustomConverters then adjusts each result.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SatelliteConverter
	{
		public static ZenreTix.Services87.Satellite ToServices87(this ZenreTix.CRM.Services.Satellite source)
		{
			// Reference null check through object, independent of equality overloads.
			if ((object)source == null)
				{ return null; }

			// SpecifyKind changes only the Kind, not the clock value, so a Local Created of 09:30
			// stays 09:30 but becomes Unspecified.
			var r = new ZenreTix.Services87.Satellite
			{
				SatelliteId = source.SatelliteId,
				Created = System.DateTime.SpecifyKind(source.Created, System.DateTimeKind.Unspecified),
				CreatedBy = source.CreatedBy.ToServices87(),
				Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
				UpdatedBy = source.UpdatedBy.ToServices87(),
				Contact = source.Contact.ToServices87(),
				Area = source.Area.ToServices87(),
				LicenseOwners = source.LicenseOwners.ToServices87(),
			};

			// Runs after all properties, including the nested ones, are set on r.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.Satellite FromServices87(this ZenreTix.Services87.Satellite source)
		{
			if ((object)source == null)
				{ return null; }

			// Created and Updated are copied with whatever Kind the Services87 object has, so a
			// round trip ends with Unspecified.
			var r = new ZenreTix.CRM.Services.Satellite
			{
				SatelliteId = source.SatelliteId,
				Created = source.Created,
				CreatedBy = source.CreatedBy.FromServices87(),
				Updated = source.Updated,
				UpdatedBy = source.UpdatedBy.FromServices87(),
				Contact = source.Contact.FromServices87(),
				Area = source.Area.FromServices87(),
				LicenseOwners = source.LicenseOwners.FromServices87(),
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Null yields null. Otherwise the result has the same length and order, and null elements
		/// stay null.
		/// </summary>
		public static ZenreTix.Services87.Satellite[] ToServices87(this ZenreTix.CRM.Services.Satellite[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.Satellite[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.Satellite[] FromServices87(this ZenreTix.Services87.Satellite[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.Satellite[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
