/*
 * Converts report label layouts between the CRM.Services and Services87 models, singly or as
 * arrays. Only Orientation goes through its own converter. The identifier, the texts, the paper
 * size, the four margins and the column and row counts are copied unchanged. Each single
 * conversion ends with the Carrier extension applied to the source and the new result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ReportLabelLayoutEntityConverter
    {
		public static ZenreTix.Services87.ReportLabelLayoutEntity ToServices87(this ZenreTix.CRM.Services.ReportLabelLayoutEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// Paper size, margins and counts are copied as plain values with no unit change or
			// range check. Whatever units the source uses carry over, and a CountColumns of zero
			// arrives as zero.
			var result = new ZenreTix.Services87.ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId, 
				Name = source.Name, 
				Description = source.Description, 
				Orientation = source.Orientation.ToServices87(), 
				PaperWidth = source.PaperWidth, 
				PaperHeight = source.PaperHeight, 
				LeftMargin = source.LeftMargin, 
				RightMargin = source.RightMargin, 
				TopMargin = source.TopMargin, 
				BottomMargin = source.BottomMargin, 
				CountColumns = source.CountColumns, 
				CountRows = source.CountRows
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity FromServices87(this ZenreTix.Services87.ReportLabelLayoutEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// Every dimension comes back exactly as sent, so a value that is converted out and
			// back in keeps its numbers. Only Orientation is converted through FromServices87.
			var result = new ZenreTix.CRM.Services.ReportLabelLayoutEntity
			{
				ReportLabelLayoutId = source.ReportLabelLayoutId, 
				Name = source.Name, 
				Description = source.Description, 
				Orientation = source.Orientation.FromServices87(), 
				PaperWidth = source.PaperWidth, 
				PaperHeight = source.PaperHeight, 
				LeftMargin = source.LeftMargin, 
				RightMargin = source.RightMargin, 
				TopMargin = source.TopMargin, 
				BottomMargin = source.BottomMargin, 
				CountColumns = source.CountColumns, 
				CountRows = source.CountRows
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.ReportLabelLayoutEntity[] ToServices87(this ZenreTix.CRM.Services.ReportLabelLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.ReportLabelLayoutEntity[source.Length];
			// The single-object method runs once per slot, so input and output lengths always
			// match.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.ReportLabelLayoutEntity[] FromServices87(this ZenreTix.Services87.ReportLabelLayoutEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ReportLabelLayoutEntity[source.Length];
			// A null element in the Services87 array becomes null at the same index rather than
			// stopping the loop.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
