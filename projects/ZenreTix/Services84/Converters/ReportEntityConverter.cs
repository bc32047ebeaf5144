/*
 * Maps report definitions between the CRM and Services84 shapes. The nested category and layout
 * are delegated to their own converters, while ids, texts and the published flag are copied
 * directly. The single-object methods finish by passing both objects as Carrier to
 * CustomConverters, and the array forms call them element by element.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class ReportEntityConverter
	{
		public static ZenreTix.Services84.ReportEntity ToServices84(this ZenreTix.CRM.Services.ReportEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// Category and layout are mapped by their own converters, and the other six properties
			// are plain assignments. The list mirrors FromServices84 property for property, so a
			// new property has to be added in both places.
			var destination = new ZenreTix.Services84.ReportEntity
			{
				ReportId = source.ReportId,
				ReportCategory = ReportCategoryConverter.ToServices84(source.ReportCategory),
				Description = source.Description,
				ReportLayout = ReportLayoutConverter.ToServices84(source.ReportLayout),
				Name = source.Name,
				AssociateId = source.AssociateId,
				TemplateId = source.TemplateId,
				Published = source.Published
			};

			// Runs after the nested category and layout conversions have completed, so
			// CustomConverters sees a fully built destination.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.ReportEntity FromServices84(this ZenreTix.Services84.ReportEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ReportEntity
			{
				ReportId = source.ReportId,
				ReportCategory = ReportCategoryConverter.FromServices84(source.ReportCategory),
				Description = source.Description,
				ReportLayout = ReportLayoutConverter.FromServices84(source.ReportLayout),
				Name = source.Name,
				AssociateId = source.AssociateId,
				TemplateId = source.TemplateId,
				Published = source.Published
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Unqualified ReportEntity is the Services84 type. The output keeps the input's length and
		/// order, and a null entry stays null.
		/// </summary>
		public static ReportEntity[] ToServices84(this ZenreTix.CRM.Services.ReportEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ReportEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		/// <summary>
		/// Null input gives null, and an empty array gives an empty CRM array.
		/// </summary>
		public static ZenreTix.CRM.Services.ReportEntity[] FromServices84(this ReportEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ReportEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
