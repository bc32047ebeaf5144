/*
 * Converts label layout definitions between the CRM and Services88 models, as single objects and
 * arrays. Paper size, the four margins and the column and row counts are copied without scaling or
 * range checks, while Orientation goes through its own extension. Each single-object method
 * finishes by calling the two-argument overload of the same name with the new target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class ReportLabelLayoutEntityConverter
	{
		public static ReportLabelLayoutEntity ToServices88(this ZenreTix.CRM.Services.ReportLabelLayoutEntity source)
		{
			if (source == null) return null;

			// Sizes and margins keep their exact numbers, so a PaperWidth of 210 stays 210 on the
			// other side; CountColumns and CountRows are not checked either, so a zero count
			// passes through.
			ReportLabelLayoutEntity target = new ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId,
				Name = source.Name,
				Description = source.Description,
				Orientation = source.Orientation.ToServices88(),
				PaperWidth = source.PaperWidth,
				PaperHeight = source.PaperHeight,
				LeftMargin = source.LeftMargin,
				RightMargin = source.RightMargin,
				TopMargin = source.TopMargin,
				BottomMargin = source.BottomMargin,
				CountColumns = source.CountColumns,
				CountRows = source.CountRows
			};

			// Runs after every field is set, so the overload receives the complete target.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity FromServices88(this ReportLabelLayoutEntity source)
		{
			if (source == null) return null;

			// The inbound copy mirrors the outbound one, with Orientation converted back through
			// FromServices88.
			ZenreTix.CRM.Services.ReportLabelLayoutEntity target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId,
				Name = source.Name,
				Description = source.Description,
				Orientation = source.Orientation.FromServices88(),
				PaperWidth = source.PaperWidth,
				PaperHeight = source.PaperHeight,
				LeftMargin = source.LeftMargin,
				RightMargin = source.RightMargin,
				TopMargin = source.TopMargin,
				BottomMargin = source.BottomMargin,
				CountColumns = source.CountColumns,
				CountRows = source.CountRows
			};

			// Same second step as outbound, now with the CRM target.
			source.FromServices88(target);

			return target;
		}

		public static ReportLabelLayoutEntity[] ToServices88(this ZenreTix.CRM.Services.ReportLabelLayoutEntity[] source)
		{
			if (source == null) return null;

			// One converted layout per input index; null entries stay null.
			ReportLabelLayoutEntity[] target = new ReportLabelLayoutEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity[] FromServices88(this ReportLabelLayoutEntity[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ReportLabelLayoutEntity[] target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
