/*
 * Converts report definitions between the CRM and Services88 models, one at a time or as arrays.
 * ReportCategory and ReportLayout go through their own conversion extensions, while the id, name,
 * description, associate and template ids and the Published flag are copied. Each single-object
 * method then calls the two-argument overload of the same name with the new target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class ReportEntityConverter
	{
		public static ReportEntity ToServices88(this ZenreTix.CRM.Services.ReportEntity source)
		{
			if (source == null) return null;

			// ReportCategory and ReportLayout are the only members converted rather than assigned;
			// all others keep their values.
			ReportEntity target = new ReportEntity
			{
				ReportId = source.ReportId,
				ReportCategory = source.ReportCategory.ToServices88(),
				Description = source.Description,
				ReportLayout = source.ReportLayout.ToServices88(),
				Name = source.Name,
				AssociateId = source.AssociateId,
				TemplateId = source.TemplateId,
				Published = source.Published
			};

			// Comes after the initializer, so the overload works on a target that already holds
			// every copied field.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ReportEntity FromServices88(this ReportEntity source)
		{
			if (source == null) return null;

			// Mirrors the outbound method field for field, using FromServices88 for the category
			// and layout.
			ZenreTix.CRM.Services.ReportEntity target = new ZenreTix.CRM.Services.ReportEntity
			{
				ReportId = source.ReportId,
				ReportCategory = source.ReportCategory.FromServices88(),
				Description = source.Description,
				ReportLayout = source.ReportLayout.FromServices88(),
				Name = source.Name,
				AssociateId = source.AssociateId,
				TemplateId = source.TemplateId,
				Published = source.Published
			};

			source.FromServices88(target);

			return target;
		}

		public static ReportEntity[] ToServices88(this ZenreTix.CRM.Services.ReportEntity[] source)
		{
			if (source == null) return null;

			// For an empty source the loop never runs and an empty array comes back.
			ReportEntity[] target = new ReportEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.ReportEntity[] FromServices88(this ReportEntity[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ReportEntity[] target = new ZenreTix.CRM.Services.ReportEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
