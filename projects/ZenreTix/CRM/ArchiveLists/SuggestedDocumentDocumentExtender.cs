namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a document when there is a suggested document presented.
  /// </summary>
  public class SuggestedDocumentDocumentExtender : DocumentExtenderBase
  {
    /// <inheritdoc />
    protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
    {
      documentTable = TablesInfo.GetDocumentTableInfo();
      appointmentTable = TablesInfo.GetAppointmentTableInfo();
      SuggestedDocumentTableInfo suggestedDocumentTable = Parent.TableToExtend as SuggestedDocumentTableInfo;

      // Using outer joins
      SetLeftOuterOrInnerJoin(suggestedDocumentTable.SuggestedDocumentId.Equal(appointmentTable.SuggestedDocumentId));
      // The document join is always a left outer join, so appointments without a document keep
      // their rows.
      RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
    }
  } // class
} // namespace
