/*
 * Converts DocumentTemplate records between the CRM service type and the Services84 type. Plain
 * properties are assigned directly. RecordType, Direction and QuoteDocType go through
 * DocTmplTypeConverter, DocTmplDirectionConverter and DocTmplQuoteTypeConverter in the matching
 * direction. CustomConverters is called last with both objects, and the array overloads apply the
 * single-object methods to each element.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.DocumentTemplate.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.DocumentTemplate 
    /// to the versioned type DocumentTemplate, and FromServices84 to convert it back.
    /// </summary>
    public static class DocumentTemplateConverter
    {
        #region DocumentTemplate
        public static DocumentTemplate ToServices84(this ZenreTix.CRM.Services.DocumentTemplate source)
        {
            // Null input returns null before any of the three nested converters is called.
            if (source == null)
                return (null);

            // RecordType, Direction and QuoteDocType are mapped through their own converters
            // instead of being assigned. FromServices84 uses the reverse method of the same three
            // converters.
            var target = new DocumentTemplate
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
                QuoteDocType = DocTmplQuoteTypeConverter.ToServices84(source.QuoteDocType)
            };

            // Called after every property, including the three mapped ones, is set, so its writes
            // win.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.DocumentTemplate FromServices84(this DocumentTemplate source)
        {
            if (source == null)
                return (null);

            // Mirrors the initializer above with each nested converter's FromServices84, so both
            // directions cover the same properties.
            var target = new ZenreTix.CRM.Services.DocumentTemplate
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
                QuoteDocType = DocTmplQuoteTypeConverter.FromServices84(source.QuoteDocType)
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static DocumentTemplate[] ToServices84(this ZenreTix.CRM.Services.DocumentTemplate[] source)
        {
            if (source == null)
                return (null);

            var array = new DocumentTemplate[source.Length];
            
            // Each index maps to the same index. Null elements remain null and an empty array
            // stays empty.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.DocumentTemplate[] FromServices84(this DocumentTemplate[] source)
        {
            // A null array returns null, not an empty array.
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.DocumentTemplate[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
