/*
 * Converts duplicate-check rules between the CRM services and Services87 types in both directions.
 * It copies the name, display name, tooltip and active flag, then calls CustomConverters. Array
 * versions loop over the single-rule methods.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DuplicateRuleConverter
	{
		public static DuplicateRule ToServices87(this ZenreTix.CRM.Services.DuplicateRule source)
		{
			if(source == null)
				return null;

			// IsActive is copied either way, so inactive rules are converted too rather than
			// dropped.
			var destination = new DuplicateRule
			{
				Name = source.Name,
				DisplayName = source.DisplayName,
				DisplayTooltip = source.DisplayTooltip,
				IsActive = source.IsActive
			};
			// This runs after the four copies, so anything it sets replaces them.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.DuplicateRule FromServices87(this DuplicateRule source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DuplicateRule
			{
				Name = source.Name,
				DisplayName = source.DisplayName,
				DisplayTooltip = source.DisplayTooltip,
				IsActive = source.IsActive
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise the output has the same length and order, and a null
		/// rule maps to null.
		/// </summary>
		public static DuplicateRule[] ToServices87(this ZenreTix.CRM.Services.DuplicateRule[] source)
		{
			if(source == null)
				return null;

			var destination = new DuplicateRule[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.DuplicateRule[] FromServices87(this DuplicateRule[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DuplicateRule[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
