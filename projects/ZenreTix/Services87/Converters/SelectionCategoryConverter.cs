/*
 * Converts selection category list entries between the CRM.Services and Services87 models, singly
 * or as arrays. It copies Id, Value and Tooltip, then lets CustomConverters adjust the new object.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SelectionCategoryConverter
	{
		public static ZenreTix.Services87.SelectionCategory ToServices87(this ZenreTix.CRM.Services.SelectionCategory source)
		{
			// Reference null test through object, unaffected by overloaded equality operators.
			if ((object)source == null)
				{ return null; }

			// All three fields are direct assignments, the same in both directions.
			var r = new ZenreTix.Services87.SelectionCategory
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			// Receives the fully populated r, so its writes take precedence.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SelectionCategory FromServices87(this ZenreTix.Services87.SelectionCategory source)
		{
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.CRM.Services.SelectionCategory
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Returns null for null input. Otherwise it returns a same-length array with each element
		/// converted in order, and null elements kept as null.
		/// </summary>
		public static ZenreTix.Services87.SelectionCategory[] ToServices87(this ZenreTix.CRM.Services.SelectionCategory[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SelectionCategory[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SelectionCategory[] FromServices87(this ZenreTix.Services87.SelectionCategory[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SelectionCategory[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
