/*
 * Converts report entities between CRM.Services and Services85 in both directions, for single
 * objects and arrays. Scalar properties are copied by name, while ReportCategory and ReportLayout
 * are passed to their own converters in the same direction so the nested values match the target
 * namespace. Each new object is then handed with its source to CustomConverters for a final step,
 * and the array methods map element by element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ReportEntityConverter
    {
        public static ZenreTix.Services85.ReportEntity ToServices85(this ZenreTix.CRM.Services.ReportEntity source)
        {
            if (source == null)
                return null;
            
            // ReportCategory and ReportLayout are the only properties here that go through other
            // converters; every other property is assigned straight from source.
            var target = new ZenreTix.Services85.ReportEntity
                {
                    ReportId = source.ReportId,
                    ReportCategory = ReportCategoryConverter.ToServices85(source.ReportCategory),
                    Description = source.Description,
                    ReportLayout = ReportLayoutConverter.ToServices85(source.ReportLayout),
                    Name = source.Name,
                    AssociateId = source.AssociateId,
                    TemplateId = source.TemplateId,
                    Published = source.Published
                };
            // Runs after all properties are set, so it can read the filled target, and its changes
            // are kept.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.ReportEntity FromServices85(this ZenreTix.Services85.ReportEntity source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ReportEntity
                {
                    ReportId = source.ReportId,
                    ReportCategory = ReportCategoryConverter.FromServices85(source.ReportCategory),
                    Description = source.Description,
                    ReportLayout = ReportLayoutConverter.FromServices85(source.ReportLayout),
                    Name = source.Name,
                    AssociateId = source.AssociateId,
                    TemplateId = source.TemplateId,
                    Published = source.Published
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        public static ZenreTix.Services85.ReportEntity[] ToServices85(this ZenreTix.CRM.Services.ReportEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.ReportEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        /// <summary>
        /// Same shape as the forward array method: null gives null, length and order are preserved,
        /// and null elements stay null.
        /// </summary>
        public static ZenreTix.CRM.Services.ReportEntity[] FromServices85(this ZenreTix.Services85.ReportEntity[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ReportEntity[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
