/*
 * Converts sale type list entries between the CRM.Services and Services87 models, singly or as
 * arrays, by copying Id, Value and Tooltip and then calling CustomConverters.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleTypeConverter
	{
		public static ZenreTix.Services87.SaleType ToServices87(this ZenreTix.CRM.Services.SaleType source)
		{
			if ((object)source == null)
				{ return null; }

			// Same three-field shape as the SelectionCategory converter; all are plain
			// assignments.
			var r = new ZenreTix.Services87.SaleType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			// Gets the finished r, so it can change any of the three copied fields.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleType FromServices87(this ZenreTix.Services87.SaleType source)
		{
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.CRM.Services.SaleType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Null gives null; otherwise the result has equal length, with each element converted in
		/// place and null elements preserved.
		/// </summary>
		public static ZenreTix.Services87.SaleType[] ToServices87(this ZenreTix.CRM.Services.SaleType[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SaleType[] FromServices87(this ZenreTix.Services87.SaleType[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
