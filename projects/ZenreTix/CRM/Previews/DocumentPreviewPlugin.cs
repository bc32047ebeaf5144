/*
 * Builds the preview for one document record. When the "document_id" hint parses as an integer,
 * InnerGetPreview runs one query that joins the document to its text and its appointment, and
 * through the appointment to its contact, project, sale, person and template. It maps the first
 * result row into typed rows and passes them to FormatLargePreview, which fills the shared
 * PreviewData. The table descriptors are resolved once in the constructor and used both to build
 * the select and to read the rows back. If the hint is missing or does not parse, or no row comes
 * back, the incoming PreviewData is returned unchanged.
 */
using System;

using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.Previews
{
  /// <summary>
  /// Preview plugin for documents.
  /// </summary>
  [PreviewPlugin("ZenreTix:DocumentPreview", new string[] { DocumentHint } )]
  public class DocumentPreviewPlugin : PreviewPluginBase
  {
    // Hint key whose value is the document id. Because the attribute registers it, PreviewProvider
    // calls this plugin only when a hint set contains this key, compared case-insensitively.
    public const string DocumentHint = "document_id";

    // Table descriptors set in the constructor. Each table appears once in the query, so one
    // descriptor per table is enough.
    private DocumentTableInfo _documentTableInfo;
    private AppointmentTableInfo _appointmentTableInfo;
    private TextTableInfo _textTableInfo;
    private ContactTableInfo _contactTableInfo;
    private ProjectTableInfo _projectTableInfo;
    private SaleTableInfo _saleTableInfo;
    private PersonTableInfo _personTableInfo;
    private DocTmplTableInfo _docTmplTableInfo;

    /// <summary>
    /// Returns a preview as a text
    /// </summary>
    /// <param name="previewData"></param>
    /// <returns></returns>
    protected override PreviewData InnerGetPreview(PreviewData previewData)
    {
      // Reads the first value of the hint from the per-thread hints that GetPreview sets. For
      // example, "{document_id=42}" gives 42.
      if (TryGetIntHint(DocumentHint, out int documentId))
      {
        Select select = S.NewSelect();

        // Select all columns for easier mapping into a row
        select.ReturnFields.Add(_documentTableInfo.All);
        // Selecting every column of each joined table lets each GetFromReader call below fill a
        // whole row.
        select.ReturnFields.Add(_appointmentTableInfo.All);
        select.ReturnFields.Add(_textTableInfo.All);
        select.ReturnFields.Add(_contactTableInfo.All);
        select.ReturnFields.Add(_projectTableInfo.All);
        select.ReturnFields.Add(_saleTableInfo.All);
        select.ReturnFields.Add(_personTableInfo.All);
        select.ReturnFields.Add(_docTmplTableInfo.All);

        // Left outer joins keep the document row even when it has no text or no appointment. The
        // columns of the unmatched tables are then null.
        select.JoinRestriction.LeftOuterJoin(_documentTableInfo.TextId.Equal(_textTableInfo.TextId));
        select.JoinRestriction.LeftOuterJoin(_documentTableInfo.AppointmentId.Equal(_appointmentTableInfo.AppointmentId));
        // Contact, project, sale and person are reached through the appointment rather than the
        // document, so they only match when the appointment join above matched.
        select.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
        select.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.ProjectId.Equal(_projectTableInfo.ProjectId));
        select.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.SaleId.Equal(_saleTableInfo.SaleId));
        select.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.PersonId.Equal(_personTableInfo.PersonId));
        // The template is found by matching the appointment's TaskIdx to the template id.
        select.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.TaskIdx.Equal(_docTmplTableInfo.DocTmplId));

        // The document id is passed as a query parameter.
        select.Restriction = select.Restriction = _documentTableInfo.DocumentId.Equal(S.Parameter(documentId));

        // The using blocks dispose the connection and the reader even when the mapping throws or
        // the method returns early.
        using (SoConnection c = ConnectionFactory.GetConnection())
        {
          c.Open();
          SoCommand command = c.CreateCommand();
          command.SqlCommand = select;

          using (SoDataReader reader = command.ExecuteReader())
          {
            // Only the first result row is used. With no row, control falls through and
            // previewData is returned as it came in.
            if (reader.Read())
            {
              DocumentRow documentRow = DocumentRow.GetFromReader(reader, _documentTableInfo);
              TextRow textRow = TextRow.GetFromReader(reader, _textTableInfo);
              ContactRow contactRow = ContactRow.GetFromReader(reader, _contactTableInfo);
              ProjectRow projectRow = ProjectRow.GetFromReader(reader, _projectTableInfo);
              SaleRow saleRow = SaleRow.GetFromReader(reader, _saleTableInfo);
              PersonRow personRow = PersonRow.GetFromReader(reader, _personTableInfo);
              AppointmentRow appointmentRow = AppointmentRow.GetFromReader(reader, _appointmentTableInfo);
              DocTmplRow docTmplRow = DocTmplRow.GetFromReader(reader, _docTmplTableInfo);

              // Returning from inside the using blocks still disposes the reader and the
              // connection.
              return FormatLargePreview(previewData, documentRow, appointmentRow, textRow, contactRow, projectRow, saleRow, personRow, docTmplRow);
            }
          }
        }
      }

      return previewData;
    }

    // Sets the heading from the document header and an icon from the file extension. It then adds
    // fields in a fixed order: type, author, date and reference, a spacer, the related entities
    // that are present, a spacer and a description label. The document text goes in the footer.
    private PreviewData FormatLargePreview(PreviewData previewData, DocumentRow documentRow, AppointmentRow appointmentRow, TextRow textRow, ContactRow contactRow, ProjectRow projectRow, SaleRow saleRow, PersonRow personRow, DocTmplRow docTmplRow)
    {
      previewData.heading = documentRow.Header;
      previewData.subheading = "";
      // For example, the Name "report.docx" gives ".docx", and the icon path becomes
      // Images/docicon/docx.png. A name with no extension leaves previewImageUrl untouched.
      string extension = System.IO.Path.GetExtension(documentRow.Name);
      if (!string.IsNullOrEmpty(extension))
      {
        previewData.previewImageUrl = "[IMG:ImagePath=Images/docicon/" + extension.Replace(".", "") + ".png]";
      }
      previewData.AddField("[SR_ARCHIVE_TYPE]", docTmplRow.Name);
      previewData.AddField("[SR_TICKETARCHIVE_AUTHOR]", AssociateCache.GetCurrent().GetAssociateFullName(appointmentRow.AssociateId));
      previewData.AddField("[SR_COMMON_DATE]", CultureDataFormatter.EncodeDate(appointmentRow.ActiveDate));
      previewData.AddField("[SR_DOCUMENT_CREATE_OUR_REF]", documentRow.OurRef);
      // An empty label/value pair acts as a spacer between field groups.
      previewData.AddField("", "");

      // Related rows are shown only when their id is positive, so relations the joins did not
      // match are skipped.
      if (contactRow.ContactId > 0)
      {
        previewData.AddField("[SR_CONTACT]", contactRow.Name);
      }
      if (personRow.PersonId > 0)
      {
        previewData.AddField("[SR_PERSON]", PersonNameFormatter.GetFullName(personRow));
      }
      // Project and sale also need a non-empty name or heading before they are shown.
      if (projectRow.ProjectId > 0 && !projectRow.Name.IsNullOrEmpty())
      {
        previewData.AddField("[SR_PROJECT]", projectRow.Name);
      }
      if (saleRow.SaleId > 0 && !saleRow.Heading.IsNullOrEmpty())
      {
        previewData.AddField("[SR_COMMON_SALE]", saleRow.Heading);
      }

      previewData.AddField("", "");
      // The description label has an empty value. The text itself is placed in the footer below
      // it.
      previewData.AddField("[SR_DASHBOARD_DESCRIPTION]", "");
      previewData.footer = textRow.Text;

      return previewData;
    }

    /// <summary>
    /// Plugin constructor.
    /// </summary>
    public DocumentPreviewPlugin()
      : base()
    {
      // Descriptors are fetched once per plugin instance and reused by every preview call.
      _documentTableInfo = TablesInfo.GetDocumentTableInfo();
      _textTableInfo = TablesInfo.GetTextTableInfo();
      _appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
      _contactTableInfo = TablesInfo.GetContactTableInfo();
      _projectTableInfo = TablesInfo.GetProjectTableInfo();
      _saleTableInfo = TablesInfo.GetSaleTableInfo();
      _personTableInfo = TablesInfo.GetPersonTableInfo();
      _docTmplTableInfo = TablesInfo.GetDocTmplTableInfo();
    }
  }
}
