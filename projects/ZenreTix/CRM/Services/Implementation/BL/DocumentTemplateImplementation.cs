/*
 * Loads a template row by id and copies a subset of its columns into a DocumentTemplate. There are
 * no rights checks or guide queries, and Deleted is copied as its raw stored value.
 */
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class DocumentTemplateImplementation
    {
        public static DocumentTemplate GetDocumentTemplate(
          int documentTemplateId)
        {
            // A missing id still yields a new row rather than null, so the result is a blank
            // template.
            return DocumentTemplateImplementation.PopulateFromHDB((DocTmplRow)new DocTmplRow.IdxDocTmplId(documentTemplateId));
        }

        public static DocumentTemplate PopulateFromHDB(DocTmplRow row)
        {
            if (row == null)
                return null;
            return new DocumentTemplate()
            {
                AutoeventId = row.AutoeventId,
                DocumentTemplateId = row.DocTmplId,
                Name = row.Name,
                Filename = row.Filename,
                DefaultOref = row.DefaultOref,
                SaveInDb = row.SaveInDb,
                Tooltip = row.Tooltip,
                Direction = row.Direction,
                RecordType = row.RecordType,
                Deleted = row.Deleted,
                QuoteDocType = row.QuoteDocType
            };
        }
    }
}
