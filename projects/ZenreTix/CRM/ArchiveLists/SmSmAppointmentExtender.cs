namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a SelectionMember when there is a SelectionMember link presented. Joins to appointment.
  /// </summary>
  [Obsolete("Use ApSmAppointmentExtender instead", true)]
  public class SmSmAppointmentExtender : SelectionMemberExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SmSmAppointmentExtender"/> class.
    /// </summary>
    public SmSmAppointmentExtender() : base()
    {
      // The table is set up in the constructor because SetJoin just returns it.
      _ourTable = TablesInfo.GetSelectionMemberTableInfo();
      SelectionMemberAppointmentExtender smAppointmentExtender = new SelectionMemberAppointmentExtender();
      // Appointment fields always come from the child extender, with no licence check, unlike the
      // document, project and sale variants.
      this.AddAndInitializeExtensionProvider(smAppointmentExtender);
    }

    ///<inheritdoc/>
    protected override SelectionMemberTableInfo SetJoin()
    {
      return _ourTable;
    }
  } // class
} // namespace
