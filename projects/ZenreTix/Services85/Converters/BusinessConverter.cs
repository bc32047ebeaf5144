/*
 * Converts Business lookup items between the CRM service type and the Services85 type, copying the
 * same three fields each way. Arrays are converted item by item in order, and null input of either
 * shape yields null.
 */
namespace ZenreTix.Services85.Converters
{
	public static class BusinessConverter
	{
		public static Business ToServices85(this ZenreTix.CRM.Services.Business source)
		{
			if (source == null) return null;

			var target = new Business
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			// Called only after the three fields are set, so this overload sees a fully populated
			// target and any change it makes is kept in the result.
			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.Business FromServices85(this Business source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Business
			{
				Id = source.Id,		// System.Int32
				Value = source.Value,		// System.String
				Tooltip = source.Tooltip,		// System.String
			};

			source.FromServices85(target);

			return target;
		}

		public static Business[] ToServices85(this ZenreTix.CRM.Services.Business[] source)
		{
			if (source == null) return null;

			var target = new Business[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.Business[] FromServices85(this Business[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.Business[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
