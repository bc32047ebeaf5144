/*
 * Converts TemplateVariablesParameters between ZenreTix.CRM.Services and the unqualified type, in
 * both directions, singly or as arrays. Most members are identifiers or text and are assigned as
 * they are. Encoding and the nested DocumentEntity each go through their own ToServices84 or
 * FromServices84 overload. After the initializer, the source and the filled target are passed to
 * CustomConverters.
 */
using System.Text;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class TemplateVariablesParametersConverter
    {
        public static TemplateVariablesParameters ToServices84(this ZenreTix.CRM.Services.TemplateVariablesParameters source)
        {
            if (source is null) return null;
            // Only Encoding and DocumentEntity call another converter. SourceInput, CultureName,
            // CustomTags and the ids for contact, person, project, selection, appointment,
            // document, sale, quote line, quote alternative and product key are assigned directly.
            // A null DocumentEntity is handed to its converter, and that overload decides what the
            // target receives.
            var target = new TemplateVariablesParameters
            {
                SourceInput = source.SourceInput,
                Encoding = source.Encoding.ToServices84(),
                CultureName = source.CultureName,
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                ProjectId = source.ProjectId,
                SelectionId = source.SelectionId,
                AppointmentId = source.AppointmentId,
                DocumentId = source.DocumentId,
                SaleId = source.SaleId,
                QuoteLineId = source.QuoteLineId,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ProductKey = source.ProductKey,
                CustomTags = source.CustomTags,
                DocumentEntity = source.DocumentEntity.ToServices84(),
            };
            // The hook runs last, after the nested DocumentEntity conversion, so it sees a target
            // with every listed member already set.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.TemplateVariablesParameters FromServices84(this TemplateVariablesParameters source)
        {
            if (source is null) return null;
            // The reverse mapping lists the same fifteen members, with Encoding and DocumentEntity
            // going back through their FromServices84 overloads.
            var target = new ZenreTix.CRM.Services.TemplateVariablesParameters
            {
                SourceInput = source.SourceInput,
                Encoding = source.Encoding.FromServices84(),
                CultureName = source.CultureName,
                ContactId = source.ContactId,
                PersonId = source.PersonId,
                ProjectId = source.ProjectId,
                SelectionId = source.SelectionId,
                AppointmentId = source.AppointmentId,
                DocumentId = source.DocumentId,
                SaleId = source.SaleId,
                QuoteLineId = source.QuoteLineId,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ProductKey = source.ProductKey,
                CustomTags = source.CustomTags,
                DocumentEntity = source.DocumentEntity.FromServices84(),
            };
            // As in the forward direction, the hook receives the CRM-side target only after all
            // assignments are done.
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static TemplateVariablesParameters[] ToServices84(this ZenreTix.CRM.Services.TemplateVariablesParameters[] source)
        {
            if (source is null) return null;
            var result = new TemplateVariablesParameters[source.Length];
            for (int i = 0; i < source.Length; i++) result[i] = source[i].ToServices84();
            return result;
        }

            public static ZenreTix.CRM.Services.TemplateVariablesParameters[] FromServices84(this TemplateVariablesParameters[] source)
        {
            if (source is null) return null;
            var result = new ZenreTix.CRM.Services.TemplateVariablesParameters[source.Length];
            // A null array returns null; otherwise each element, including null ones, goes through
            // the single-object overload at the same index.
            for (int i = 0; i < source.Length; i++) result[i] = source[i].FromServices84();
            return result;
        }

    }
}
