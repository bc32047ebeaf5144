/*
 * Describes the Priority table, whose rows have a name, rank, tooltip and deleted flag, along with
 * audit columns for registration and update. The constructor creates typed fields for the ten
 * columns and registers them with TableInfo. Definition fetches the table's dictionary entry from
 * the current database on first read and reuses it afterward. The join properties build conditions
 * on demand. They include inner joins to Associate through the audit columns and left outer joins
 * from Appointment, PriorityGroupLink and PriorityHeadingLink to this table's key.
 */
namespace ZenreTix.CRM.Data
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using ZenreTix.Data;
  using ZenreTix.Data.Dictionary;
  using ZenreTix.Data.SQL;

  [DatabaseTable("Priority")]
  [ExcludeFromCodeCoverage]
  public class PriorityTableInfo : TableInfo
  {
    /// <summary>
    /// This column name is written with a capital P, unlike the other tables' key columns. The
    /// constructor passes the same spelling.
    /// </summary>
    [DatabaseField("Priority_id")]
    private readonly Int32FieldInfo _priorityId;

    [DatabaseField("name")]
    private readonly StringFieldInfo _name;

    /// <summary>
    /// UInt16 column, so the values range from 0 to 65535.
    /// </summary>
    [DatabaseField("rank")]
    private readonly UInt16FieldInfo _rank;

    [DatabaseField("tooltip")]
    private readonly StringFieldInfo _tooltip;

    /// <summary>
    /// Typed as UInt16, not as a boolean; this class uses it in no condition.
    /// </summary>
    [DatabaseField("deleted")]
    private readonly UInt16FieldInfo _deleted;

    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;

    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// Remains null until Definition is first read, then holds the entry.
    /// </summary>
    SoTable _definition;
    public const string DictionaryTableName = "Priority";
    public int DictionaryTableNumber { get { return Definition.TableNumber; } }

    /// <summary>
    /// The true flag on Obsolete turns any use into a compile error. When called, it repeats the
    /// dictionary lookup each time.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
    }

    public override SoTable Definition
    {
      get
      {
        // Tested before locking, so after the first load reads take no lock.
        if (_definition == null)
        {
          lock (_defLock)
          {
            // Looks up by the name constant in whichever database is current at the first read;
            // later changes of the current database do not refresh the cached entry.
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; // Get from Dictionary in currently set up database, lazily
          }
        }

        return _definition;
      }
    }

    /// <summary>
    /// Per-instance lock object; it only guards this instance's first load.
    /// </summary>
    private object _defLock = new object();

    /// <summary>
    /// Internal; hands the SQL table name to the base constructor.
    /// </summary>
    internal PriorityTableInfo() : base("Priority")
    {
      _priorityId = new Int32FieldInfo(this, FieldDataType.Int32, "Priority_id");
      _name = new StringFieldInfo(this, FieldDataType.String, "name");
      _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
      _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
      _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

      // Registers all ten columns together, in declaration order.
      RegisterFields(new FieldInfo[] { _priorityId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    public Int32FieldInfo PriorityId { get { return _priorityId; } }
    public StringFieldInfo Name { get { return _name; } }
    public UInt16FieldInfo Rank { get { return _rank; } }
    public StringFieldInfo Tooltip { get { return _tooltip; } }
    public UInt16FieldInfo Deleted { get { return _deleted; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
    public DateTimeFieldInfo Updated { get { return _updated; } }
    public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
    public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

    /// <summary>
    /// Creates a new inner join on each read, matching registered_associate_id to
    /// Associate.AssociateId, so priorities with no matching associate are excluded.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(associate.AssociateId));
      }
    }

    /// <summary>
    /// Has the same form as the join above but follows updated_associate_id.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo associate = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(associate.AssociateId));
      }
    }

    // LEFT OUTER JOIN Appointment ON Priority.PriorityId = Appointment.PriorityIdx
    public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_PriorityIdx
    {
      // The left outer join keeps priorities that no appointment uses. Its condition matches
      // PriorityId to Appointment's PriorityIdx column, whose name differs from this key's name.
      get
      {
        AppointmentTableInfo appointment = TablesInfo.GetAppointmentTableInfo();
        return new TargetedLeftOuterJoin<AppointmentTableInfo>(this.PriorityId.Equal(appointment.PriorityIdx));
      }
    }

    // LEFT OUTER JOIN PriorityGroupLink ON Priority.PriorityId = PriorityGroupLink.PriorityId
    public TargetedLeftOuterJoin<PriorityGroupLinkTableInfo> LeftOuterJoin_PriorityGroupLink_PriorityId
    {
      // Keeps priorities without group links; each linked group adds one row, and unlinked
      // priorities have null link columns.
      get
      {
        PriorityGroupLinkTableInfo priorityGroupLink = TablesInfo.GetPriorityGroupLinkTableInfo();
        return new TargetedLeftOuterJoin<PriorityGroupLinkTableInfo>(this.PriorityId.Equal(priorityGroupLink.PriorityId));
      }
    }

    // LEFT OUTER JOIN PriorityHeadingLink ON Priority.PriorityId = PriorityHeadingLink.PriorityId
    public TargetedLeftOuterJoin<PriorityHeadingLinkTableInfo> LeftOuterJoin_PriorityHeadingLink_PriorityId
    {
      // Same shape as the group-link join, over PriorityHeadingLink.PriorityId; each heading link
      // adds one row per priority.
      get
      {
        PriorityHeadingLinkTableInfo priorityHeadingLink = TablesInfo.GetPriorityHeadingLinkTableInfo();
        return new TargetedLeftOuterJoin<PriorityHeadingLinkTableInfo>(this.PriorityId.Equal(priorityHeadingLink.PriorityId));
      }
    }
  }
}
