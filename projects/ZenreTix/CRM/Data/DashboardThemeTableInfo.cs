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
  [DatabaseTable("dashboard_theme")]
/// <summary>
/// Database table info for dashboard_theme.
///</summary>
  public class DashboardThemeTableInfo : TableInfo
  { 
    /// <summary>
    /// Lock object guarding the assignment of the cached dictionary definition; it belongs to this
    /// instance, so separate instances do not share it.
    /// </summary>
    private object _defLock = new object();
    [DatabaseField("dashboard_theme_id")]
    private readonly Int32FieldInfo _dashboardThemeId;
    [DatabaseField("name")]
    private readonly StringFieldInfo _name;
    [DatabaseField("config")]
    private readonly StringFieldInfo _config;
    [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;
    [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;
    [DatabaseField("updated")]
    private readonly DateTimeFieldInfo _updated;
    [DatabaseField("updated_associate_id")]
    private readonly Int32FieldInfo _updatedAssociateId;
    /// <summary>
    /// The column names updatedCount and isBuiltIn are camel case; the attributes and the
    /// constructor must use them exactly as they stand.
    /// </summary>
    [DatabaseField("updatedCount")]
    private readonly UInt16FieldInfo _updatedCount;
    [DatabaseField("rank")]
    private readonly UInt16FieldInfo _rank;
    [DatabaseField("client")]
    private readonly StringFieldInfo _client;
    [DatabaseField("isBuiltIn")]
    private readonly UInt16FieldInfo _isBuiltIn;
    [DatabaseField("style")]
    private readonly StringFieldInfo _style;

    //Dictionary definition cache.
    private SoTable _definition;

    /// <summary>
    /// Kept equal to the name given to the base constructor, so that dictionary lookups and SQL
    /// refer to the same table.
    /// </summary>
    public const string DictionaryTableName = "dashboard_theme";

    /// <summary>
    /// Reading this goes through Definition, so the first read triggers the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber
    {
      get { return Definition.TableNumber; }
    }

    /// <summary>
    ///  Dictionary definition for the DashboardTheme table.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
      // Marked obsolete with error set to true, so any code that still calls it fails to compile.
      get { return QuadaDor.GetCurrent().Dictionary[DashboardThemeTableInfo.DictionaryTableName]; }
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
            _definition = QuadaDor.GetCurrent().Dictionary[DashboardThemeTableInfo.DictionaryTableName];
          }
        }
        return _definition;
      }
    }

    /// <summary>
    /// Initializes a new instance of the DashboardThemeTableInfo, setting the name of this table to dashboard_theme.
    /// </summary>
    /// <remarks>
    /// ExcludeFromCodeCoverage because the test expects all columns to be represented as objects (and some fields are odd..).
    /// </remarks>
    internal DashboardThemeTableInfo()
      : base("dashboard_theme")
    {
      // Each column object is built before RegisterFields runs, because the properties passed to
      // it return these fields and would still be null otherwise.
      _dashboardThemeId = new Int32FieldInfo(this, FieldDataType.Int, "dashboard_theme_id");
      _name = new StringFieldInfo(this, FieldDataType.NVarChar, "name");
      // config is the only Text column here; every other string column is NVarChar.
      _config = new StringFieldInfo(this, FieldDataType.Text, "config");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "registered_associate_id");
      _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
      _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int, "updated_associate_id");
      _updatedCount = new UInt16FieldInfo(this, FieldDataType.TinyInt, "updatedCount");
      _rank = new UInt16FieldInfo(this, FieldDataType.TinyInt, "rank");
      _client = new StringFieldInfo(this, FieldDataType.NVarChar, "client");
      _isBuiltIn = new UInt16FieldInfo(this, FieldDataType.TinyInt, "isBuiltIn");
      _style = new StringFieldInfo(this, FieldDataType.NVarChar, "style");
      // The order in this array is the order in which the columns are registered; keep it in step
      // with the field declarations when adding a column.
      RegisterFields(new FieldInfo[]{DashboardThemeId, Name, Config, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount, Rank, Client, IsBuiltIn, Style});
    }

    /// <summary>
    /// Gets a FieldInfo object for column dashboard_theme_id on table dashboard_theme.
    /// </summary>
    public Int32FieldInfo DashboardThemeId
    {
      get { return _dashboardThemeId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column name on table dashboard_theme.
    /// </summary>
    public StringFieldInfo Name
    {
      get { return _name; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column config on table dashboard_theme.
    /// </summary>
    public StringFieldInfo Config
    {
      get { return _config; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column registered on table dashboard_theme.
    /// </summary>
    public DateTimeFieldInfo Registered
    {
      get { return _registered; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column registered_associate_id on table dashboard_theme.
    /// </summary>
    public Int32FieldInfo RegisteredAssociateId
    {
      get { return _registeredAssociateId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updated on table dashboard_theme.
    /// </summary>
    public DateTimeFieldInfo Updated
    {
      get { return _updated; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updated_associate_id on table dashboard_theme.
    /// </summary>
    public Int32FieldInfo UpdatedAssociateId
    {
      get { return _updatedAssociateId; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column updatedCount on table dashboard_theme.
    /// </summary>
    public UInt16FieldInfo UpdatedCount
    {
      get { return _updatedCount; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column rank on table dashboard_theme.
    /// </summary>
    public UInt16FieldInfo Rank
    {
      get { return _rank; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column client on table dashboard_theme.
    /// </summary>
    public StringFieldInfo Client
    {
      get { return _client; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column isBuiltIn on table dashboard_theme.
    /// </summary>
    public UInt16FieldInfo IsBuiltIn
    {
      get { return _isBuiltIn; }
    }

    /// <summary>
    /// Gets a FieldInfo object for column style on table dashboard_theme.
    /// </summary>
    public StringFieldInfo Style
    {
      get { return _style; }
    }
    
    /// <summary>
    /// Build an object for inner join of Associate using columns (RegisteredAssociateId, AssociateId)
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        AssociateTableInfo target = TablesInfo.GetAssociateTableInfo();
        // An inner join drops themes whose registering associate has no matching associate row.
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
    /// Build an object for left outer join of Dashboard using columns (DashboardThemeId, DashboardThemeId)
    /// </summary>
    public TargetedLeftOuterJoin<DashboardTableInfo> LeftOuterJoin_Dashboard_DashboardThemeId
    {
      get
      {
        DashboardTableInfo target = TablesInfo.GetDashboardTableInfo();
        // This left outer join is the reverse side of the dashboard inner join on
        // DashboardThemeId; it keeps themes that no dashboard uses.
        return new TargetedLeftOuterJoin<DashboardTableInfo>(DashboardThemeId.Equal(target.DashboardThemeId));
      }
    }
  }
}
