/*
 * Converts report label layout entities between CRM.Services and Services85 in both directions,
 * for single objects and arrays. The page size, margins and grid counts are copied by name, and
 * Orientation goes through ReportPaperOrientationConverter in the matching direction.
 * CustomConverters then gets the source and the filled target for a final step, and the array
 * methods apply the single-object conversion to each element in order.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ReportLabelLayoutEntityConverter
    {
        public static ZenreTix.Services85.ReportLabelLayoutEntity ToServices85(this ZenreTix.CRM.Services.ReportLabelLayoutEntity source)
        {
            if (source == null)
                return null;
            
            // Only Orientation is converted; PaperWidth, PaperHeight, the four margins,
            // CountColumns and CountRows are assigned as they are, with no unit change or range
            // check, so whatever values the source holds reach the target unchanged.
            var target = new ZenreTix.Services85.ReportLabelLayoutEntity
                {
                    ReportLabelLayoutId = source.ReportLabelLayoutId,
                    Name = source.Name,
                    Description = source.Description,
                    Orientation = ReportPaperOrientationConverter.ToServices85(source.Orientation),
                    PaperWidth = source.PaperWidth,
                    PaperHeight = source.PaperHeight,
                    LeftMargin = source.LeftMargin,
                    RightMargin = source.RightMargin,
                    TopMargin = source.TopMargin,
                    BottomMargin = source.BottomMargin,
                    CountColumns = source.CountColumns,
                    CountRows = source.CountRows
                };
            // Called after the initializer has set all twelve properties, so it works on a
            // complete target; nothing after it reassigns them.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.ReportLabelLayoutEntity FromServices85(this ZenreTix.Services85.ReportLabelLayoutEntity source)
        {
            if (source == null)
                return null;
            
            // Mirror of the forward copy: the same properties, with Orientation converted back
            // through ReportPaperOrientationConverter.FromServices85.
            var target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity
                {
                    ReportLabelLayoutId = source.ReportLabelLayoutId,
                    Name = source.Name,
                    Description = source.Description,
                    Orientation = ReportPaperOrientationConverter.FromServices85(source.Orientation),
                    PaperWidth = source.PaperWidth,
                    PaperHeight = source.PaperHeight,
                    LeftMargin = source.LeftMargin,
                    RightMargin = source.RightMargin,
                    TopMargin = source.TopMargin,
                    BottomMargin = source.BottomMargin,
                    CountColumns = source.CountColumns,
                    CountRows = source.CountRows
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Null input returns null; otherwise a new array of equal length is filled slot by slot,
        /// with null elements left as null entries.
        /// </summary>
        public static ZenreTix.Services85.ReportLabelLayoutEntity[] ToServices85(this ZenreTix.CRM.Services.ReportLabelLayoutEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.ReportLabelLayoutEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.ReportLabelLayoutEntity[] FromServices85(this ZenreTix.Services85.ReportLabelLayoutEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ReportLabelLayoutEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
