/*
 * Converts sales activity objects between the CRM.Services and Services87 models, singly or as
 * arrays. The objects contain only nested members, each handed to its own converter, and
 * CustomConverters finishes each result.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SalesActivityConverter
	{
		public static ZenreTix.Services87.SalesActivity ToServices87(this ZenreTix.CRM.Services.SalesActivity source)
		{
			// The cast to object keeps the null test a reference comparison.
			if ((object)source == null)
				{ return null; }

			// No scalar is copied here. The result's content comes entirely from the three nested
			// conversions and the hook that follows.
			var r = new ZenreTix.Services87.SalesActivity
			{
				RequestedContacts = source.RequestedContacts.ToServices87(),
				RequestedPerson = source.RequestedPerson.ToServices87(),
				SalesRep = source.SalesRep.ToServices87(),
			};

			// Called once the nested conversions are done, so it can amend them on r.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SalesActivity FromServices87(this ZenreTix.Services87.SalesActivity source)
		{
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.CRM.Services.SalesActivity
			{
				RequestedContacts = source.RequestedContacts.FromServices87(),
				RequestedPerson = source.RequestedPerson.FromServices87(),
				SalesRep = source.SalesRep.FromServices87(),
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Returns null for a null array. Otherwise it converts each index in order into a new
		/// array of the same length.
		/// </summary>
		public static ZenreTix.Services87.SalesActivity[] ToServices87(this ZenreTix.CRM.Services.SalesActivity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SalesActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SalesActivity[] FromServices87(this ZenreTix.Services87.SalesActivity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SalesActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
