/*
 * Converts EMailCustomHeader, a name plus its values, between the CRM services type and the
 * Services86 type, singly and as arrays. CustomConverters is called after each object is built.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailCustomHeaderConverter
	{
		

		public static EMailCustomHeader ToServices86(this ZenreTix.CRM.Services.EMailCustomHeader source)
		{
			if (source == null)
			{
				return null;
			}

			// Values is assigned as it is, with no per-item conversion, unlike the array overloads
			// below, which convert each header.
			var result = new EMailCustomHeader
			{
				Name = source.Name,
				Values = source.Values
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailCustomHeader FromServices86(this EMailCustomHeader source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailCustomHeader
			{
				Name = source.Name,
				Values = source.Values
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailCustomHeader[] ToServices86(this ZenreTix.CRM.Services.EMailCustomHeader[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailCustomHeader[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Calling the extension on a null element is allowed and returns null, so a null
				// header keeps its slot.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailCustomHeader[] FromServices86(this EMailCustomHeader[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailCustomHeader[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
