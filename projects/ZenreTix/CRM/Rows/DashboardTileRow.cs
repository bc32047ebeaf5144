using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class DashboardTileRow : TableRowBase
{
    private DashboardTileTableInfo _tableInfo;

    #region Fields

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedDashboardTileId;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedWidth;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedHeight;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedDashboardId;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedDashboardTileDefinitionId;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedRegisteredAssociateId;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected int _persistedUpdatedAssociateId;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected short _persistedUpdatedCount;

    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected short _persistedRank;

    /// <summary>
    /// if _currentDashboardTileId != _persistedDashboardTileId then the field is dirty
    /// </summary>
    protected int _currentDashboardTileId;

    /// <summary>
    /// if _currentWidth != _persistedWidth then the field is dirty
    /// </summary>
    protected int _currentWidth;

    /// <summary>
    /// if _currentHeight != _persistedHeight then the field is dirty
    /// </summary>
    protected int _currentHeight;

    /// <summary>
    /// if _currentDashboardId != _persistedDashboardId then the field is dirty
    /// </summary>
    protected int _currentDashboardId;

    /// <summary>
    /// if _currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId then the field is dirty
    /// </summary>
    protected int _currentDashboardTileDefinitionId;

    /// <summary>
    /// if _currentRegisteredAssociateId != _persistedRegisteredAssociateId then the field is dirty
    /// </summary>
    protected int _currentRegisteredAssociateId;

    /// <summary>
    /// if _currentUpdatedAssociateId != _persistedUpdatedAssociateId then the field is dirty
    /// </summary>
    protected int _currentUpdatedAssociateId;

    /// <summary>
    /// if _currentUpdatedCount != _persistedUpdatedCount then the field is dirty
    /// </summary>
    protected short _currentUpdatedCount;

    /// <summary>
    /// if _currentRank != _persistedRank then the field is dirty
    /// </summary>
    protected short _currentRank;
    #endregion

    #region Column value accessors                     

    /// <summary>
    /// Property for handling the fields by name through the indexer
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {             
            // Names are matched case-insensitively with underscores removed, so
            // "Dashboard_Tile_Id" and "dashboardtileid" reach the same column.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {                    
                case "dashboardtileid":
                    return DashboardTileId;
                        
                case "width":
                    return Width;
                        
                case "height":
                    return Height;
                        
                case "dashboardid":
                    return DashboardId;
                        
                case "dashboardtiledefinitionid":
                    return DashboardTileDefinitionId;
                        
                case "registered":
                    return Registered;
                        
                case "registeredassociateid":
                    return RegisteredAssociateId;
                        
                case "updated":
                    return Updated;
                        
                case "updatedassociateid":
                    return UpdatedAssociateId;
                        
                case "updatedcount":
                    return UpdatedCount;
                        
                case "rank":
                    return Rank;
                    
                default:
                    // Any name outside the listed columns throws instead of returning null.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        set
        {

            // The setter goes through the typed properties, so the write-right check applies;
            // value must box exactly the column type, since unboxing an int to short, or a long to
            // int, throws.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {                    
                case "dashboardtileid":

                    // The key can only change through SetPrimaryKey or an index's UpdateRow, never
                    // by name.
                    throw new SoException("It is not possible assign a value to the primary key.", true);                         
                        
                case "width":
                        Width = (int)value;
                        break;
                        
                case "height":
                        Height = (int)value;
                        break;
                        
                case "dashboardid":
                        DashboardId = (int)value;
                        break;
                        
                case "dashboardtiledefinitionid":
                        DashboardTileDefinitionId = (int)value;
                        break;
                        
                case "registered":
                        Registered = (DateTime)value;
                        break;
                        
                case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                        
                case "updated":
                        Updated = (DateTime)value;
                        break;
                        
                case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                        
                case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                        
                case "rank":
                        Rank = (short)value;
                        break;
                    
                default:
                        throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

      
    /// <summary>
    /// Set the value of a prop, identified by its name, to a new value. For internal use only.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        // This is the same name-based assignment as the indexer setter, with the same exact-type
        // casts and write-right checks.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {                    
            case "dashboardtileid":

                    throw new SoException("It is not possible assign a value to the primary key.", true);                         
                        
            case "width":
                    Width = (int)value;
                    break;
                        
            case "height":
                    Height = (int)value;
                    break;
                        
            case "dashboardid":
                    DashboardId = (int)value;
                    break;
                        
            case "dashboardtiledefinitionid":
                    DashboardTileDefinitionId = (int)value;
                    break;
                        
            case "registered":
                    Registered = (DateTime)value;
                    break;
                        
            case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                        
            case "updated":
                    Updated = (DateTime)value;
                    break;
                        
            case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                        
            case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                        
            case "rank":
                    Rank = (short)value;
                    break;
                    
            default:
                    throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the value of a persisted field in the database 
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // Field info from the row's own table object is accepted only for a loaded row; a new row
        // also accepts an equal table object of the same table, which other queries may hold. Any
        // other table yields null.
        if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {                    
                case "dashboardtileid":

                    // Without read right the value is masked with the type default (0 or
                    // DateTime.MinValue), so callers cannot tell a hidden value from a real zero;
                    // IsPersistedFieldValueKnown reports which one it is.
                    return _sentries.FieldRight(_tableInfo.DashboardTileId).CanDo(EFieldRight.Read) ? _persistedDashboardTileId : 0;                       
                        
                case "width":

                    return _sentries.FieldRight(_tableInfo.Width).CanDo(EFieldRight.Read) ? _persistedWidth : 0;
                        
                case "height":

                    return _sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read) ? _persistedHeight : 0;
                        
                case "dashboardid":

                    return _sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read) ? _persistedDashboardId : 0;
                        
                case "dashboardtiledefinitionid":

                    return _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read) ? _persistedDashboardTileDefinitionId : 0;
                        
                case "registered":

                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                        
                case "registeredassociateid":

                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                        
                case "updated":

                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                        
                case "updatedassociateid":

                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                        
                case "updatedcount":

                    // The cast to short keeps the boxed type the same in both branches, so a
                    // caller unboxing to short does not throw on the masked value.
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                        
                case "rank":

                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        return null;
    }

    /// <summary>
    /// Returns "true" if the DB value has been aquired from the DB
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // The same table match as in GetPersistedFieldValue; an unknown field name here returns
        // false instead of throwing.
        if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {                    
                case "dashboardtileid":

                    return _sentries.FieldRight(_tableInfo.DashboardTileId).CanDo(EFieldRight.Read);                       
                        
                case "width":

                    return _sentries.FieldRight(_tableInfo.Width).CanDo(EFieldRight.Read);
                        
                case "height":

                    return _sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read);
                        
                case "dashboardid":

                    return _sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read);
                        
                case "dashboardtiledefinitionid":

                    return _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read);
                        
                case "registered":

                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                        
                case "registeredassociateid":

                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                        
                case "updated":

                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                        
                case "updatedassociateid":

                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                        
                case "updatedcount":

                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                        
                case "rank":

                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    
            }
        }
        return false;
    }        
    #endregion

    #region Non read-only fields
    #region Registered
    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;

    /// <summary>
    /// if _currentRegistered != _persistedRegistered then the field is dirty
    /// </summary>
    protected DateTime _currentRegistered = DateTime.MinValue;               
    #endregion

    #region Updated
    /// <summary>
    ///   The db value is cached in this field to save db calls
    /// </summary>
    protected DateTime _persistedUpdated = DateTime.MinValue;

    /// <summary>
    /// if _currentUpdated != _persistedUpdated then the field is dirty
    /// </summary>
    protected DateTime _currentUpdated = DateTime.MinValue;               
    #endregion
    #endregion

    #region Create, load
    #region Constructor
    /// <summary>
    /// Rows built from an index use that index's table info so they load with its aliases; without
    /// an index the shared dashboard tile table info is used.
    /// </summary>
    protected internal DashboardTileRow(DashboardTileRowIdxBase idx)
        : base(idx)
    {
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = TablesInfo.GetDashboardTileTableInfo();
        }
    }
    #endregion

    #region Factories
    /// <summary>
    ///   Create a new DashboardTileRow.
    /// </summary>
    public static DashboardTileRow CreateNew()
    {
        // Creation goes through the class factory, so a registered subclass may come back in place
        // of this exact type.
        return ClassFactory.Create<DashboardTileRow>();
    }
    /// <summary>
    ///   Create a DashboardTileRow loaded with values from a SoDataReader. 
    ///   Can be used for continuous reading of database rows when a new
    ///   DashboardTileRow is needed for each row.
    /// </summary>
    /// <param name="reader">SoDataReader with data rows.</param>
    /// <param name="tableInfo">Table from which the fields are read.</param>
    public static DashboardTileRow GetFromReader(SoDataReader reader, DashboardTileTableInfo tableInfo)
    {
        DashboardTileRow row;
        row = CreateNew();


        // A null key column means the reader holds no row for this table, as with an outer join;
        // the row is then returned unloaded with key 0 and counts as new.
        if (reader[tableInfo.DashboardTileId] != null)
        {
            row.Load(reader, tableInfo);
        }
        return row;
    }
    
    #endregion

    #region CustomQuery factory
    /// <summary>
    /// Execute a client-specified search from a query object.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<DashboardTileRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToDashboardTileRowAsync(cancellationToken);
    }
    #endregion

    #region Idx factories
    /// <summary>
    /// Fill an object with the existing data from the database identified by the primary key. Returns Null if there's no results. 
    /// </summary>
    /// <param name="dashboardTileId"> The primary key value of type System.Int32 to the search by </param>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<DashboardTileRow> GetFromIdxDashboardTileIdAsync(int dashboardTileId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxDashboardTileId(dashboardTileId);
        // This yields a row even when no tile matches; loading it depends on RowLoadAsync, and the
        // result may then still be a new, empty row.
        return await idx.ToDashboardTileRowAsync(cancellationToken);
    }
    #endregion
    #endregion

    #region Properties
    /// <summary>
    /// The <see cref="TableInfo">SQL table specifics</see> for the table that this class models.
    /// </summary>
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }
    /// <summary>
    /// The <see cref="DashboardTileTableInfo">SQL table specifics</see> for the table that this class models.
    /// </summary>
    public new DashboardTileTableInfo DashboardTileTableInfo
    {
        get { return _tableInfo; }
    }

    #endregion

    #region SetDefaults
    /// <inheritdoc/>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Defaults come from the row defaulter according to the chosen strategy rather than from
        // this class.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    #endregion

    #region Object overrides
    /// <summary>
    /// Returns a string suitable for debugging purposes.
    /// </summary>
    public override string ToString()
    {
        string repr = "DashboardTile ";
        if (IsNew)
            repr += "[New] ";
        if (IsDirty)
            repr += "[Dirty] ";

        // DashboardTileId is read without a rights check, so the key shows up even where other
        // fields would be masked.
        repr = repr + "(" + DashboardTileId + ") ";

        return repr;
    }
    #endregion

    #region Persistance
    /// <summary>
    /// Returns the current value of the primary key.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
        get
        {
            // The current key is used, which is -1 for a row reset by SetRowAsNew until
            // SetPrimaryKey assigns the real one.
            return S.Parameter(Convert.ToInt32(_currentDashboardTileId));               
        }
    }

    /// <summary>
    /// Gets the field information for the primary key field.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.DashboardTileId;               
        }
    }

    /// <summary>
    ///   Tells whether the row has been saved to the database.
    /// </summary>
    public override bool IsNew
    {
        // A row counts as new exactly when the persisted key is 0, so 0 is never a usable stored
        // key; loading a row with key 0 would make it look unsaved and send an INSERT on save.
        get{return _persistedDashboardTileId == 0;}
    }

    /// <summary>
    /// Sets the values of the row to the values of a new row.
    /// </summary>
    public override void SetRowAsNew()
    {            
        _persistedDashboardTileId = 0;
                                  // The current key is set to -1, not 0, so it differs from the
                                  // persisted 0 and IsDirty is true even when no other field
                                  // changed; a new row therefore always has something to save.
                                  _currentDashboardTileId = -1;
                       
    }

    /// <summary>
    ///   Tells whether the row has been changed since it was loaded or not.
    /// </summary>
    public override bool IsDirty
    {
        // Every column, key included, takes part in the dirty check; adding a column means adding
        // it here, in Reset, OnLoad, OnSavedAsync and the parameter list.
        get{return (_currentDashboardTileId != _persistedDashboardTileId
            || _currentWidth != _persistedWidth 
            || _currentHeight != _persistedHeight 
            || _currentDashboardId != _persistedDashboardId 
            || _currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId 
            || _currentRegistered != _persistedRegistered 
            || _currentRegisteredAssociateId != _persistedRegisteredAssociateId 
            || _currentUpdated != _persistedUpdated 
            || _currentUpdatedAssociateId != _persistedUpdatedAssociateId 
            || _currentUpdatedCount != _persistedUpdatedCount 
            || _currentRank != _persistedRank);}
    }
    #endregion           


    #region Parameter

    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            var pairs = new ArgumentParameterCollection();

            if (IsNew)
            {

                // An insert sends every column, including the key as it stands (-1 after
                // SetRowAsNew, or 0 on a fresh row); SetPrimaryKey is the override that writes the
                // assigned key into the current value.
                pairs[_tableInfo.DashboardTileId] = S.Parameter(_currentDashboardTileId);
                              pairs[_tableInfo.Width] = S.Parameter(_currentWidth);
                              pairs[_tableInfo.Height] = S.Parameter(_currentHeight);
                              pairs[_tableInfo.DashboardId] = S.Parameter(_currentDashboardId);
                              pairs[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
                              pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                              pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                              pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                              pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                              // The two short columns pass an extra true to the parameter, unlike
                              // the int and DateTime columns; keep it when adding or moving short
                              // columns.
                              pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                              pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);

            }
            else
            {
                // An update identifies the row by its key, so a current key that drifted from the
                // persisted one would update the wrong row; this throws rather than sending it.
                if (_currentDashboardTileId != _persistedDashboardTileId) 
                { 
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. DashboardTile.DashboardTileId) should be the same for an SQL UPDATE command!", true); 
                }
                // Only columns whose current value differs from the persisted one go into the
                // update, so an unchanged row yields an empty collection.
                if (_currentWidth != _persistedWidth)
                    pairs[_tableInfo.Width] = S.Parameter(_currentWidth);
                if (_currentHeight != _persistedHeight)
                    pairs[_tableInfo.Height] = S.Parameter(_currentHeight);
                if (_currentDashboardId != _persistedDashboardId)
                    pairs[_tableInfo.DashboardId] = S.Parameter(_currentDashboardId);
                if (_currentDashboardTileDefinitionId != _persistedDashboardTileDefinitionId)
                    pairs[_tableInfo.DashboardTileDefinitionId] = S.Parameter(_currentDashboardTileDefinitionId);
                if (_currentRegistered != _persistedRegistered)
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                if (_currentRank != _persistedRank)
                    pairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
            }

            return pairs;
        }
    }
    #endregion


    #region Column Accessors
    #region DashboardTileId
    /// <summary>
    /// Gets the current dashboardtileid.
    /// </summary>
    public virtual int DashboardTileId
    {
        get
        {        
            return _currentDashboardTileId;
        }
    }
    #endregion
    #region Width
    /// <summary>
    /// Gets and sets the current width.
    /// </summary>
    public virtual int Width
    {
        get
        {
            // While saving, the read check is skipped so the save sees true values; at other times
            // a field without read right reads as 0.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Width).CanDo(EFieldRight.Read)) return 0;
            
            return _currentWidth;
        }
        set
        {
            // The write right is demanded only when the value actually changes, so assigning the
            // value already held succeeds even without write right.
            if (_currentWidth != value)
            {
                // The right is checked before the field is set, so a refused write leaves the old
                // value in place.
                _sentries.FieldRight(_tableInfo.Width).DemandRight(EFieldRight.Write);
                _currentWidth = value;
            }
        }
    }                
    #endregion
    #region Height
    /// <summary>
    /// Gets and sets the current height.
    /// </summary>
    public virtual int Height
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read)) return 0;
            
            return _currentHeight;
        }
        set
        {
            if (_currentHeight != value)
            {
                _sentries.FieldRight(_tableInfo.Height).DemandRight(EFieldRight.Write);
                _currentHeight = value;
            }
        }
    }                
    #endregion
    #region DashboardId
    /// <summary>
    /// Gets and sets the current dashboardid.
    /// </summary>
    public virtual int DashboardId
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.DashboardId).CanDo(EFieldRight.Read)) return 0;
            
            return _currentDashboardId;
        }
        set
        {
            if (_currentDashboardId != value)
            {
                _sentries.FieldRight(_tableInfo.DashboardId).DemandRight(EFieldRight.Write);
                _currentDashboardId = value;
            }
        }
    }                
    #endregion
    #region DashboardTileDefinitionId
    /// <summary>
    /// Gets and sets the current dashboardtiledefinitionid.
    /// </summary>
    public virtual int DashboardTileDefinitionId
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).CanDo(EFieldRight.Read)) return 0;
            
            return _currentDashboardTileDefinitionId;
        }
        set
        {
            if (_currentDashboardTileDefinitionId != value)
            {
                _sentries.FieldRight(_tableInfo.DashboardTileDefinitionId).DemandRight(EFieldRight.Write);
                _currentDashboardTileDefinitionId = value;
            }
        }
    }                
    #endregion
    #region Registered
    /// <summary>
    /// Gets and sets the current registered.
    /// </summary>
    public virtual DateTime Registered
    {
        get
        {
            // A hidden date reads as DateTime.MinValue, which is also the value a new row starts
            // with.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return DateTime.MinValue;
            
            return _currentRegistered;
        }
        set
        {
            if (_currentRegistered != value)
            {
                _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                _currentRegistered = value;
            }
        }
    }                
    #endregion
    #region RegisteredAssociateId
    /// <summary>
    /// Gets and sets the current registeredassociateid.
    /// </summary>
    public virtual int RegisteredAssociateId
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
            
            return _currentRegisteredAssociateId;
        }
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                _currentRegisteredAssociateId = value;
            }
        }
    }                
    #endregion
    #region Updated
    /// <summary>
    /// Gets and sets the current updated.
    /// </summary>
    public virtual DateTime Updated
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return DateTime.MinValue;
            
            return _currentUpdated;
        }
        set
        {
            if (_currentUpdated != value)
            {
                _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                _currentUpdated = value;
            }
        }
    }                
    #endregion
    #region UpdatedAssociateId
    /// <summary>
    /// Gets and sets the current updatedassociateid.
    /// </summary>
    public virtual int UpdatedAssociateId
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
            
            return _currentUpdatedAssociateId;
        }
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                _currentUpdatedAssociateId = value;
            }
        }
    }                
    #endregion
    #region UpdatedCount
    /// <summary>
    /// Gets and sets the current updatedcount.
    /// </summary>
    public virtual short UpdatedCount
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
            
            return _currentUpdatedCount;
        }
        set
        {
            if (_currentUpdatedCount != value)
            {
                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                _currentUpdatedCount = value;
            }
        }
    }                
    #endregion
    #region Rank
    /// <summary>
    /// Gets and sets the current rank.
    /// </summary>
    public virtual short Rank
    {
        get
        {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)) return 0;
            
            return _currentRank;
        }
        set
        {
            if (_currentRank != value)
            {
                _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                _currentRank = value;
            }
        }
    }  
    #endregion
    #endregion

    #region Private Methods
    /// <summary>
    ///   Copy field values from reader to row properties 
    /// </summary>
    /// <param name="reader"> Where to copy from. </param>
    /// <param name="tableInfo"> Table specification</param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {               
        // The table info is replaced by the one the reader was built for, so later field lookups
        // use the same aliases as the query that filled the row.
        _tableInfo = (DashboardTileTableInfo)tableInfo;

        // Each column is cast straight from the reader, so a DBNull or a value of another type
        // throws InvalidCastException here; the row is only loaded when the key column is present.
        _persistedDashboardTileId = (int)reader[_tableInfo.DashboardTileId];
                       _persistedWidth = (int)reader[_tableInfo.Width];
                       _persistedHeight = (int)reader[_tableInfo.Height];
                       _persistedDashboardId = (int)reader[_tableInfo.DashboardId];
                       _persistedDashboardTileDefinitionId = (int)reader[_tableInfo.DashboardTileDefinitionId];
                       _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
                       _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
                       _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
                       _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
                       _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
                       _persistedRank = (short)reader[_tableInfo.Rank];

        // Reset copies the freshly loaded values into the current fields, so a row straight from
        // the database is not dirty.
        Reset();
    }         
    /// <summary>
    ///   Sets the primary key value in the row
    /// </summary>
    /// <param name="primaryKey"> The primary key value to set</param>
    protected override void SetPrimaryKey(int primaryKey) 
    {               
        // Only the current key is set; the persisted key stays as it was until a successful save
        // copies it over.
        _currentDashboardTileId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    protected override async Task OnSavedAsync(bool bSucceeded)
    {              
        // Persisted values are copied from the current ones only after a successful insert or
        // update, so a failed save leaves the row dirty and the same change is sent again on the
        // next try.
        if (bSucceeded && ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)))
        {
            // This must run before the base call so the row is already clean, and IsNew already
            // false, when the base class handles the saved state.
            _persistedDashboardTileId = _currentDashboardTileId;
                           _persistedWidth = _currentWidth;
                           _persistedHeight = _currentHeight;
                           _persistedDashboardId = _currentDashboardId;
                           _persistedDashboardTileDefinitionId = _currentDashboardTileDefinitionId;
                           _persistedRegistered = _currentRegistered;
                           _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                           _persistedUpdated = _currentUpdated;
                           _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                           _persistedUpdatedCount = _currentUpdatedCount;
                           _persistedRank = _currentRank;
        }
        await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    
    /// <summary>
    /// Sets the current values to the original values. 
    /// </summary>
    protected override void Reset() //Reset current values to the original values
    {          
        // This discards unsaved changes, the key included, so a row made new by SetRowAsNew gets
        // its persisted key 0 back.
        _currentDashboardTileId = _persistedDashboardTileId;                       
        _currentWidth = _persistedWidth;
        _currentHeight = _persistedHeight;
        _currentDashboardId = _persistedDashboardId;
        _currentDashboardTileDefinitionId = _persistedDashboardTileDefinitionId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentRank = _persistedRank;
    }

    #region Validation
    /// <summary>
    /// Validates the current given field values of the row. If a field contains an invalid 
    /// value it is corrected and work continues until all fields have been validated.
    /// A list of failed fields is thereafter returned.
    /// </summary>
    /// <param name="rowValidator"> The validator to use </param>
    public override void Validate(RowValidator rowValidator) //Validate
    {
        // Each field is passed by reference so the validator can correct it in place; corrected
        // values count as changes in IsDirty.
        rowValidator.ValidateField(ref _currentDashboardTileId, _tableInfo.DashboardTileId);
        rowValidator.ValidateField(ref _currentWidth, _tableInfo.Width);
        rowValidator.ValidateField(ref _currentHeight, _tableInfo.Height);
        rowValidator.ValidateField(ref _currentDashboardId, _tableInfo.DashboardId);
        rowValidator.ValidateField(ref _currentDashboardTileDefinitionId, _tableInfo.DashboardTileDefinitionId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
    }
    #endregion  
    /// <summary>
    /// Execute a client-specified search from a query object.
    /// </summary>
    public static DashboardTileRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToDashboardTileRow();
    }


    #region CustomSearch and IndexBase
    /// <summary>
    /// The base class for the index classes
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract partial class DashboardTileRowIdxBase : IdxBase<DashboardTileTableInfo> 
    {
        public static implicit operator DashboardTileRow(DashboardTileRowIdxBase pThis)
        {
            return pThis.ToDashboardTileRow();
        }

        public static implicit operator DashboardTileRows(DashboardTileRowIdxBase pThis)
        {
            return pThis.ToDashboardTileRows();
        }
 
        /// <summary>
        /// Every index starts with the shared table info for the dashboard tile table, which rows
        /// built from it then take over.
        /// </summary>
        protected DashboardTileRowIdxBase() : base(TablesInfo.GetDashboardTileTableInfo()) {}

        /// <summary>
        /// Represent the ZenreTix.Data.SQL.TableInfo of the model table.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public new DashboardTileTableInfo DashboardTileTableInfo
        {
            get { return TableInfo;}
        }

        #region Row accessors
        /// <inheritdoc cref="IIdx{TableInfo}.ToRowAsync()"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<DashboardTileRow> ToDashboardTileRowAsync(CancellationToken cancellationToken = default)
        {
            return await ToDashboardTileRowAsync(null, cancellationToken);
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRowAsync(ITableRowLoadHandler)"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<DashboardTileRow> ToDashboardTileRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // The row is created with this index, so its constructor takes over the index's table
            // info and the load uses this index's restriction.
            var loader = ClassFactory.Create<DashboardTileRow>(this);        
            await loader.RowLoadAsync(handler, cancellationToken);
            return loader;
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRowsAsync()"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<DashboardTileRows> ToDashboardTileRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToDashboardTileRowsAsync(null, cancellationToken);
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRowsAsync(ITableRowLoadHandlerFactory)"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<DashboardTileRows> ToDashboardTileRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is given this index, so all rows it loads share its restriction and
            // order.
            var loader = new DashboardTileRows(this);
            await loader.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return loader;
        }
        #endregion

        #region Row accessors - Sync versions of the asynchronous accessors
        /// <inheritdoc cref="IIdx{TableInfo}.ToRow()"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        public DashboardTileRow ToDashboardTileRow()
        {
            return ToDashboardTileRow(null);
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRow(ITableRowLoadHandler)"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        public DashboardTileRow ToDashboardTileRow(ITableRowLoadHandler handler)
        {
            var loader = ClassFactory.Create<DashboardTileRow>(this);        
            loader.RowLoad(handler);
            return loader;
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRows()"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        public DashboardTileRows ToDashboardTileRows()
        {
            return ToDashboardTileRows(null);
        }
        /// <inheritdoc cref="IIdx{TableInfo}.ToRows(ITableRowLoadHandlerFactory)"/>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Design", "CA1822:Mark members as static", Justification = "Because it shall!")]
        public DashboardTileRows ToDashboardTileRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            var loader = new DashboardTileRows(this);
            loader.RowsLoad(tableRowHandlerFactory);
            return loader;
        }
        #endregion
    }

    /// <summary>
    /// The base class for the index classes
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DashboardTileRowIdx : DashboardTileRowIdxBase
    {
        /// <summary>
        /// Protected constructor as the base class is abstract.
        /// </summary>
        protected DashboardTileRowIdx() {}
    }

    /// <summary>
    /// Update a single row or field.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxDashboardTileId : DashboardTileRowIdx
    {
        /// <summary>
        /// Internal primary key field 
        /// </summary>
        private int _dashboardTileId;       
    
        /// <summary>
        /// Constructor for using the primary key 
        /// </summary>
        /// <param name="dashboardTileId">The value to compare</param>
        public IdxDashboardTileId(int dashboardTileId) 
        {
            _dashboardTileId = dashboardTileId;
        }

        /// <inheritdoc cref="IIdx{TableInfo}.UpdateRow(TableRowBase)"/>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (DashboardTileRow)baseRow;
                              // The index writes its key into the current value only, which makes
                              // the row look dirty until the load sets the persisted values.
                              row._currentDashboardTileId = _dashboardTileId;                
        }
        
        /// <inheritdoc cref="IdxBase{TableInfo}.InnerRestriction"/>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The key goes in as a parameter rather than as SQL text.
                return TableInfo.DashboardTileId.Equal(S.Parameter(_dashboardTileId));                               
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DashboardTileRowIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSearch() : base()
        {
            // The order starts empty, and callers add to it through OrderBy since that property
            // has no setter.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <inheritdoc/>
        public override void UpdateRow(TableRowBase row) {}

        protected override Restriction InnerRestriction
        { 
            get 
            { 
                // This stays null until a restriction is set or combined, so an unrestricted
                // search matches every row the query can see.
                return _restriction; 
            } 
        }
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }


        public Restriction Restriction
        {
            get { return _restriction;}
            set { _restriction = value;}
        }
        public OrderBy OrderBy
        {
            get { return _orderBy;}
        }

        /// <summary>
        /// AND a query restriction.
        /// </summary>
        /// <param name="rightHandSide">The restriction to AND with the existing restriction.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction is taken as it stands, so neither And nor Or ever combines
            // with null; after that each call wraps all earlier terms, so A, then And B, then Or C
            // gives (A AND B) OR C.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// OR a query restriction.
        /// </summary>
        /// <param name="rightHandSide">The restriction to OR with the existing restriction.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion
}
