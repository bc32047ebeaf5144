namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;
  using ZenreTix.CRM.Exceptions;
  using ZenreTix.Exceptions;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a appointment when there is a e-mail associated.
  /// </summary>
  public class SuggestedAppointmentAppointmentExtender : AppointmentExtenderBase
  {
    /// <inheritdoc />
    protected override AppointmentTableInfo SetJoin()
    {
      AppointmentTableInfo primaryTable = ZenreTix.Data.TablesInfo.GetAppointmentTableInfo();
      SuggestedAppointmentTableInfo suggestedAppointmentTable = Parent.TableToExtend as SuggestedAppointmentTableInfo;

      // Appointments are linked back to their suggested appointment through its id; the base
      // chooses an outer or an inner join.
      SetLeftOuterOrInnerJoin(suggestedAppointmentTable.SuggestedAppointmentId.Equal(primaryTable.SuggestedAppointmentId));
      return primaryTable;
    }
  }
}
