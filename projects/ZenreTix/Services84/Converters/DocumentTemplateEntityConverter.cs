/*
 * Converts DocumentTemplateEntity records between the CRM service type and the Services84 type.
 * The entity carries every property DocumentTemplateConverter handles, plus intent, publishing,
 * rank, plugin loading, MIME type, guide usage, document type key, privacy type and email subject.
 * RecordType, Direction, QuoteDocType and PrivacyDocType go through their DocTmpl converters, and
 * the rest are assigned directly. CustomConverters runs last, and the array overloads map element
 * by element.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.DocumentTemplateEntity.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.DocumentTemplateEntity 
    /// to the versioned type DocumentTemplateEntity, and FromServices84 to convert it back.
    /// </summary>
    public static class DocumentTemplateEntityConverter
    {
        #region DocumentTemplateEntity
        public static DocumentTemplateEntity ToServices84(this ZenreTix.CRM.Services.DocumentTemplateEntity source)
        {
            // A null entity returns null, and none of the four nested converters runs.
            if (source == null)
                return (null);

            // Compared with DocumentTemplateConverter, this initializer adds PrivacyDocType,
            // mapped through DocTmplPrivacyTypeConverter, alongside the three shared converted
            // properties. Every other property is a direct assignment.
            var target = new DocumentTemplateEntity
            {
                DocumentTemplateId = source.DocumentTemplateId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                SaveInDb = source.SaveInDb,
                Filename = source.Filename,
                DefaultOref = source.DefaultOref,
                RecordType = DocTmplTypeConverter.ToServices84(source.RecordType),
                Deleted = source.Deleted,
                Direction = DocTmplDirectionConverter.ToServices84(source.Direction),
                AutoeventId = source.AutoeventId,
                IntentId = source.IntentId,
                IsDefaultPublished = source.IsDefaultPublished,
                Rank = source.Rank,
                LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
                MimeType = source.MimeType,
                IsInUseInGuides = source.IsInUseInGuides,
                DocumentTypeKey = source.DocumentTypeKey,
                QuoteDocType = DocTmplQuoteTypeConverter.ToServices84(source.QuoteDocType),
                PrivacyDocType = DocTmplPrivacyTypeConverter.ToServices84(source.PrivacyDocType),
                EmailSubject = source.EmailSubject
            };

            // Runs after the full initializer, so the hook sees all converted and assigned values
            // and can override any of them.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.DocumentTemplateEntity FromServices84(this DocumentTemplateEntity source)
        {
            if (source == null)
                return (null);

            // Uses each nested converter's FromServices84 and the same property list as the
            // forward method, so a field missing from either list would be dropped on a round
            // trip.
            var target = new ZenreTix.CRM.Services.DocumentTemplateEntity
            {
                DocumentTemplateId = source.DocumentTemplateId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                SaveInDb = source.SaveInDb,
                Filename = source.Filename,
                DefaultOref = source.DefaultOref,
                RecordType = DocTmplTypeConverter.FromServices84(source.RecordType),
                Deleted = source.Deleted,
                Direction = DocTmplDirectionConverter.FromServices84(source.Direction),
                AutoeventId = source.AutoeventId,
                IntentId = source.IntentId,
                IsDefaultPublished = source.IsDefaultPublished,
                Rank = source.Rank,
                LoadTemplateFromPlugin = source.LoadTemplateFromPlugin,
                MimeType = source.MimeType,
                IsInUseInGuides = source.IsInUseInGuides,
                DocumentTypeKey = source.DocumentTypeKey,
                QuoteDocType = DocTmplQuoteTypeConverter.FromServices84(source.QuoteDocType),
                PrivacyDocType = DocTmplPrivacyTypeConverter.FromServices84(source.PrivacyDocType),
                EmailSubject = source.EmailSubject
            };

            // The reverse hook gets the versioned source and the new CRM target after all
            // properties are set.
            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static DocumentTemplateEntity[] ToServices84(this ZenreTix.CRM.Services.DocumentTemplateEntity[] source)
        {
            if (source == null)
                return (null);

            var array = new DocumentTemplateEntity[source.Length];
            
            // The result has the input's length and order. For example, {t, null} becomes
            // {converted t, null}, since the extension call on null returns null.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.DocumentTemplateEntity[] FromServices84(this DocumentTemplateEntity[] source)
        {
            // A null array yields null, which stays distinct from an empty array.
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.DocumentTemplateEntity[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
