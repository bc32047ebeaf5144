/*
 * Maps Category items to and from the Services85 shape by copying each of the three fields
 * unchanged, then handing source and target to a two-argument overload of the same name. The array
 * methods keep length and order and return null for a null array.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CategoryConverter
	{
		public static Category ToServices85(this ZenreTix.CRM.Services.Category source)
		{
			if (source == null) return null;

			var target = new Category
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.Category FromServices85(this Category source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Category
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.FromServices85(target);

			return target;
		}

		public static Category[] ToServices85(this ZenreTix.CRM.Services.Category[] source)
		{
			if (source == null) return null;

			var target = new Category[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.Category[] FromServices85(this Category[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Category[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Each element goes through the single-item FromServices85, so a null entry stays
				// null instead of throwing.
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
