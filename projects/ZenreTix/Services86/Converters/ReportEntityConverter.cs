/*
 * Translates report entities between the CRM service model and the Services86 model, both ways,
 * for one object or an array. Scalar properties are copied directly. The category and layout are
 * converted by their own extension methods, so the target holds types from its own model. Each
 * conversion ends by passing source and target to CustomConverters, and the array methods defer to
 * the single-object ones per element.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ReportEntityConverter
    {
	    public static ReportEntity ToServices86(this ZenreTix.CRM.Services.ReportEntity source)
        {
            if (source == null) return null;
            // ReportCategory and ReportLayout are the only nested objects; every other property is
            // copied as is.
            ReportEntity target = new ReportEntity()
            {
                ReportId = source.ReportId,
                ReportCategory = source.ReportCategory.ToServices86(),
                Description = source.Description,
                ReportLayout = source.ReportLayout.ToServices86(),
                Name = source.Name,
                AssociateId = source.AssociateId,
                TemplateId = source.TemplateId,
                Published = source.Published,
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        /// <summary>
        /// Mirror of ToServices86 over the same property set, so a property added to one direction
        /// must be added to the other to survive a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.ReportEntity FromServices86(this ZenreTix.Services86.ReportEntity source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ReportEntity()
            {
                ReportId = source.ReportId,
                ReportCategory = source.ReportCategory.FromServices86(),
                Description = source.Description,
                ReportLayout = source.ReportLayout.FromServices86(),
                Name = source.Name,
                AssociateId = source.AssociateId,
                TemplateId = source.TemplateId,
                Published = source.Published,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ReportEntity[] ToServices86(this ZenreTix.CRM.Services.ReportEntity[] source)
        {
            if (source == null) return null;
            ReportEntity[] target = new ReportEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        /// <summary>
        /// Null stays null, and elements keep their positions, including any null elements.
        /// </summary>
        public static ZenreTix.CRM.Services.ReportEntity[] FromServices86(this ZenreTix.Services86.ReportEntity[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ReportEntity[] target = new ZenreTix.CRM.Services.ReportEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
