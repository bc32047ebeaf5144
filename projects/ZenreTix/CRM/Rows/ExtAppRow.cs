using System;
using Microsoft.Extensions.Logging;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.Util;
using ZenreTix.Collections;
using ZenreTix.Text;
using CancellationToken = System.Threading.CancellationToken;
using Task = System.Threading.Tasks.Task;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// A row modelling a record of the <see cref="ZenreTix.CRM.Data.ExtAppTableInfo">ExtApp</see> table.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExtAppRow : TableRowBase, IMDOListElement
  {
    #region Fields and Properties

    private ExtAppTableInfo _tableInfo;

    // The persisted values are used for Reset and IsDirty
    // and are updated on Load, New and at commit of save to db
    // The current values are modified during the editing process 

    protected Int32 _persistedExtAppId;
    protected String _persistedName = String.Empty;
    protected Int16 _persistedRank;
    protected String _persistedTooltip = String.Empty;
    protected Int16 _persistedDeleted;
    protected String _persistedPath = String.Empty;
    protected String _persistedFilename = String.Empty;
    protected String _persistedParameters = String.Empty;
    protected String _persistedWorkdir = String.Empty;
    protected Int16 _persistedIcon;
    protected AppAvailState _persistedAvailableInState;
    protected ExecuteOnEvent _persistedExecuteOnEvent;
    protected ZenreTix.Data.Navigation _persistedNavigation;
    protected ShowState _persistedShowState;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected Int32 _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected Int32 _persistedUpdatedAssociateId;
    protected Int16 _persistedUpdatedCount;
    protected Int16 _persistedAppType;
    protected Int16 _persistedWaitToFinish;
    protected String _persistedWindowName = String.Empty;
    protected String _persistedUrl1 = String.Empty;
    protected String _persistedUrl2 = String.Empty;
    protected String _persistedConfigInfo = String.Empty;

    protected Int32 _currentExtAppId;
    protected String _currentName = String.Empty;
    protected Int16 _currentRank;
    protected String _currentTooltip = String.Empty;
    protected Int16 _currentDeleted;
    protected String _currentPath = String.Empty;
    protected String _currentFilename = String.Empty;
    protected String _currentParameters = String.Empty;
    protected String _currentWorkdir = String.Empty;
    protected Int16 _currentIcon;
    protected AppAvailState _currentAvailableInState;
    protected ExecuteOnEvent _currentExecuteOnEvent;
    protected ZenreTix.Data.Navigation _currentNavigation;
    protected ShowState _currentShowState;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected Int32 _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected Int32 _currentUpdatedAssociateId;
    protected Int16 _currentUpdatedCount;
    protected Int16 _currentAppType;
    protected Int16 _currentWaitToFinish;
    protected String _currentWindowName = String.Empty;
    protected String _currentUrl1 = String.Empty;
    protected String _currentUrl2 = String.Empty;
    protected String _currentConfigInfo = String.Empty;

    protected MDOListElementType _nodeType;

    /// <summary>
    /// Retrieves or modifies the value of a field in this record of Zenretix.CRM.Data.ExtAppTableInfo
    /// </summary>
    /// <returns>The value of the field</returns>
    public override object this[string fieldName]
    {
      get
      {
        // Names are matched without regard to case or underscores, so "Ext_App_Id" and "EXTAPPID"
        // both map to the ExtAppId property. The getter and the setter both throw
        // ArgumentException for any other name.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "extappid": return ExtAppId;
          case "name": return Name;
          case "rank": return Rank;
          case "tooltip": return Tooltip;
          case "deleted": return Deleted;
          case "path": return Path;
          case "filename": return Filename;
          case "parameters": return Parameters;
          case "workdir": return Workdir;
          case "icon": return Icon;
          case "availableinstate": return AvailableInState;
          case "executeonevent": return ExecuteOnEvent;
          case "navigation": return Navigation;
          case "showstate": return ShowState;
          case "registered": return Registered;
          case "registeredassociateid": return RegisteredAssociateId;
          case "updated": return Updated;
          case "updatedassociateid": return UpdatedAssociateId;
          case "updatedcount": return UpdatedCount;
          case "apptype": return AppType;
          case "waittofinish": return WaitToFinish;
          case "windowname": return WindowName;
          case "url1": return Url1;
          case "url2": return Url2;
          case "configinfo": return ConfigInfo;

          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }

      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // The key can only be set through the index UpdateRow, SetPrimaryKey or a load, never by
          // field name.
          case "extappid": throw new SoException("It is not possible assign a value to the primary key.", true);
          // The value is cast directly, so a boxed value of the wrong width throws. For example,
          // an int boxed in place of a short fails the (short) unbox.
          case "name": Name = (string)value; break;
          case "rank": Rank = (short)value; break;
          case "tooltip": Tooltip = (string)value; break;
          case "deleted": Deleted = (short)value; break;
          case "path": Path = (string)value; break;
          case "filename": Filename = (string)value; break;
          case "parameters": Parameters = (string)value; break;
          case "workdir": Workdir = (string)value; break;
          case "icon": Icon = (short)value; break;
          case "availableinstate": AvailableInState = (AppAvailState)value; break;
          case "executeonevent": ExecuteOnEvent = (ExecuteOnEvent)value; break;
          case "navigation": Navigation = (ZenreTix.Data.Navigation)value; break;
          case "showstate": ShowState = (ShowState)value; break;
          case "registered": Registered = (DateTime)value; break;
          case "registeredassociateid": RegisteredAssociateId = (int)value; break;
          case "updated": Updated = (DateTime)value; break;
          case "updatedassociateid": UpdatedAssociateId = (int)value; break;
          case "updatedcount": UpdatedCount = (short)value; break;
          case "apptype": AppType = (short)value; break;
          case "waittofinish": WaitToFinish = (short)value; break;
          case "windowname": WindowName = (string)value; break;
          case "url1": Url1 = (string)value; break;
          case "url2": Url2 = (string)value; break;
          case "configinfo": ConfigInfo = (string)value; break;

          default:
            throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Called when a column of this record needs to be modified.
    /// </summary>
    /// <param name="fieldName">Name of the column to modify.</param>
    /// <param name="value">New value of the column</param>
    protected override void InternalSetValue(string fieldName, object value)
    {
      // This duplicates the indexer setter, including the refusal to set the key, so name-based
      // writes behave the same through either route.
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "extappid": throw new SoException("It is not possible assign a value to the primary key.", true);
        case "name": Name = (string)value; break;
        case "rank": Rank = (short)value; break;
        case "tooltip": Tooltip = (string)value; break;
        case "deleted": Deleted = (short)value; break;
        case "path": Path = (string)value; break;
        case "filename": Filename = (string)value; break;
        case "parameters": Parameters = (string)value; break;
        case "workdir": Workdir = (string)value; break;
        case "icon": Icon = (short)value; break;
        case "availableinstate": AvailableInState = (AppAvailState)value; break;
        case "executeonevent": ExecuteOnEvent = (ExecuteOnEvent)value; break;
        case "navigation": Navigation = (ZenreTix.Data.Navigation)value; break;
        case "showstate": ShowState = (ShowState)value; break;
        case "registered": Registered = (DateTime)value; break;
        case "registeredassociateid": RegisteredAssociateId = (int)value; break;
        case "updated": Updated = (DateTime)value; break;
        case "updatedassociateid": UpdatedAssociateId = (int)value; break;
        case "updatedcount": UpdatedCount = (short)value; break;
        case "apptype": AppType = (short)value; break;
        case "waittofinish": WaitToFinish = (short)value; break;
        case "windowname": WindowName = (string)value; break;
        case "url1": Url1 = (string)value; break;
        case "url2": Url2 = (string)value; break;
        case "configinfo": ConfigInfo = (string)value; break;

        default:
          throw new ArgumentException("Unknown field: " + fieldName);
      }
    }

    /// <summary>
    /// Returns the persisted value of the field in this row 
    /// matching the given DataSource.FieldInfo.
    /// If the row is New the value is considered null.
    /// </summary>
    /// <returns>The value for the requested field.</returns>
    /// <exception cref="ArgumentException">If the field passed in did not match any known field.</exception>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // A persisted row answers only when the field belongs to this exact table instance. A new
      // row answers for any instance of the same table. Every other case returns null, and a new
      // row never has a persisted key other than zero.
      if (
        (field.Parent == this.TableInfo && !IsNew)
        ||
        (field.Parent.IsSameTable(this.TableInfo) && IsNew)
        )
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          // When the caller lacks the Select right on a column, the type's default is returned
          // instead of the stored value: 0, an empty string, MinValue or the enum's zero. That
          // result cannot be told apart from a real default, so use IsPersistedFieldValueKnown to
          // tell the two apart.
          case "extappid": return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(EFieldRight.Read) ? this._persistedExtAppId : 0;
          case "name": if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedName;
          case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? this._persistedRank : (short)0;
          case "tooltip": if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedTooltip;
          case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? this._persistedDeleted : (short)0;
          case "path": if (!_sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedPath;
          case "filename": if (!_sentries.FieldRight(_tableInfo.Filename).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedFilename;
          case "parameters": if (!_sentries.FieldRight(_tableInfo.Parameters).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedParameters;
          case "workdir": if (!_sentries.FieldRight(_tableInfo.Workdir).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedWorkdir;
          case "icon": return _sentries.FieldRight(_tableInfo.Icon).CanDo(EFieldRight.Read) ? this._persistedIcon : (short)0;
          case "availableinstate": return _sentries.FieldRight(_tableInfo.AvailableInState).CanDo(EFieldRight.Read) ? this._persistedAvailableInState : (AppAvailState)0;
          case "executeonevent": return _sentries.FieldRight(_tableInfo.ExecuteOnEvent).CanDo(EFieldRight.Read) ? this._persistedExecuteOnEvent : (ExecuteOnEvent)0;
          case "navigation": return _sentries.FieldRight(_tableInfo.Navigation).CanDo(EFieldRight.Read) ? this._persistedNavigation : (ZenreTix.Data.Navigation)0;
          case "showstate": return _sentries.FieldRight(_tableInfo.ShowState).CanDo(EFieldRight.Read) ? this._persistedShowState : (ShowState)0;
          case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;
          case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0;
          case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;
          case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0;
          case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0;
          case "apptype": return _sentries.FieldRight(_tableInfo.AppType).CanDo(EFieldRight.Read) ? this._persistedAppType : (short)0;
          case "waittofinish": return _sentries.FieldRight(_tableInfo.WaitToFinish).CanDo(EFieldRight.Read) ? this._persistedWaitToFinish : (short)0;
          case "windowname": if (!_sentries.FieldRight(_tableInfo.WindowName).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedWindowName;
          case "url1": if (!_sentries.FieldRight(_tableInfo.Url1).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedUrl1;
          case "url2": if (!_sentries.FieldRight(_tableInfo.Url2).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedUrl2;
          case "configinfo": if (!_sentries.FieldRight(_tableInfo.ConfigInfo).CanDo(EFieldRight.Read)) return string.Empty; else return this._persistedConfigInfo;

          default: throw new ArgumentException("Unknown field: " + field.Name);
        }
      }
      else
        return null;
    }


    /// <summary>
    /// Returns true if the persisted value of the field has a meaningful value.
    /// If the row is new, this function returns false.
    /// </summary>
    /// <param name="field">The field to check.</param>
    /// <returns>Boolean determining whether the given field is known</returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // The same ownership rule as GetPersistedFieldValue applies. An unknown field name falls
      // through to false here instead of throwing.
      if (
        (field.Parent == this.TableInfo && !IsNew)
        ||
        (field.Parent.IsSameTable(this.TableInfo) && IsNew)
        )
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "extappid": return _sentries.FieldRight(_tableInfo.ExtAppId).CanDo(EFieldRight.Read);
          case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
          case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
          case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
          case "deleted": return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
          case "path": return _sentries.FieldRight(_tableInfo.Path).CanDo(EFieldRight.Read);
          case "filename": return _sentries.FieldRight(_tableInfo.Filename).CanDo(EFieldRight.Read);
          case "parameters": return _sentries.FieldRight(_tableInfo.Parameters).CanDo(EFieldRight.Read);
          case "workdir": return _sentries.FieldRight(_tableInfo.Workdir).CanDo(EFieldRight.Read);
          case "icon": return _sentries.FieldRight(_tableInfo.Icon).CanDo(EFieldRight.Read);
          case "availableinstate": return _sentries.FieldRight(_tableInfo.AvailableInState).CanDo(EFieldRight.Read);
          case "executeonevent": return _sentries.FieldRight(_tableInfo.ExecuteOnEvent).CanDo(EFieldRight.Read);
          case "navigation": return _sentries.FieldRight(_tableInfo.Navigation).CanDo(EFieldRight.Read);
          case "showstate": return _sentries.FieldRight(_tableInfo.ShowState).CanDo(EFieldRight.Read);
          case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
          case "apptype": return _sentries.FieldRight(_tableInfo.AppType).CanDo(EFieldRight.Read);
          case "waittofinish": return _sentries.FieldRight(_tableInfo.WaitToFinish).CanDo(EFieldRight.Read);
          case "windowname": return _sentries.FieldRight(_tableInfo.WindowName).CanDo(EFieldRight.Read);
          case "url1": return _sentries.FieldRight(_tableInfo.Url1).CanDo(EFieldRight.Read);
          case "url2": return _sentries.FieldRight(_tableInfo.Url2).CanDo(EFieldRight.Read);
          case "configinfo": return _sentries.FieldRight(_tableInfo.ConfigInfo).CanDo(EFieldRight.Read);

        }
      }
      return false;
    }


    #endregion

    #region Constructors / Create / Destructors

    /// <summary>
    /// A null index falls back to the shared table info, which is the case for the CreateNew
    /// factory. An index supplies its own TableInfo so that its restriction and the row agree.
    /// </summary>
    internal protected ExtAppRow(ExtAppRowIdxBase idx)
      : base(idx)
    {
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else
        _tableInfo = TablesInfo.GetExtAppTableInfo();
    }

    /// <summary>
    /// Creates a new instance of this class.
    /// </summary>
    /// <returns>Newly created instance</returns>
    public static ExtAppRow CreateNew()
    {
      return (ExtAppRow)ClassFactory.Create(typeof(ExtAppRow));
    }

    /// <summary>
    /// Factory-method: Creates an instance of the ExtAppRow class and initializes the newly created instance
    /// with data from the SoDataReader
    /// </summary>
    /// <param name="reader">reader that will provide the data</param>
    /// <param name="tableInfo"><see cref="ExtAppTableInfo">Table definition</see> that is read</param>
    /// <returns>A newly created instance of the CRM.Rows.ExtAppRow class</returns>
    public static ExtAppRow GetFromReader(SoDataReader reader, ExtAppTableInfo tableInfo)
    {
      ExtAppRow row = CreateNew();
      // A reader with a null key column yields an unloaded row whose IsNew flag is true. The other
      // columns are then left at their empty defaults, and Load is never reached with a null key.
      if (reader[tableInfo.ExtAppId] != null)
      {
        row.Load(reader, tableInfo);
      }
      return row;
    }

    /// <summary>
    /// Executes the query and returns a ExtAppRow.
    /// If no rows are found a row will be returned with the IsNew flag set. If duplicates are found an exception occurs.
    /// </summary>
    /// <param name="query">The query to run.</param>
    /// <returns>An ExtAppRow record.</returns>
    /// <exception cref="SoException">If multiple rows are retrieved from the database.</exception>
    [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
    public static async Task<ExtAppRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // The query's own comment states that no match yields a new row and that several matches
      // throw.
      return await query.ToExtAppRowAsync(cancellationToken);
    }

    /// <summary>
    /// Returns the ExtApp record specified by the primary key in the ExtAppId column in table ExtApp
    /// </summary>
    public static async Task<ExtAppRow> GetFromIdxExtAppIdAsync(int extAppId, CancellationToken cancellationToken = default(CancellationToken))
    {
      // Missing records are not reported by an exception. The returned row has IsNew true and
      // ExtAppId set from the index by UpdateRow.
      IdxExtAppId index = new IdxExtAppId(extAppId);
      return await index.ToExtAppRowAsync(cancellationToken);
    }

    /// <summary>
    /// Returns the ExtApp record specified by the Name column in table ExtApp
    /// </summary>
    public static async Task<ExtAppRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
    {
      // The row is looked up by exact equality on Name. A null name builds an equality restriction
      // against a null parameter.
      IdxName index = new IdxName(name);
      return await index.ToExtAppRowAsync(cancellationToken);
    }



    #endregion

    #region Properties
    /// <summary>
    /// Returns the TableInfo of this record.
    /// </summary>
    public override TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    /// <summary>
    /// Returns the <see cref="ExtAppTableInfo">ExtApp table</see> of this record.
    /// </summary>
    public ExtAppTableInfo ExtAppTableInfo
    {
      get { return _tableInfo; }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Set the values of default defined columns in this record based on the strategy.
    /// </summary>
    /// <param name="strategy">To match default specifications strict to symmetric</param>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Creates a string that will identify this row.
    /// May be used for debugging purposes.
    /// </summary>
    /// <returns>This record identifier as a string.</returns>
    public override string ToString()
    {
      string str = "ExtApp ";
      if (IsNew)
        str += "[New] ";
      if (IsDirty)
        str += "[Dirty] ";
      str += "(" + ExtAppId.ToString() + ") ";
      // Empty string columns are skipped. Note that ToString includes the raw parameters, URLs and
      // config info, even though the field read rights have not been checked.
      if (_currentName != String.Empty)
        str += _currentName + ", ";
      if (_currentTooltip != String.Empty)
        str += _currentTooltip + ", ";
      if (_currentPath != String.Empty)
        str += _currentPath + ", ";
      if (_currentFilename != String.Empty)
        str += _currentFilename + ", ";
      if (_currentParameters != String.Empty)
        str += _currentParameters + ", ";
      if (_currentWorkdir != String.Empty)
        str += _currentWorkdir + ", ";
      if (_currentWindowName != String.Empty)
        str += _currentWindowName + ", ";
      if (_currentUrl1 != String.Empty)
        str += _currentUrl1 + ", ";
      if (_currentUrl2 != String.Empty)
        str += _currentUrl2 + ", ";
      if (_currentConfigInfo != String.Empty)
        str += _currentConfigInfo + ", ";

      return str;
    }

    #endregion


    #region Methods (IMDOListElement)
    /// <summary>
    /// Setting nodeType <-> -- EXPERTS ONLY --
    /// The Property will gives information about how this MDOList instance will hold be persisted in
    /// the database. We talk about e.g. inserted, updated and deleted
    /// </summary>
    public MDOListElementType ElementType
    {
      get { return _nodeType; }
      set { _nodeType = value; }
    }

    /// <summary>
    /// Used to determine how to sort the elements internally (on client side) in the MDOList.
    /// </summary>
    public int Key
    {
      get
      {
        // A key exists only for temporary, single and changed elements. Any other element type
        // throws, so set ElementType before the row is sorted in a list.
        switch (_nodeType)
        {
          case MDOListElementType.Item:
          case MDOListElementType.Heading:
          case MDOListElementType.HeadingLink:
            return ExtAppId;
        }
        throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
      }
    }

    /// <summary>
    /// Used for debugging purposes by MDOUtils
    /// </summary>
    public new object Value
    {
      get { return this; }
    }


    #endregion

    #region Methods (TableRowBase : Superclass)


    /// <summary>
    /// The value of the current primary key.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      // The key parameter uses the current key, not the persisted one. The update guard above
      // keeps the two equal for existing rows.
      get { return S.Parameter(Convert.ToInt32(_currentExtAppId)); }
    }

    /// <summary>
    /// The field of the primary key.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get { return _tableInfo.ExtAppId; }
    }

    #endregion

    #region Methods (TableRowBase : Baseclass)
    /// <summary>
    /// Signals wether this row should be inserted or updated when calling the Save method.
    /// </summary>
    public override bool IsNew
    {
      get
      {
        // A row counts as new only while the persisted key is zero. Changing the current key alone
        // does not change this. Only a load or a successful save that copies the key into the
        // persisted field makes the row stop being new.
        return _persistedExtAppId == 0;
      }
    }

    /// <summary>
    /// Prepares this row to be saved as a new instance.
    /// </summary>
    public override void SetRowAsNew()
    {
      // The persisted key of zero makes IsNew true. The current key of -1 differs from it, so
      // IsDirty is true as well even when no other column has changed, and the insert path then
      // sends -1 as the key value.
      _persistedExtAppId = 0;
      _currentExtAppId = -1;
    }


    /// <summary>
    /// Signals wether there are pending changes to this row.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // Every column is compared, the key included. The set-as-new key of -1 therefore makes the
        // row dirty on its own.
        bool hasChanges = false;

        if (this._currentExtAppId != this._persistedExtAppId) hasChanges = true;
        if (this._currentName != this._persistedName) hasChanges = true;
        if (this._currentRank != this._persistedRank) hasChanges = true;
        if (this._currentTooltip != this._persistedTooltip) hasChanges = true;
        if (this._currentDeleted != this._persistedDeleted) hasChanges = true;
        if (this._currentPath != this._persistedPath) hasChanges = true;
        if (this._currentFilename != this._persistedFilename) hasChanges = true;
        if (this._currentParameters != this._persistedParameters) hasChanges = true;
        if (this._currentWorkdir != this._persistedWorkdir) hasChanges = true;
        if (this._currentIcon != this._persistedIcon) hasChanges = true;
        if (this._currentAvailableInState != this._persistedAvailableInState) hasChanges = true;
        if (this._currentExecuteOnEvent != this._persistedExecuteOnEvent) hasChanges = true;
        if (this._currentNavigation != this._persistedNavigation) hasChanges = true;
        if (this._currentShowState != this._persistedShowState) hasChanges = true;
        if (this._currentRegistered != this._persistedRegistered) hasChanges = true;
        if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) hasChanges = true;
        if (this._currentUpdated != this._persistedUpdated) hasChanges = true;
        if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) hasChanges = true;
        if (this._currentUpdatedCount != this._persistedUpdatedCount) hasChanges = true;
        if (this._currentAppType != this._persistedAppType) hasChanges = true;
        if (this._currentWaitToFinish != this._persistedWaitToFinish) hasChanges = true;
        if (this._currentWindowName != this._persistedWindowName) hasChanges = true;
        if (this._currentUrl1 != this._persistedUrl1) hasChanges = true;
        if (this._currentUrl2 != this._persistedUrl2) hasChanges = true;
        if (this._currentConfigInfo != this._persistedConfigInfo) hasChanges = true;

        return hasChanges;
      }
    }

    /// <summary>
    /// A SQL.SqlWhereCondList of the pending changes to the columns of this row.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection pairs = new ArgumentParameterCollection();

        if (IsNew)
        {
          // A new row sends every column, including the current key, whatever its value. The base
          // save path handles how the real key is assigned, and SetPrimaryKey then writes that key
          // back into the current field.
          pairs[_tableInfo.ExtAppId] = S.Parameter(_currentExtAppId);
          pairs[_tableInfo.Name] = S.Parameter(_currentName);
          pairs[_tableInfo.Rank] = S.Parameter(_currentRank);
          pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
          pairs[_tableInfo.Path] = S.Parameter(_currentPath);
          pairs[_tableInfo.Filename] = S.Parameter(_currentFilename);
          pairs[_tableInfo.Parameters] = S.Parameter(_currentParameters);
          pairs[_tableInfo.Workdir] = S.Parameter(_currentWorkdir);
          pairs[_tableInfo.Icon] = S.Parameter(_currentIcon);
          pairs[_tableInfo.AvailableInState] = S.Parameter((Int16)_currentAvailableInState);
          pairs[_tableInfo.ExecuteOnEvent] = S.Parameter((Int16)_currentExecuteOnEvent);
          pairs[_tableInfo.Navigation] = S.Parameter((Int16)_currentNavigation);
          pairs[_tableInfo.ShowState] = S.Parameter((Int16)_currentShowState);
          pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
          pairs[_tableInfo.AppType] = S.Parameter(_currentAppType);
          pairs[_tableInfo.WaitToFinish] = S.Parameter(_currentWaitToFinish);
          pairs[_tableInfo.WindowName] = S.Parameter(_currentWindowName);
          pairs[_tableInfo.Url1] = S.Parameter(_currentUrl1);
          pairs[_tableInfo.Url2] = S.Parameter(_currentUrl2);
          pairs[_tableInfo.ConfigInfo] = S.Parameter(_currentConfigInfo);
        }
        else
        {
          // An update must never change the key. Changing the key would move the UPDATE to another
          // record, so a mismatch throws instead of being sent as a changed column.
          if (_currentExtAppId != this._persistedExtAppId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtApp.ExtAppId) should be the same for an SQL UPDATE command!", true);
          // Only columns whose current value differs from the persisted value are added, so an
          // update with no changes produces an empty collection. Strings are compared with the
          // ordinal string == operator, so a change in case counts as a change.
          if (_currentName != this._persistedName)
            pairs[_tableInfo.Name] = S.Parameter(_currentName);
          if (_currentRank != this._persistedRank)
            pairs[_tableInfo.Rank] = S.Parameter(_currentRank);
          if (_currentTooltip != this._persistedTooltip)
            pairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
          if (_currentDeleted != this._persistedDeleted)
            pairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted);
          if (_currentPath != this._persistedPath)
            pairs[_tableInfo.Path] = S.Parameter(_currentPath);
          if (_currentFilename != this._persistedFilename)
            pairs[_tableInfo.Filename] = S.Parameter(_currentFilename);
          if (_currentParameters != this._persistedParameters)
            pairs[_tableInfo.Parameters] = S.Parameter(_currentParameters);
          if (_currentWorkdir != this._persistedWorkdir)
            pairs[_tableInfo.Workdir] = S.Parameter(_currentWorkdir);
          if (_currentIcon != this._persistedIcon)
            pairs[_tableInfo.Icon] = S.Parameter(_currentIcon);
          if (_currentAvailableInState != this._persistedAvailableInState)
            pairs[_tableInfo.AvailableInState] = S.Parameter((Int16)_currentAvailableInState);
          if (_currentExecuteOnEvent != this._persistedExecuteOnEvent)
            pairs[_tableInfo.ExecuteOnEvent] = S.Parameter((Int16)_currentExecuteOnEvent);
          if (_currentNavigation != this._persistedNavigation)
            pairs[_tableInfo.Navigation] = S.Parameter((Int16)_currentNavigation);
          if (_currentShowState != this._persistedShowState)
            pairs[_tableInfo.ShowState] = S.Parameter((Int16)_currentShowState);
          if (_currentRegistered != this._persistedRegistered)
            pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          if (_currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
            pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          if (_currentUpdated != this._persistedUpdated)
            pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          if (_currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
            pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          if (_currentUpdatedCount != this._persistedUpdatedCount)
            pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
          if (_currentAppType != this._persistedAppType)
            pairs[_tableInfo.AppType] = S.Parameter(_currentAppType);
          if (_currentWaitToFinish != this._persistedWaitToFinish)
            pairs[_tableInfo.WaitToFinish] = S.Parameter(_currentWaitToFinish);
          if (_currentWindowName != this._persistedWindowName)
            pairs[_tableInfo.WindowName] = S.Parameter(_currentWindowName);
          if (_currentUrl1 != this._persistedUrl1)
            pairs[_tableInfo.Url1] = S.Parameter(_currentUrl1);
          if (_currentUrl2 != this._persistedUrl2)
            pairs[_tableInfo.Url2] = S.Parameter(_currentUrl2);
          if (_currentConfigInfo != this._persistedConfigInfo)
            pairs[_tableInfo.ConfigInfo] = S.Parameter(_currentConfigInfo);

        }
        return pairs;
      }
    }

    #endregion

    #region Properties

    /// <summary>
    /// The value of the ExtAppId field of the ExtApp table.
    /// </summary>
    public virtual int ExtAppId
    {
      get { return _currentExtAppId; }
    }

    /// <summary>
    /// The value of the Name field of the ExtApp table.
    /// </summary>
    public virtual string Name
    {
      get { return _currentName; }
      set
      {
        // Assigning an equal value leaves the field as it is. Dirtiness comes only from comparing
        // against the persisted value, so setting a column back to its loaded value clears the
        // change.
        if (_currentName != value)
        {
          _currentName = value;
        }
      }
    }

    /// <summary>
    /// The value of the Rank field of the ExtApp table.
    /// </summary>
    public virtual short Rank
    {
      get { return _currentRank; }
      set
      {
        if (_currentRank != value)
        {
          _currentRank = value;
        }
      }
    }

    /// <summary>
    /// The value of the Tooltip field of the ExtApp table.
    /// </summary>
    public virtual string Tooltip
    {
      get { return _currentTooltip; }
      set
      {
        if (_currentTooltip != value)
        {
          _currentTooltip = value;
        }
      }
    }

    /// <summary>
    /// The value of the Deleted field of the ExtApp table.
    /// </summary>
    public virtual short Deleted
    {
      get { return _currentDeleted; }
      set
      {
        if (_currentDeleted != value)
        {
          _currentDeleted = value;
        }
      }
    }

    /// <summary>
    /// The value of the Path field of the ExtApp table.
    /// </summary>
    public virtual string Path
    {
      get { return _currentPath; }
      set
      {
        if (_currentPath != value)
        {
          _currentPath = value;
        }
      }
    }

    /// <summary>
    /// The value of the Filename field of the ExtApp table.
    /// </summary>
    public virtual string Filename
    {
      get { return _currentFilename; }
      set
      {
        if (_currentFilename != value)
        {
          _currentFilename = value;
        }
      }
    }

    /// <summary>
    /// The value of the Parameters field of the ExtApp table.
    /// </summary>
    public virtual string Parameters
    {
      get { return _currentParameters; }
      set
      {
        if (_currentParameters != value)
        {
          _currentParameters = value;
        }
      }
    }

    /// <summary>
    /// The value of the Workdir field of the ExtApp table.
    /// </summary>
    public virtual string Workdir
    {
      get { return _currentWorkdir; }
      set
      {
        if (_currentWorkdir != value)
        {
          _currentWorkdir = value;
        }
      }
    }

    /// <summary>
    /// The value of the Icon field of the ExtApp table.
    /// </summary>
    public virtual short Icon
    {
      get { return _currentIcon; }
      set
      {
        if (_currentIcon != value)
        {
          _currentIcon = value;
        }
      }
    }

    /// <summary>
    /// The value of the AvailableInState field of the ExtApp table.
    /// </summary>
    public virtual AppAvailState AvailableInState
    {
      get { return _currentAvailableInState; }
      set
      {
        if (_currentAvailableInState != value)
        {
          _currentAvailableInState = value;
        }
      }
    }

    /// <summary>
    /// The value of the ExecuteOnEvent field of the ExtApp table.
    /// </summary>
    public virtual ExecuteOnEvent ExecuteOnEvent
    {
      get { return _currentExecuteOnEvent; }
      set
      {
        if (_currentExecuteOnEvent != value)
        {
          _currentExecuteOnEvent = value;
        }
      }
    }

    /// <summary>
    /// The value of the Navigation field of the ExtApp table.
    /// </summary>
    public virtual ZenreTix.Data.Navigation Navigation
    {
      get { return _currentNavigation; }
      set
      {
        if (_currentNavigation != value)
        {
          _currentNavigation = value;
        }
      }
    }

    /// <summary>
    /// The value of the ShowState field of the ExtApp table.
    /// </summary>
    public virtual ShowState ShowState
    {
      get { return _currentShowState; }
      set
      {
        if (_currentShowState != value)
        {
          _currentShowState = value;
        }
      }
    }

    /// <summary>
    /// The value of the Registered field of the ExtApp table.
    /// </summary>
    public virtual DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        if (_currentRegistered != value)
        {
          _currentRegistered = value;
        }
      }
    }

    /// <summary>
    /// The value of the RegisteredAssociateId field of the ExtApp table.
    /// </summary>
    public virtual int RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        if (_currentRegisteredAssociateId != value)
        {
          _currentRegisteredAssociateId = value;
        }
      }
    }

    /// <summary>
    /// The value of the Updated field of the ExtApp table.
    /// </summary>
    public virtual DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        if (_currentUpdated != value)
        {
          _currentUpdated = value;
        }
      }
    }

    /// <summary>
    /// The value of the UpdatedAssociateId field of the ExtApp table.
    /// </summary>
    public virtual int UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        if (_currentUpdatedAssociateId != value)
        {
          _currentUpdatedAssociateId = value;
        }
      }
    }

    /// <summary>
    /// The value of the UpdatedCount field of the ExtApp table.
    /// </summary>
    public virtual short UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value)
        {
          _currentUpdatedCount = value;
        }
      }
    }

    /// <summary>
    /// The value of the AppType field of the ExtApp table.
    /// </summary>
    public virtual short AppType
    {
      get { return _currentAppType; }
      set
      {
        if (_currentAppType != value)
        {
          _currentAppType = value;
        }
      }
    }

    /// <summary>
    /// The value of the WaitToFinish field of the ExtApp table.
    /// </summary>
    public virtual short WaitToFinish
    {
      get { return _currentWaitToFinish; }
      set
      {
        if (_currentWaitToFinish != value)
        {
          _currentWaitToFinish = value;
        }
      }
    }

    /// <summary>
    /// The value of the WindowName field of the ExtApp table.
    /// </summary>
    public virtual string WindowName
    {
      get { return _currentWindowName; }
      set
      {
        if (_currentWindowName != value)
        {
          _currentWindowName = value;
        }
      }
    }

    /// <summary>
    /// The value of the Url1 field of the ExtApp table.
    /// </summary>
    public virtual string Url1
    {
      get { return _currentUrl1; }
      set
      {
        if (_currentUrl1 != value)
        {
          _currentUrl1 = value;
        }
      }
    }

    /// <summary>
    /// The value of the Url2 field of the ExtApp table.
    /// </summary>
    public virtual string Url2
    {
      get { return _currentUrl2; }
      set
      {
        if (_currentUrl2 != value)
        {
          _currentUrl2 = value;
        }
      }
    }

    /// <summary>
    /// The value of the ConfigInfo field of the ExtApp table.
    /// </summary>
    public virtual string ConfigInfo
    {
      get { return _currentConfigInfo; }
      set
      {
        if (_currentConfigInfo != value)
        {
          _currentConfigInfo = value;
        }
      }
    }

    #endregion


    /// <summary>
    /// Set all the current values to the same as the persisted values. Typically used internally after load, save etc.
    /// </summary>
    protected override void Reset()
    {
      // Any unsaved edits are discarded by copying the persisted values into the current fields,
      // and the key is reverted too.
      _currentExtAppId = _persistedExtAppId;
      _currentName = _persistedName;
      _currentRank = _persistedRank;
      _currentTooltip = _persistedTooltip;
      _currentDeleted = _persistedDeleted;
      _currentPath = _persistedPath;
      _currentFilename = _persistedFilename;
      _currentParameters = _persistedParameters;
      _currentWorkdir = _persistedWorkdir;
      _currentIcon = _persistedIcon;
      _currentAvailableInState = _persistedAvailableInState;
      _currentExecuteOnEvent = _persistedExecuteOnEvent;
      _currentNavigation = _persistedNavigation;
      _currentShowState = _persistedShowState;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
      _currentAppType = _persistedAppType;
      _currentWaitToFinish = _persistedWaitToFinish;
      _currentWindowName = _persistedWindowName;
      _currentUrl1 = _persistedUrl1;
      _currentUrl2 = _persistedUrl2;
      _currentConfigInfo = _persistedConfigInfo;
    }

    /// <summary>
    /// Populates the row with data from the SoDataReader and persists the fields for the row (used by reset).
    /// </summary>
    /// <param name="reader">The reader used.</param>
    /// <param name="tableInfo">Query Table info instance that defines the columns present in the query.</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      // This replaces the table info given to the constructor with the one used by the query. All
      // later field-right lookups and parameter keys then refer to this instance. The cast throws
      // if the caller passes a TableInfo of a different type.
      _tableInfo = (ExtAppTableInfo)tableInfo;
      // Every column is cast directly from the reader with no null check, so a column that comes
      // back as null (or a missing column) fails the cast. The persisted fields are all filled
      // before Reset copies them into the current fields, and that order is what leaves the row
      // clean (IsDirty false) after a load.
      _persistedExtAppId = (Int32)reader[_tableInfo.ExtAppId];
      _persistedName = (String)reader[_tableInfo.Name];
      _persistedRank = (Int16)reader[_tableInfo.Rank];
      _persistedTooltip = (String)reader[_tableInfo.Tooltip];
      _persistedDeleted = (Int16)reader[_tableInfo.Deleted];
      _persistedPath = (String)reader[_tableInfo.Path];
      _persistedFilename = (String)reader[_tableInfo.Filename];
      _persistedParameters = (String)reader[_tableInfo.Parameters];
      _persistedWorkdir = (String)reader[_tableInfo.Workdir];
      _persistedIcon = (Int16)reader[_tableInfo.Icon];
      // The four enum columns are stored as Int16. The value is unboxed as Int16 first and only
      // then converted to the enum, because unboxing straight to the enum would need the boxed
      // type to match exactly. For example, a stored 2 becomes (ShowState)2 whether or not that
      // value is a named member.
      _persistedAvailableInState = (AppAvailState)(Int16)reader[_tableInfo.AvailableInState];
      _persistedExecuteOnEvent = (ExecuteOnEvent)(Int16)reader[_tableInfo.ExecuteOnEvent];
      _persistedNavigation = (ZenreTix.Data.Navigation)(Int16)reader[_tableInfo.Navigation];
      _persistedShowState = (ShowState)(Int16)reader[_tableInfo.ShowState];
      _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
      _persistedAppType = (Int16)reader[_tableInfo.AppType];
      _persistedWaitToFinish = (Int16)reader[_tableInfo.WaitToFinish];
      _persistedWindowName = (String)reader[_tableInfo.WindowName];
      _persistedUrl1 = (String)reader[_tableInfo.Url1];
      _persistedUrl2 = (String)reader[_tableInfo.Url2];
      _persistedConfigInfo = (String)reader[_tableInfo.ConfigInfo];

      // Reset must run after the persisted fields are filled. If it ran first, the current values
      // would keep their old contents and every column would look changed.
      Reset();
    }

    /// <summary>
    /// Set the primary key of this row. Used when a new row is saved.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
      // Only the current key is written here. The persisted key and IsNew change only after a
      // successful save, in OnSavedAsync.
      _currentExtAppId = primaryKey;
    }

    /// <summary>
    /// Invokes OnRowSaving which is run just before the row is saved.
    /// If the row is new, the BatchSave will contain an insert statement, otherwise it will contain an update statement.
    /// </summary>
    /// <param name="batchSave">BatchSave object that will contain the statements used to save this row</param>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Invokes OnRowSaved which is run after the row is saved.
    /// If the row is inserted, the new row will be reloaded in order to receive newly inserted fields such as the primary key.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
      if (bSucceeded)
      {
        // The current values become the persisted values only after a successful insert or update.
        // On failure, or for any other statement type, the edited values stay pending, and IsDirty
        // still reports them as changes.
        if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
        {
          // The key is copied first, together with the rest, so that a newly inserted row stops
          // being new. This relies on SetPrimaryKey having already put the assigned key into the
          // current field.
          _persistedExtAppId = _currentExtAppId;
          _persistedName = _currentName;
          _persistedRank = _currentRank;
          _persistedTooltip = _currentTooltip;
          _persistedDeleted = _currentDeleted;
          _persistedPath = _currentPath;
          _persistedFilename = _currentFilename;
          _persistedParameters = _currentParameters;
          _persistedWorkdir = _currentWorkdir;
          _persistedIcon = _currentIcon;
          _persistedAvailableInState = _currentAvailableInState;
          _persistedExecuteOnEvent = _currentExecuteOnEvent;
          _persistedNavigation = _currentNavigation;
          _persistedShowState = _currentShowState;
          _persistedRegistered = _currentRegistered;
          _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
          _persistedUpdated = _currentUpdated;
          _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
          _persistedUpdatedCount = _currentUpdatedCount;
          _persistedAppType = _currentAppType;
          _persistedWaitToFinish = _currentWaitToFinish;
          _persistedWindowName = _currentWindowName;
          _persistedUrl1 = _currentUrl1;
          _persistedUrl2 = _currentUrl2;
          _persistedConfigInfo = _currentConfigInfo;
        }
      }
      // The base handler runs after the persisted values are updated, so anything it does sees the
      // row as clean and as not new.
      await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Invokes validation of all columns in this row using a RowValidator.
    /// </summary>
    /// <param name="rowValidator">validator to validate the column values with</param>
    public override void Validate(RowValidator rowValidator)
    {
      // The fields are passed by ref, so the validator may rewrite current values in place, for
      // example to adjust a value. Any such rewrite makes the row dirty.
      rowValidator.ValidateField(ref _currentExtAppId, _tableInfo.ExtAppId);
      rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
      rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
      rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
      rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
      rowValidator.ValidateField(ref _currentPath, _tableInfo.Path);
      rowValidator.ValidateField(ref _currentFilename, _tableInfo.Filename);
      rowValidator.ValidateField(ref _currentParameters, _tableInfo.Parameters);
      rowValidator.ValidateField(ref _currentWorkdir, _tableInfo.Workdir);
      rowValidator.ValidateField(ref _currentIcon, _tableInfo.Icon);
      rowValidator.ValidateField(ref _currentAvailableInState, _tableInfo.AvailableInState);
      rowValidator.ValidateField(ref _currentExecuteOnEvent, _tableInfo.ExecuteOnEvent);
      rowValidator.ValidateField(ref _currentNavigation, _tableInfo.Navigation);
      rowValidator.ValidateField(ref _currentShowState, _tableInfo.ShowState);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
      rowValidator.ValidateField(ref _currentAppType, _tableInfo.AppType);
      rowValidator.ValidateField(ref _currentWaitToFinish, _tableInfo.WaitToFinish);
      rowValidator.ValidateField(ref _currentWindowName, _tableInfo.WindowName);
      rowValidator.ValidateField(ref _currentUrl1, _tableInfo.Url1);
      rowValidator.ValidateField(ref _currentUrl2, _tableInfo.Url2);
      rowValidator.ValidateField(ref _currentConfigInfo, _tableInfo.ConfigInfo);
    }

    #region Static helper methods for legacy operations

    // These methods are used internally but can also be used 
    // to quickly get an instance of the row.

    /// <summary>
    /// Executes the query and returns a ExtAppRow.
    /// If no rows are found a row will be returned with the IsNew flag set. If duplicates are found an exception occurs.
    /// </summary>
    public static ExtAppRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToExtAppRow();
    }


    #endregion
    /// <summary>
    /// Abstract index class for ExtApp
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ExtAppRowIdxBase : IdxBase<ExtAppTableInfo>
    {
        public static implicit operator ExtAppRow(ExtAppRowIdxBase pThis)
        {
            return pThis.ToExtAppRow();
        }

        public static implicit operator ExtAppRows(ExtAppRowIdxBase pThis)
        {
            return pThis.ToExtAppRows();
        }

      protected ExtAppRowIdxBase() : base(TablesInfo.GetExtAppTableInfo())
      {
      }

      /// <summary>
      /// Returns the <see cref="ExtAppTableInfo">ExtAppTableInfo</see> table instance of this index.
      /// </summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public ExtAppTableInfo ExtAppTableInfo
      {
        get
        {
          return TableInfo;
        }
      }

      #region Row return methods
#pragma warning disable 1591

      /// <summary>
      /// This method will return a ExtAppRow instance based on the index definition.
      /// If no rows are found an empty row is returned (IsNew flag will be true)
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ExtAppRow> ToExtAppRowAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        // The null handler lets the row load with no extra per-row handling.
        return await ToExtAppRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// This method will return a ExtAppRow instance based on the index definition.
      /// If no rows are found an empty row is returned (IsNew flag will be true)
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ExtAppRow> ToExtAppRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The index itself is passed to the row constructor, so the row takes the index's
        // TableInfo. After the load, the row has IsNew true when nothing matched.
        ExtAppRow row = (ExtAppRow)ClassFactory.Create(typeof(ExtAppRow), new object[] { this });
        await row.RowLoadAsync(handler, cancellationToken);

        return row;
      }

      /// <summary>
      /// This method will return all ExtAppRows of a ExtApp table. 
      /// This method will not use the index when generating the SQL and the resulting list will not be ordered by the index.
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ExtAppRows> ToExtAppRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
      {
        return await ToExtAppRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// This method will return all ExtAppRows of a ExtApp table. 
      /// This method will not use the index when generating the SQL and the resulting list will not be ordered by the index.
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
      public async Task<ExtAppRows> ToExtAppRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
      {
        // The list loads all records that the restriction selects, and its order does not follow
        // the index.
        ExtAppRows rows = new ExtAppRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

        return rows;
      }

      /// <summary>
      /// This method will return a ExtAppRow instance based on the index definition.
      /// If no rows are found an empty row is returned (IsNew flag will be true)
      /// </summary>
      public ExtAppRow ToExtAppRow()
      {
        return ToExtAppRow(null);
      }
      /// <summary>
      /// This method will return a ExtAppRow instance based on the index definition.
      /// If no rows are found an empty row is returned (IsNew flag will be true)
      /// </summary>
      public ExtAppRow ToExtAppRow(ITableRowLoadHandler handler)
      {
        ExtAppRow row = (ExtAppRow)ClassFactory.Create(typeof(ExtAppRow), new object[] { this });
        row.RowLoad(handler);

        return row;
      }
      /// <summary>
      /// This method will return all ExtAppRows of a ExtApp table. 
      /// This method will not use the index when generating the SQL and the resulting list will not be ordered by the index.
      /// </summary>
      public ExtAppRows ToExtAppRows()
      {
        return ToExtAppRows(null);
      }
      /// <summary>
      /// This method will return all ExtAppRows of a ExtApp table. 
      /// This method will not use the index when generating the SQL and the resulting list will not be ordered by the index.
      /// </summary>
      public ExtAppRows ToExtAppRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
      {
        ExtAppRows rows = new ExtAppRows(this);
        rows.RowsLoad(tableRowHandlerFactory);

        return rows;
      }
#pragma warning restore 1591
      #endregion
    }

    #region ExtAppRowIdx

    /// <summary>
    /// Base class for all user-defined SQL indices for the ExtApp table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ExtAppRowIdx : ExtAppRowIdxBase
    {
      /// <summary>
      /// Empty parameterless constructor.
      /// </summary>
      protected ExtAppRowIdx() : base()
      {
      }
    }

    /// <summary>
    /// Index used to read the ExtApp record using the ExtAppId column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxExtAppId : ExtAppRowIdx
    {
      private int _extAppId;

      /// <summary>
      /// Constructor for the IdxExtAppId index.
      /// </summary>
      public IdxExtAppId(int extAppId)
        : base()
      {
        _extAppId = extAppId;
      }

      /// <summary>
      /// Sets the values of the record used in this index.
      /// </summary>
      /// <param name="baseRow">The ExtApp row instance where the values will be applied</param>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ExtAppRow row = (ExtAppRow)baseRow;
        // UpdateRow writes the lookup value into the current field, not the persisted one, so a
        // row that was not found still carries the searched key.
        row._currentExtAppId = _extAppId;
      }

      /// <summary>
      /// Defines the restriction used in this index.
      /// </summary>
      /// <returns>A SQL.Restriction instance.</returns>
      protected override Restriction InnerRestriction
      {
        get
        {
          // Create restriction
          return TableInfo.ExtAppId.Equal(S.Parameter(_extAppId));
        }
      }
    }

    /// <summary>
    /// Index used to read the ExtApp record using the Name column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxName : ExtAppRowIdx
    {
      private string _name;

      /// <summary>
      /// Constructor for the IdxName index.
      /// </summary>
      public IdxName(string name)
        : base()
      {
        _name = name;
      }

      /// <summary>
      /// Sets the values of the record used in this index.
      /// </summary>
      /// <param name="baseRow">The ExtApp row instance where the values will be applied</param>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ExtAppRow row = (ExtAppRow)baseRow;
        // The searched name is copied into the current field only, which leaves a row that was not
        // found holding that name.
        row._currentName = _name;
      }

      /// <summary>
      /// Defines the restriction used in this index.
      /// </summary>
      /// <returns>A SQL.Restriction instance.</returns>
      protected override Restriction InnerRestriction
      {
        get
        {
          // Create restriction
          return TableInfo.Name.Equal(S.Parameter(_name));
        }
      }
    }

    /// <summary>
    /// Search on any column of any table using an SQL WHERE restriction clause 
    /// and optionally sorted by an SQL ORDER BY Clause.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExtAppRowIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>
      /// Constructs a new instance ready for use.
      /// Fill in the Restriction and OrderBy properties to define it.
      /// </summary>
      public CustomSearch() : base()
      {
        // The order-by collection always exists, so callers can fill OrderBy without a null check.
        // The restriction, by contrast, starts as null.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Null operation on the passed in row.
      /// </summary>
      /// <param name="row">Not used.</param>
      public override void UpdateRow(TableRowBase row)
      {
      }

      /// <summary>
      /// The custom restriction clause defined.
      /// </summary>
      protected override Restriction InnerRestriction { get { return _restriction; } }

      /// <summary>
      /// The custom order by clause defined.
      /// </summary>
      protected override OrderBy InnerOrderBy { get { return _orderBy; } }

      /// <summary>
      /// Set or get the restriction for the SQL SELECT statement.
      /// </summary>
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// Return the order by collection to fill for the SQL SELECT statement.
      /// </summary>
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Appends the right hand side using <see cref="Restriction.And">SoRestriction.And</see> operator to the existing restriction clause (if present).
      /// </summary>
      /// <param name="rightHandSide"><see cref="Restriction">Restriction</see> to be added / appended</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // When no restriction exists yet, the first one becomes the whole clause and is not
        // combined with anything. For example, RestrictionAnd(a) followed by RestrictionAnd(b)
        // gives a And b.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Appends the right hand side using <see cref="Restriction.Or">SoRestriction.Or</see> operator to the existing restriction clause (if present).
      /// </summary>
      /// <param name="rightHandSide"><see cref="Restriction">Restriction</see> to be added / appended</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // The first restriction is taken as it is. Later calls wrap the existing clause, so mixing
        // And and Or calls nests them from left to right: a, then Or b, then And c gives (a Or b)
        // And c.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.Or(rightHandSide);
      }

    }

    #endregion

  }
}
