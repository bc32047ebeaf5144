/*
 * Converts report entities between the CRM.Services and Services87 models, singly or as arrays.
 * ReportId, Description, Name, AssociateId, TemplateId and Published are copied directly.
 * ReportCategory and ReportLayout go through their own ToServices87 or FromServices87 extensions.
 * After the object is built, the Carrier extension runs with the source and result, both cast to
 * Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ReportEntityConverter
    {
		public static ZenreTix.Services87.ReportEntity ToServices87(this ZenreTix.CRM.Services.ReportEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// ReportCategory and ReportLayout are the only members that get converted. Each
			// resolves to its own extension method, so what they produce depends on those
			// converters, not on this one.
			var result = new ZenreTix.Services87.ReportEntity
			{
				ReportId = source.ReportId, 
				ReportCategory = source.ReportCategory.ToServices87(), 
				Description = source.Description, 
				ReportLayout = source.ReportLayout.ToServices87(), 
				Name = source.Name, 
				AssociateId = source.AssociateId, 
				TemplateId = source.TemplateId, 
				Published = source.Published
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.ReportEntity FromServices87(this ZenreTix.Services87.ReportEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// This mirrors the outbound mapping member for member, converting ReportCategory and
			// ReportLayout back through FromServices87 before the Carrier step.
			var result = new ZenreTix.CRM.Services.ReportEntity
			{
				ReportId = source.ReportId, 
				ReportCategory = source.ReportCategory.FromServices87(), 
				Description = source.Description, 
				ReportLayout = source.ReportLayout.FromServices87(), 
				Name = source.Name, 
				AssociateId = source.AssociateId, 
				TemplateId = source.TemplateId, 
				Published = source.Published
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.ReportEntity[] ToServices87(this ZenreTix.CRM.Services.ReportEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.ReportEntity[source.Length];
			// Each element is converted on its own at the same index. An empty array gives an
			// empty one, and a null element gives null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.ReportEntity[] FromServices87(this ZenreTix.Services87.ReportEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ReportEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
