/*
 * Converts Credited lookup items between the CRM service type and the Services85 type. Each
 * direction copies three fields into a new object and then calls a two-argument overload with
 * source and target. The array versions map item by item and return null for null.
 */
namespace ZenreTix.Services85.Converters
{
	public static class CreditedConverter
	{
		public static Credited ToServices85(this ZenreTix.CRM.Services.Credited source)
		{
			if (source == null) return null;

			var target = new Credited
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.Credited FromServices85(this Credited source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Credited
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.FromServices85(target);

			return target;
		}

		public static Credited[] ToServices85(this ZenreTix.CRM.Services.Credited[] source)
		{
			if (source == null) return null;

			var target = new Credited[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// Index i of the result always comes from index i of the input, so callers can
				// rely on positions matching.
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.Credited[] FromServices85(this Credited[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Credited[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
