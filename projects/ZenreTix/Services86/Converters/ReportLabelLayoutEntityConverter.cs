/*
 * Maps report label layout definitions between the CRM service model and the Services86 model in
 * both directions, singly or in arrays. Paper size, margins and the column and row counts are
 * copied unchanged, with no unit conversion or range checks. Only Orientation goes through its own
 * extension conversion. After the copy, source and target both go to CustomConverters, and the
 * array variants call the single-object variants for each index.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ReportLabelLayoutEntityConverter
    {
	    public static ReportLabelLayoutEntity ToServices86(this ZenreTix.CRM.Services.ReportLabelLayoutEntity source)
        {
            if (source == null) return null;
            // Orientation is the one property not assigned directly; its mapping lives in the
            // extension overload for its type. Dimensions and margins pass through as raw values,
            // so whatever unit the source uses is what the target gets. Nothing ties CountColumns
            // and CountRows to the paper size, and any value, including zero, is copied.
            ReportLabelLayoutEntity target = new ReportLabelLayoutEntity()
            {
                ReportLabelLayoutId = source.ReportLabelLayoutId,
                Name = source.Name,
                Description = source.Description,
                Orientation = source.Orientation.ToServices86(),
                PaperWidth = source.PaperWidth,
                PaperHeight = source.PaperHeight,
                LeftMargin = source.LeftMargin,
                RightMargin = source.RightMargin,
                TopMargin = source.TopMargin,
                BottomMargin = source.BottomMargin,
                CountColumns = source.CountColumns,
                CountRows = source.CountRows,
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ReportLabelLayoutEntity FromServices86(this ZenreTix.Services86.ReportLabelLayoutEntity source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity()
            {
                ReportLabelLayoutId = source.ReportLabelLayoutId,
                Name = source.Name,
                Description = source.Description,
                Orientation = source.Orientation.FromServices86(),
                PaperWidth = source.PaperWidth,
                PaperHeight = source.PaperHeight,
                LeftMargin = source.LeftMargin,
                RightMargin = source.RightMargin,
                TopMargin = source.TopMargin,
                BottomMargin = source.BottomMargin,
                CountColumns = source.CountColumns,
                CountRows = source.CountRows,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// The returned array is new and has the same length as source; a null element becomes null
        /// at the same index.
        /// </summary>
        public static ReportLabelLayoutEntity[] ToServices86(this ZenreTix.CRM.Services.ReportLabelLayoutEntity[] source)
        {
            if (source == null) return null;
            ReportLabelLayoutEntity[] target = new ReportLabelLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.ReportLabelLayoutEntity[] FromServices86(this ZenreTix.Services86.ReportLabelLayoutEntity[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ReportLabelLayoutEntity[] target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
