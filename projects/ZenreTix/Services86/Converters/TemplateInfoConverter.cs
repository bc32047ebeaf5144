/*
 * Converts TemplateInfo between the ZenreTix.CRM.Documents type and the Services86 type in both
 * directions and for arrays. The name, description, external reference and plugin id are assigned
 * into a new object. No CustomConverters call follows, so the result holds only what the
 * initializer sets.
 */
using ZenreTix.CRM.Documents;

namespace ZenreTix.Services86.Converters
{
	public static class TemplateInfoConverter
	{
		public static TemplateInfo ToServices86(this ZenreTix.CRM.Documents.TemplateInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new TemplateInfo
			{
				Name = source.Name,
				Description = source.Description,
				ExternalReference = source.ExternalReference,
				PluginId = source.PluginId
			};
			
			return result;
		}

		public static ZenreTix.CRM.Documents.TemplateInfo FromServices86(this TemplateInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Documents.TemplateInfo
			{
				Name = source.Name,
				Description = source.Description,
				ExternalReference = source.ExternalReference,
				PluginId = source.PluginId
			};
			
			return result;
		}

		public static TemplateInfo[] ToServices86(this ZenreTix.CRM.Documents.TemplateInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new TemplateInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// A null array gives null, and a null element gives a null slot, since the
				// single-object method returns null for null input.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Documents.TemplateInfo[] FromServices86(this TemplateInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Documents.TemplateInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
