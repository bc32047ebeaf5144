/*
 * Converts custom e-mail headers, a name with its values, between the CRM services and Services87
 * types in both directions. CustomConverters runs after each single copy, and the array methods
 * serve the e-mail entity converter's header list.
 */
namespace ZenreTix.Services87.Converters
{
	public static class EMailCustomHeaderConverter
	{
		public static EMailCustomHeader ToServices87(this ZenreTix.CRM.Services.EMailCustomHeader source)
		{
			if(source == null)
				return null;

			// Values is assigned directly rather than converted, so both types need compatible
			// Values types.
			var destination = new EMailCustomHeader
			{
				Name = source.Name,
				Values = source.Values
			};
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailCustomHeader FromServices87(this EMailCustomHeader source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailCustomHeader
			{
				Name = source.Name,
				Values = source.Values
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise order and length are kept and a null header maps to
		/// null.
		/// </summary>
		public static EMailCustomHeader[] ToServices87(this ZenreTix.CRM.Services.EMailCustomHeader[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailCustomHeader[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailCustomHeader[] FromServices87(this EMailCustomHeader[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailCustomHeader[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
