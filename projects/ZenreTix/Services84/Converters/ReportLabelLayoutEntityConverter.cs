/*
 * Translates label layout definitions between the CRM service model and Services84; each layout
 * holds a paper size, margins and a grid of rows and columns. Orientation is the one property
 * routed through another converter. The numeric sizes and counts are copied unchanged in both
 * directions, with no unit conversion or range check. The array overloads reuse the single-object
 * mapping for each element.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class ReportLabelLayoutEntityConverter
	{
		public static ZenreTix.Services84.ReportLabelLayoutEntity ToServices84(this ZenreTix.CRM.Services.ReportLabelLayoutEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// Width, height, the four margins and the column and row counts pass through
			// unchanged, so a zero or negative value from one side reaches the other as it is.
			// Only Orientation is translated.
			var destination = new ZenreTix.Services84.ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId,
				Name = source.Name,
				Description = source.Description,
				Orientation = ReportPaperOrientationConverter.ToServices84(source.Orientation),
				PaperWidth = source.PaperWidth,
				PaperHeight = source.PaperHeight,
				LeftMargin = source.LeftMargin,
				RightMargin = source.RightMargin,
				TopMargin = source.TopMargin,
				BottomMargin = source.BottomMargin,
				CountColumns = source.CountColumns,
				CountRows = source.CountRows
			};

			// Runs after the initializer, so CustomConverters sees a fully populated destination.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity FromServices84(this ZenreTix.Services84.ReportLabelLayoutEntity source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId,
				Name = source.Name,
				Description = source.Description,
				Orientation = ReportPaperOrientationConverter.FromServices84(source.Orientation),
				PaperWidth = source.PaperWidth,
				PaperHeight = source.PaperHeight,
				LeftMargin = source.LeftMargin,
				RightMargin = source.RightMargin,
				TopMargin = source.TopMargin,
				BottomMargin = source.BottomMargin,
				CountColumns = source.CountColumns,
				CountRows = source.CountRows
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static ReportLabelLayoutEntity[] ToServices84(this ZenreTix.CRM.Services.ReportLabelLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ReportLabelLayoutEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		/// <summary>
		/// Null input returns null. Otherwise the method returns a CRM array of the same size,
		/// filled index by index.
		/// </summary>
		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity[] FromServices84(this ReportLabelLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.ReportLabelLayoutEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
