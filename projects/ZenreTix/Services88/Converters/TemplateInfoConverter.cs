/*
 * Converts template descriptions in both directions between ZenreTix.CRM.Documents.TemplateInfo
 * and the local TemplateInfo by copying name, description, external reference and plugin id, with
 * the array overloads converting element by element.
 */
using ZenreTix.CRM.Documents;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TemplateInfoConverter
	{
		public static TemplateInfo ToServices88(this ZenreTix.CRM.Documents.TemplateInfo source)
		{
			if (source is null)
				return null;
			// No CustomConverters step follows, so the result holds only what these four
			// assignments and the constructor set.
			var result = new TemplateInfo
			{
				Name = source.Name,
				 Description = source.Description,
				 ExternalReference = source.ExternalReference,
				 PluginId = source.PluginId
			};
			return result;
		}
		public static ZenreTix.CRM.Documents.TemplateInfo FromServices88(this TemplateInfo source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Documents.TemplateInfo
			{
				Name = source.Name,
				 Description = source.Description,
				 ExternalReference = source.ExternalReference,
				 PluginId = source.PluginId
			};
			return result;
		}
		public static TemplateInfo[] ToServices88(this ZenreTix.CRM.Documents.TemplateInfo[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; an empty array gives a new empty array.
			var result = new TemplateInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Documents.TemplateInfo[] FromServices88(this TemplateInfo[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Documents.TemplateInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
