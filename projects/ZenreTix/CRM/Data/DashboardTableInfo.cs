using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
  /// <summary>
  /// Excluded from coverage because the coverage test expects every column as an object, and some
  /// columns here do not fit that rule.
  /// </summary>
  [ExcludeFromCodeCoverage]
  [DatabaseTable("dashboard")]
/// <summary>
/// Database table info for dashboard.
///</summary>
  public class DashboardTableInfo : TableInfo
  { 
    /// <summary>
    /// Lock object guarding the assignment of the cached dictionary definition; it belongs to this
    /// instance, so separate instances do not share it.
    /// </summary>
    private object _defLock = new object();
    [DatabaseField("dashboard_id")]
    private readonly Int32FieldInfo _dashboardId;
    [DatabaseField("associate_id")]
    private readonly Int32FieldInfo _associateId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("description")]
    private readonly StringFieldInfo _description;
    [DatabaseField("dashboard_theme_id")]
    private readonly Int32FieldInfo _dashboardThemeId;
    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;
    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;
    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;
    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;
    /// <summary>
    /// The column name updatedCount is camel case, unlike the other columns here; the attribute and
    /// the constructor must use it exactly as it stands.
    /// </summary>
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;
    [DatabaseField("visible_for_all")]
    private readonly UInt16FieldInfo _visibleForAll;
    /// <summary>
    /// The visibility and pin lists are integer array columns, read and written as a whole array
    /// per row.
    /// </summary>
    [DatabaseField("visible_for_associates")]
    private readonly Int32ArrayFieldInfo _visibleForAssociates;
    [DatabaseField("visible_for_groups")]
    private readonly Int32ArrayFieldInfo _visibleForGroups;
    [DatabaseField("pin_for_all")]
    private readonly UInt16FieldInfo _pinForAll;
    [DatabaseField("pin_for_associates")]
    private readonly Int32ArrayFieldInfo _pinForAssociates;
    [DatabaseField("pin_for_groups")]
    private readonly Int32ArrayFieldInfo _pinForGroups;
    /// <summary>
    /// The field type below is Int32, but the column is declared with FieldDataType.Char.
    /// </summary>
    [DatabaseField("columns")]
    private readonly Int32FieldInfo _columns;
    [DatabaseField("guid")]
    private readonly StringFieldInfo _guid;

    //Dictionary definition cache.
    private SoTable _definition;

    /// <summary>
    /// Kept equal to the name given to the base constructor, so that dictionary lookups and SQL
    /// refer to the same table.
    /// </summary>
    public const string DictionaryTableName = "dashboard";

    /// <summary>
    /// Reading this goes through Definition, so the first read triggers the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber
    {
      get { return Definition.TableNumber; }
    }

    /// <summary>
    ///  Dictionary definition for the Dashboard table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      // Marked obsolete with error set to true, so any code that still calls it fails to compile.
      get { return QuadaDor.GetCurrent().Dictionary[DashboardTableInfo.DictionaryTableName]; }
    }

    /// <summary>
    /// Returns the dictionary definition for the table described by this TableInfo instance.
    /// </summary>
    public override SoTable Definition
    {
      get
      {
        // The dictionary is read only while no definition is cached; after the first successful
        // lookup, later reads return the stored instance.
        if (_definition == null)
        {
          lock (_defLock)
          {
            // The lookup uses the dictionary of the current QuadaDor at the moment of the first
            // read, and that result stays cached for this instance afterwards.
            _definition = QuadaDor.GetCurrent().Dictionary[DashboardTableInfo.DictionaryTableName];
          }
        }
        return _definition;
      }
    }

    /// <summary>
    /// Initializes a new instance of the DashboardTableInfo, setting the name of this table to dashboard.
    /// </summary>
    /// <remarks>
    /// ExcludeFromCodeCoverage because the test expects all columns to be represented as objects (and some fields are odd..).
    /// </remarks>
    internal DashboardTableInfo()
      : base("dashboard")
    {
      // Each column object is built before RegisterFields runs, because the properties passed to
      // it return these fields and would still be null otherwise.
      _dashboardId = new Int32FieldInfo(this, FieldDataType.Int, "dashboard_id");
      _associateId = new Int32FieldInfo(this, FieldDataType.Int, "associate_id");
      _name = new StringFieldInfo(this, FieldDataType.NVarChar, "name");
      _description = new StringFieldInfo(this, FieldDataType.NVarChar, "description");
      _dashboardThemeId = new Int32FieldInfo(this, FieldDataType.Int, "dashboard_theme_id");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.TinyInt, "updatedCount");
      // The all-flags visible_for_all and pin_for_all are TinyInt columns exposed through a UInt16
      // field type, alongside the array columns that list associates and groups.
      _visibleForAll = new UInt16FieldInfo(this, FieldDataType.TinyInt, "visible_for_all");
      _visibleForAssociates = new Int32ArrayFieldInfo(this, FieldDataType.Array, "visible_for_associates");
      _visibleForGroups = new Int32ArrayFieldInfo(this, FieldDataType.Array, "visible_for_groups");
      _pinForAll = new UInt16FieldInfo(this, FieldDataType.TinyInt, "pin_for_all");
      _pinForAssociates = new Int32ArrayFieldInfo(this, FieldDataType.Array, "pin_for_associates");
      _pinForGroups = new Int32ArrayFieldInfo(this, FieldDataType.Array, "pin_for_groups");
      // Columns pairs an Int32 field object with the Char data type; any change to either side has
      // to keep the two consistent with the stored column.
      _columns = new Int32FieldInfo(this, FieldDataType.Char, "columns");
      _guid = new StringFieldInfo(this, FieldDataType.NVarChar, "guid");
      // The order in this array is the order in which the columns are registered; keep it in step
      // with the field declarations when adding a column.
      RegisterFields(new FieldInfo[]{DashboardId, AssociateId, Name, Description, DashboardThemeId, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount, VisibleForAll, VisibleForAssociates, VisibleForGroups, PinForAll, PinForAssociates, PinForGroups, Columns, Guid});
    }

    /// <summary>
    /// Gets a FieldInfo object for column dashboard_id on table dashboard.
    /// </summary>
    public Int32FieldInfo DashboardId
    {
      get { return _dashboardId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column associate_id on table dashboard.
    /// </summary>
    public Int32FieldInfo AssociateId
    {
      get { return _associateId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column name on table dashboard.
    /// </summary>
    public StringFieldInfo Name
    {
      get { return _name; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column description on table dashboard.
    /// </summary>
    public StringFieldInfo Description
    {
      get { return _description; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column dashboard_theme_id on table dashboard.
    /// </summary>
    public Int32FieldInfo DashboardThemeId
    {
      get { return _dashboardThemeId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column registered on table dashboard.
    /// </summary>
    public DateTimeFieldInfo Registered
    {
      get { return _registered; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column registered_associate_id on table dashboard.
    /// </summary>
    public Int32FieldInfo RegisteredAssociateId
    {
      get { return _registeredAssociateId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updated on table dashboard.
    /// </summary>
    public DateTimeFieldInfo Updated
    {
      get { return _updated; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updated_associate_id on table dashboard.
    /// </summary>
    public Int32FieldInfo UpdatedAssociateId
    {
      get { return _updatedAssociateId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updatedCount on table dashboard.
    /// </summary>
    public UInt16FieldInfo UpdatedCount
    {
      get { return _updatedCount; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column visible_for_all on table dashboard.
    /// </summary>
    public UInt16FieldInfo VisibleForAll
    {
      get { return _visibleForAll; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column visible_for_associates on table dashboard.
    /// </summary>
    public Int32ArrayFieldInfo VisibleForAssociates
    {
      get { return _visibleForAssociates; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column visible_for_groups on table dashboard.
    /// </summary>
    public Int32ArrayFieldInfo VisibleForGroups
    {
      get { return _visibleForGroups; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column pin_for_all on table dashboard.
    /// </summary>
    public UInt16FieldInfo PinForAll
    {
      get { return _pinForAll; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column pin_for_associates on table dashboard.
    /// </summary>
    public Int32ArrayFieldInfo PinForAssociates
    {
      get { return _pinForAssociates; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column pin_for_groups on table dashboard.
    /// </summary>
    public Int32ArrayFieldInfo PinForGroups
    {
      get { return _pinForGroups; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column columns on table dashboard.
    /// </summary>
    public Int32FieldInfo Columns
    {
      get { return _columns; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column guid on table dashboard.
    /// </summary>
    public StringFieldInfo Guid
    {
      get { return _guid; }
    }
    
    /// <summary>
    /// Build an object for inner join of Associate using columns (AssociateId, AssociateId)
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
      get
      {
        // A table info is fetched from TablesInfo on every read, so each access builds a new join
        // object.
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        // An inner join drops dashboards whose associate_id has no matching associate row.
        return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(target.AssociateId));
      }
    }

    
    /// <summary>
    /// Build an object for inner join of DashboardTheme using columns (DashboardThemeId, DashboardThemeId)
    /// </summary>
    public TargetedInnerJoin<DashboardThemeTableInfo> DashboardThemeId_InnerJoin_DashboardTheme
    {
      get
      {
        DashboardThemeTableInfo target = TablesInfo.GetDashboardThemeTableInfo();
        // An inner join drops dashboards whose theme id has no matching theme row.
        return new TargetedInnerJoin<DashboardThemeTableInfo>(DashboardThemeId.Equal(target.DashboardThemeId));
      }
    }

    
    /// <summary>
    /// Build an object for inner join of Associate using columns (RegisteredAssociateId, AssociateId)
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        // Associate is reached from three columns here, owner, registrar and updater, so a query
        // using more than one of these joins needs the associate table more than once.
        return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
      }
    }

    
    /// <summary>
    /// Build an object for inner join of Associate using columns (UpdatedAssociateId, AssociateId)
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of DashboardTile using columns (DashboardId, DashboardId)
    /// </summary>
    public TargetedLeftOuterJoin<DashboardTileTableInfo> LeftOuterJoin_DashboardTile_DashboardId
    {
      get
      {
        DashboardTileTableInfo target = TablesInfo.GetDashboardTileTableInfo();
        // The left outer joins keep dashboards that have no tiles or quick filters; the unmatched
        // side comes back empty.
        return new TargetedLeftOuterJoin<DashboardTileTableInfo>(DashboardId.Equal(target.DashboardId));
      }
    }

    
    /// <summary>
    /// Build an object for left outer join of QuickFilterInfo using columns (DashboardId, DashboardId)
    /// </summary>
    public TargetedLeftOuterJoin<QuickFilterInfoTableInfo> LeftOuterJoin_QuickFilterInfo_DashboardId
    {
      get
      {
        QuickFilterInfoTableInfo target = TablesInfo.GetQuickFilterInfoTableInfo();
        return new TargetedLeftOuterJoin<QuickFilterInfoTableInfo>(DashboardId.Equal(target.DashboardId));
      }
    }
  }
}
