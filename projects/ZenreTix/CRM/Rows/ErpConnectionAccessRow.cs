/*
 * Represents one ErpConnectionAccess table row and keeps two copies of every column: persisted
 * values from the last load or successful save, and current values that the properties read and
 * write. IsNew, IsDirty and the save's column/value pairs all come from comparing these two
 * copies. OnLoad fills the persisted copy and then Reset mirrors it into the current one, while
 * OnSavedAsync copies current back to persisted after a successful insert or update. A row comes
 * from CreateNew, from a data reader, or from an index object (by key or CustomSearch) whose load
 * methods build it through ClassFactory and then call RowLoadAsync. Name-based access goes through
 * the indexer and InternalSetValue, and GetPersistedFieldValue returns persisted values only where
 * the caller has Read rights on the field.
 */
using System;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Text;
using ZenreTix.Factory;
using ZenreTix.Utilities;
using ZenreTix.Globalization;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class ErpConnectionAccessRow : TableRowBase
{
    /// <summary>
    /// Hands defaulting to RowDefaulter, passing this row and the strategy unchanged.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    #region Generic data access

    /// <summary>
    /// Table metadata used for every column lookup in this class. The constructor sets it from the
    /// index or from the shared table info, and OnLoad replaces it with the table info the reader
    /// was loaded with.
    /// </summary>
    private ErpConnectionAccessTableInfo _tableInfo;

    public override object this[string fieldName]
    {
        get
        {
            // Names are lowercased and stripped of underscores before matching, so
            // "Erp_Connection_Id", "ERPCONNECTIONID" and "erpConnectionId" all reach the same arm,
            // and any other name throws ArgumentException. Values come from the current copies,
            // not the persisted ones.
            return fieldName.ToLowerInvariant().Replace("_", "") switch 
            {
                "erpconnectionaccessid" => this.ErpConnectionAccessId,
                "erpconnectionid" => this.ErpConnectionId,
                "associateid" => this.AssociateId,
                "usergroupid" => this.UserGroupId,
                "canconnect" => this.CanConnect,
                "cancreateerp" => this.CanCreateERP,
                "registered" => this.Registered,
                "registeredassociateid" => this.RegisteredAssociateId,
                "updated" => this.Updated,
                "updatedassociateid" => this.UpdatedAssociateId,
                "updatedcount" => this.UpdatedCount,
                _ => throw new ArgumentException("Unknown field: " + fieldName),
            };
        }
        set
        {
            // Assignments unbox the value and then go through the typed properties, so the boxed
            // value must have exactly the column's type. For example, a boxed int given for
            // CanConnect throws InvalidCastException instead of being converted. The primary key
            // can never be set by name.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "erpconnectionaccessid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "erpconnectionid":
                    this.ErpConnectionId = (int)value;
                    break;
                case "associateid":
                    this.AssociateId = (int)value;
                    break;
                case "usergroupid":
                    this.UserGroupId = (int)value;
                    break;
                case "canconnect":
                    this.CanConnect = (short)value;
                    break;
                case "cancreateerp":
                    this.CanCreateERP = (short)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Uses the same name matching and casts as the indexer setter, including the refusal to set
    /// the primary key, and likewise writes through the public properties.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch(fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "erpconnectionaccessid":
                throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "erpconnectionid":
                this.ErpConnectionId = (int)value;
                break;
            case "associateid":
                this.AssociateId = (int)value;
                break;
            case "usergroupid":
                this.UserGroupId = (int)value;
                break;
            case "canconnect":
                this.CanConnect = (short)value;
                break;
            case "cancreateerp":
                this.CanCreateERP = (short)value;
                break;
            case "registered":
                this.Registered = (DateTime)value;
                break;
            case "registeredassociateid":
                this.RegisteredAssociateId = (int)value;
                break;
            case "updated":
                this.Updated = (DateTime)value;
                break;
            case "updatedassociateid":
                this.UpdatedAssociateId = (int)value;
                break;
            case "updatedcount":
                this.UpdatedCount = (short)value;
                break;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
        // A persisted value is given only for a field of this row's table. For a loaded row the
        // field must belong to the very TableInfo instance the row holds, while for a new row any
        // TableInfo that IsSameTable accepts will do.
        if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) ||
           (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
        {
            // A field the caller has no Read right on yields the type's default instead of its
            // value. The short arms use (short)0 because each arm is boxed to object on its own,
            // and a bare 0 would box as int, unlike the readable case, which boxes a short.
            return field.Name.ToLowerInvariant().Replace("_", "") switch 
            {
                "erpconnectionaccessid" => this._sentries.FieldRight(this._tableInfo.ErpConnectionAccessId).CanDo(EFieldRight.Read) ? this._persistedErpConnectionAccessId : 0,
                "erpconnectionid" => this._sentries.FieldRight(this._tableInfo.ErpConnectionId).CanDo(EFieldRight.Read) ? this._persistedErpConnectionId : 0,
                "associateid" => this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : 0,
                "usergroupid" => this._sentries.FieldRight(this._tableInfo.UserGroupId).CanDo(EFieldRight.Read) ? this._persistedUserGroupId : 0,
                "canconnect" => this._sentries.FieldRight(this._tableInfo.CanConnect).CanDo(EFieldRight.Read) ? this._persistedCanConnect : (short)0,
                "cancreateerp" => this._sentries.FieldRight(this._tableInfo.CanCreateERP).CanDo(EFieldRight.Read) ? this._persistedCanCreateERP : (short)0,
                "registered" => this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue,
                "registeredassociateid" => this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0,
                "updated" => this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue,
                "updatedassociateid" => this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0,
                "updatedcount" => this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0,
                _ => throw new ArgumentException("Unknown field: " + field.Name),
            };
        }
        // Returns null, not a default value, for a field from another table or another table
        // instance.
        return null;
    }

    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
        if (((object)field.Parent == (object)this.TableInfo && !this.IsNew) ||
           (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
        {
            // Applies the same table gate and Read-right checks as GetPersistedFieldValue, but an
            // unknown name gives false instead of throwing, so a caller may ask about any field.
            return field.Name.ToLowerInvariant().Replace("_", "") switch 
            {
                "erpconnectionaccessid" => this._sentries.FieldRight(this._tableInfo.ErpConnectionAccessId).CanDo(EFieldRight.Read),
                "erpconnectionid" => this._sentries.FieldRight(this._tableInfo.ErpConnectionId).CanDo(EFieldRight.Read),
                "associateid" => this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read),
                "usergroupid" => this._sentries.FieldRight(this._tableInfo.UserGroupId).CanDo(EFieldRight.Read),
                "canconnect" => this._sentries.FieldRight(this._tableInfo.CanConnect).CanDo(EFieldRight.Read),
                "cancreateerp" => this._sentries.FieldRight(this._tableInfo.CanCreateERP).CanDo(EFieldRight.Read),
                "registered" => this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read),
                "registeredassociateid" => this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read),
                "updated" => this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read),
                "updatedassociateid" => this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read),
                "updatedcount" => this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read),
                _ => false,
            };
        }
        return false;
    }


    #endregion Generic data access

    //----------------------------------------------
    // Fields for the persisted values
    //----------------------------------------------

    protected int _persistedErpConnectionAccessId;
    /// <summary>
    /// The persisted fields, including the key field above, hold the values last read by OnLoad or
    /// written by a successful save. A zero persisted key is what makes IsNew true.
    /// </summary>
    protected int _persistedErpConnectionId;
    protected int _persistedAssociateId;
    protected int _persistedUserGroupId;
    protected short _persistedCanConnect;
    protected short _persistedCanCreateERP;
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;

    //----------------------------------------------
    // Fields for the current values
    //----------------------------------------------

    protected int _currentErpConnectionAccessId;
    /// <summary>
    /// The current fields, including the key above, are what the properties read and write. Any
    /// difference from a current field's persisted twin makes the row dirty and puts that column
    /// into an update.
    /// </summary>
    protected int _currentErpConnectionId;
    protected int _currentAssociateId;
    protected int _currentUserGroupId;
    protected short _currentCanConnect;
    protected short _currentCanCreateERP;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;

    
    //----------------------------------------------
    // Constructors
    //----------------------------------------------

    internal protected ErpConnectionAccessRow(ErpConnectionAccessRowIdxBase idx) : base(idx)
    {
        // With an index, the row takes over the index's table info, so a row loaded through an
        // index uses the same instance its restriction was built on. Without one, the shared table
        // info is used.
        if(idx != null)
            this._tableInfo = (ErpConnectionAccessTableInfo)idx.TableInfo;
        else
            this._tableInfo = (ErpConnectionAccessTableInfo)TablesInfo.GetErpConnectionAccessTableInfo();
    }

    public static ErpConnectionAccessRow CreateNew()
    {
        // Built through ClassFactory rather than with new, so the row is whatever instance the
        // factory creates for this type.
        return (ErpConnectionAccessRow)ClassFactory.Create(typeof(ErpConnectionAccessRow));
    }

    public static ErpConnectionAccessRow GetFromReader(SoDataReader reader, ErpConnectionAccessTableInfo tableInfo)
    {
        ErpConnectionAccessRow row = ErpConnectionAccessRow.CreateNew();
        // When the reader gives null for the key column, the fresh row is returned unloaded and
        // still reports IsNew.
        if(reader[tableInfo.ErpConnectionAccessId] != null)
            row.Load(reader, tableInfo);
        return row;
    }



    /// <summary>
    /// CreateSyncVersion has the Zomp generator emit a synchronous twin of this method.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]

    public static async Task<ErpConnectionAccessRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Loads through the search's own index path and returns a single row.
        return await query.ToErpConnectionAccessRowAsync(cancellationToken);
    }



    #region GetFromIdx

    public static async Task<ErpConnectionAccessRow> GetFromIdxErpConnectionAccessIdAsync(int erpConnectionAccessId, CancellationToken cancellationToken = default)
    {
        // The index carries the key: its restriction is "ErpConnectionAccessId = key", and its
        // UpdateRow writes that key into the row.
        IdxErpConnectionAccessId idx = new IdxErpConnectionAccessId(erpConnectionAccessId);
        return await idx.ToErpConnectionAccessRowAsync(cancellationToken);
    }

    #endregion GetFromIdx

    public override TableInfo TableInfo
    {
        // Typed as the base TableInfo; ErpConnectionAccessTableInfo below returns the same
        // instance with its table-specific type.
        get {return this._tableInfo;}
    }

    public ErpConnectionAccessTableInfo ErpConnectionAccessTableInfo
    {
        get {return this._tableInfo;}
    }

    public override string ToString()
    {
        // Example: a row after SetRowAsNew gives "ErpConnectionAccess [New] [Dirty] (-1) ", and a
        // clean loaded row with key 7 gives "ErpConnectionAccess (7) ".
        string str = "ErpConnectionAccess ";
        if (this.IsNew)
            str += "[New] ";
        if (this.IsDirty)
            str += "[Dirty] ";
        str += "(" + this.ErpConnectionAccessId.ToString() + ") ";
        return str;
    }

    protected override Parameter InnerPrimaryKeyValue
    {
        // Uses the current key, which InnerFieldValuePairs requires to equal the persisted key
        // before an update; Convert.ToInt32 on an int leaves the value as it is.
        get {return S.Parameter(System.Convert.ToInt32(this._currentErpConnectionAccessId));}
    }
    
    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
        // The key column's field info, paired with InnerPrimaryKeyValue above.
        get {return this._tableInfo.ErpConnectionAccessId;}
    }

    #region SetAsNew

    public override bool IsNew
    {
        // Only the persisted key decides: a row stays new until a load or a successful insert
        // stores a non-zero key, whatever the current key holds.
        get {return this._persistedErpConnectionAccessId == 0;}
    }

    public override void SetRowAsNew()
    {
        // The current key of -1 differs from the persisted 0, so the row also counts as dirty. An
        // insert sends this -1 as the key parameter unless SetPrimaryKey replaces it first.
        this._persistedErpConnectionAccessId = 0;
        this._currentErpConnectionAccessId = -1;
    }
    #endregion SetAsNew

    #region IsDirty

    public override bool IsDirty
    {
        get
        {
            // True if any of the eleven current fields differs from its persisted twin. Only
            // values are compared, so editing a field and then setting it back makes the row clean
            // again.
            return 
                this._currentErpConnectionAccessId != this._persistedErpConnectionAccessId || 
                this._currentErpConnectionId != this._persistedErpConnectionId || 
                this._currentAssociateId != this._persistedAssociateId || 
                this._currentUserGroupId != this._persistedUserGroupId || 
                this._currentCanConnect != this._persistedCanConnect || 
                this._currentCanCreateERP != this._persistedCanCreateERP || 
                this._currentRegistered != this._persistedRegistered || 
                this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId || 
                this._currentUpdated != this._persistedUpdated || 
                this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId || 
                this._currentUpdatedCount != this._persistedUpdatedCount; 
        }
    }
    
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection collection = new ArgumentParameterCollection();
            
            // A new row sends every column, including the current key, whether or not it changed.
            if(this.IsNew)
            {
                collection[this._tableInfo.ErpConnectionAccessId] = S.Parameter(this._currentErpConnectionAccessId); 
                collection[this._tableInfo.ErpConnectionId] = S.Parameter(this._currentErpConnectionId); 
                collection[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId); 
                collection[this._tableInfo.UserGroupId] = S.Parameter(this._currentUserGroupId); 
                collection[this._tableInfo.CanConnect] = S.Parameter(this._currentCanConnect, true); 
                collection[this._tableInfo.CanCreateERP] = S.Parameter(this._currentCanCreateERP, true); 
                collection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered); 
                collection[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId); 
                collection[this._tableInfo.Updated] = S.Parameter(this._currentUpdated); 
                collection[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId); 
                collection[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true); 
            }
            else
            {
                // For an existing row the key must be unchanged; a differing current key throws
                // SoIllegalOperationException instead of producing pairs.
                if(this._currentErpConnectionAccessId != this._persistedErpConnectionAccessId)
                {
                    string exceptionText = "The persisted and current primary key (e.g. ErpConnectionAccess.ErpConnectionAccessId) should be the same for an SQL UPDATE command!";
                    var errorAsException = true;
                    throw new SoIllegalOperationException(exceptionText, errorAsException);
                }
                // Only changed columns are added. For example, a loaded row whose CanConnect goes
                // from 1 to 0 yields a collection holding just that pair, and a clean loaded row
                // yields an empty collection.
                if(this._currentErpConnectionId != this._persistedErpConnectionId) 
                    collection[this._tableInfo.ErpConnectionId] = S.Parameter(this._currentErpConnectionId); 
                if(this._currentAssociateId != this._persistedAssociateId) 
                    collection[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId); 
                if(this._currentUserGroupId != this._persistedUserGroupId) 
                    collection[this._tableInfo.UserGroupId] = S.Parameter(this._currentUserGroupId); 
                if(this._currentCanConnect != this._persistedCanConnect) 
                    collection[this._tableInfo.CanConnect] = S.Parameter(this._currentCanConnect, true); 
                if(this._currentCanCreateERP != this._persistedCanCreateERP) 
                    collection[this._tableInfo.CanCreateERP] = S.Parameter(this._currentCanCreateERP, true); 
                if(this._currentRegistered != this._persistedRegistered) 
                    collection[this._tableInfo.Registered] = S.Parameter(this._currentRegistered); 
                if(this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) 
                    collection[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId); 
                if(this._currentUpdated != this._persistedUpdated) 
                    collection[this._tableInfo.Updated] = S.Parameter(this._currentUpdated); 
                if(this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) 
                    collection[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId); 
                if(this._currentUpdatedCount != this._persistedUpdatedCount) 
                    collection[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, true); 
            }
            
            return collection;
        }
    }
    #endregion IsDirty

    #region Field Properties


    /// <summary>
    /// Read-only here: the key changes only through SetRowAsNew, SetPrimaryKey, Reset, OnLoad and
    /// IdxErpConnectionAccessId.UpdateRow. The (int) cast on an int field has no effect.
    /// </summary>
    public virtual int ErpConnectionAccessId
    {
        get { return (int)this._currentErpConnectionAccessId; }
    }

    /// <summary>
    /// Like every column property below, the getter returns the current field and the setter only
    /// overwrites it when the value differs, with no other effect. The persisted value stays
    /// untouched until a save succeeds.
    /// </summary>
    public virtual int ErpConnectionId
    {
        get
        {
            return this._currentErpConnectionId;
        }
        set
        {
            if (this._currentErpConnectionId != value)
            {
                {this._currentErpConnectionId = value;}
            }
        }
    }

    public virtual int AssociateId
    {
        get
        {
            return this._currentAssociateId;
        }
        set
        {
            if (this._currentAssociateId != value)
            {
                {this._currentAssociateId = value;}
            }
        }
    }

    public virtual int UserGroupId
    {
        get
        {
            return this._currentUserGroupId;
        }
        set
        {
            if (this._currentUserGroupId != value)
            {
                {this._currentUserGroupId = value;}
            }
        }
    }

    public virtual short CanConnect
    {
        get
        {
            return this._currentCanConnect;
        }
        set
        {
            if (this._currentCanConnect != value)
            {
                {this._currentCanConnect = value;}
            }
        }
    }

    public virtual short CanCreateERP
    {
        get
        {
            return this._currentCanCreateERP;
        }
        set
        {
            if (this._currentCanCreateERP != value)
            {
                {this._currentCanCreateERP = value;}
            }
        }
    }

    public virtual DateTime Registered
    {
        get
        {
            return this._currentRegistered;
        }
        set
        {
            if (this._currentRegistered != value)
            {
                {this._currentRegistered = value;}
            }
        }
    }

    public virtual int RegisteredAssociateId
    {
        get
        {
            return this._currentRegisteredAssociateId;
        }
        set
        {
            if (this._currentRegisteredAssociateId != value)
            {
                {this._currentRegisteredAssociateId = value;}
            }
        }
    }

    public virtual DateTime Updated
    {
        get
        {
            return this._currentUpdated;
        }
        set
        {
            if (this._currentUpdated != value)
            {
                {this._currentUpdated = value;}
            }
        }
    }

    public virtual int UpdatedAssociateId
    {
        get
        {
            return this._currentUpdatedAssociateId;
        }
        set
        {
            if (this._currentUpdatedAssociateId != value)
            {
                {this._currentUpdatedAssociateId = value;}
            }
        }
    }

    public virtual short UpdatedCount
    {
        get
        {
            return this._currentUpdatedCount;
        }
        set
        {
            if (this._currentUpdatedCount != value)
            {
                {this._currentUpdatedCount = value;}
            }
        }
    }

    #endregion FieldProperties

    protected override void Reset()
    {
        // Discards edits by copying every persisted field over its current twin, so IsDirty is
        // false afterwards. On a row never loaded this also moves the current key from -1 back to
        // 0.
        this._currentErpConnectionAccessId = this._persistedErpConnectionAccessId; 
        this._currentErpConnectionId = this._persistedErpConnectionId; 
        this._currentAssociateId = this._persistedAssociateId; 
        this._currentUserGroupId = this._persistedUserGroupId; 
        this._currentCanConnect = this._persistedCanConnect; 
        this._currentCanCreateERP = this._persistedCanCreateERP; 
        this._currentRegistered = this._persistedRegistered; 
        this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId; 
        this._currentUpdated = this._persistedUpdated; 
        this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId; 
        this._currentUpdatedCount = this._persistedUpdatedCount; 
    }

    #region RowLoad

    protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
    {
        // The row adopts the reader's table info, so later calls such as GetPersistedFieldValue
        // compare fields against that instance.
        this._tableInfo = (ErpConnectionAccessTableInfo)tableInfo;
        // Each value is unboxed to the column's exact type, so a reader value of another numeric
        // type, or a non-DateTime for a date column, throws InvalidCastException.
        this._persistedErpConnectionAccessId = (int)reader[this._tableInfo.ErpConnectionAccessId];
        this._persistedErpConnectionId = (int)reader[this._tableInfo.ErpConnectionId];
        this._persistedAssociateId = (int)reader[this._tableInfo.AssociateId];
        this._persistedUserGroupId = (int)reader[this._tableInfo.UserGroupId];
        this._persistedCanConnect = (short)reader[this._tableInfo.CanConnect];
        this._persistedCanCreateERP = (short)reader[this._tableInfo.CanCreateERP];
        this._persistedRegistered = (DateTime)reader[this._tableInfo.Registered];
        this._persistedRegisteredAssociateId = (int)reader[this._tableInfo.RegisteredAssociateId];
        this._persistedUpdated = (DateTime)reader[this._tableInfo.Updated];
        this._persistedUpdatedAssociateId = (int)reader[this._tableInfo.UpdatedAssociateId];
        this._persistedUpdatedCount = (short)reader[this._tableInfo.UpdatedCount];
        // Reset must come last, so the current values mirror what was just loaded and the row
        // starts clean.
        this.Reset();
    }
    
    protected override void SetPrimaryKey(int primaryKey)
    {
        // Sets only the current key; the persisted key, and with it IsNew, follows only when
        // OnSavedAsync copies current to persisted.
        this._currentErpConnectionAccessId = primaryKey;
    }
    #endregion RowLoad

    #region RowSave
    protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
    {
        // Does no table-specific work and leaves the save to the base class.
        await base.OnSaveAsync(batchSave);
    }
    
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        // Persisted values are refreshed only after a successful save. After a failure they stay
        // as they were, so the row keeps its dirty state and its pending changes for another
        // attempt.
        if(bSucceeded)
        {
            // Any other SqlType leaves the persisted copy alone.
            if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
            {
                // Copying the key makes a row just inserted with a non-zero key report IsNew
                // false, and copying every field leaves IsDirty false.
                this._persistedErpConnectionAccessId = this._currentErpConnectionAccessId;
                this._persistedErpConnectionId = this._currentErpConnectionId;
                this._persistedAssociateId = this._currentAssociateId;
                this._persistedUserGroupId = this._currentUserGroupId;
                this._persistedCanConnect = this._currentCanConnect;
                this._persistedCanCreateERP = this._currentCanCreateERP;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
            }
        }
        // The base handler runs after the persisted copy is updated, so it sees the row in its
        // saved state.
        await base.OnSavedAsync(bSucceeded);
    }
    #endregion RowSave

    #region Validate

    public override void Validate(RowValidator rowValidator)
    {
        // Each current field is passed by ref, so the validator can replace a value in place. The
        // persisted fields are not validated.
        rowValidator.ValidateField(ref this._currentErpConnectionAccessId, this._tableInfo.ErpConnectionAccessId);
        rowValidator.ValidateField(ref this._currentErpConnectionId, this._tableInfo.ErpConnectionId);
        rowValidator.ValidateField(ref this._currentAssociateId, this._tableInfo.AssociateId);
        rowValidator.ValidateField(ref this._currentUserGroupId, this._tableInfo.UserGroupId);
        rowValidator.ValidateField(ref this._currentCanConnect, this._tableInfo.CanConnect);
        rowValidator.ValidateField(ref this._currentCanCreateERP, this._tableInfo.CanCreateERP);
        rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
        rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
        rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
    }

    #endregion Validate

    #region CUSTOM_SEARCH

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract partial class ErpConnectionAccessRowIdxBase : IdxBase<ErpConnectionAccessTableInfo>
    {
        /// <summary>
        /// This implicit conversion loads data: assigning an index to an ErpConnectionAccessRow
        /// variable runs the synchronous ToErpConnectionAccessRow generated from the async method,
        /// so it reads from the database without an explicit load call.
        /// </summary>
        public static implicit operator ErpConnectionAccessRow(ErpConnectionAccessRowIdxBase pThis)
        {
            return pThis.ToErpConnectionAccessRow();
        }

        /// <summary>
        /// Works the same way for a collection: the conversion synchronously loads the rows the
        /// index selects.
        /// </summary>
        public static implicit operator ErpConnectionAccessRows(ErpConnectionAccessRowIdxBase pThis)
        {
            return pThis.ToErpConnectionAccessRows();
        }

        #region Constructors

        /// <summary>
        /// Every index is bound to the shared ErpConnectionAccess table info, which rows built from
        /// the index then take over in their constructor.
        /// </summary>
        protected ErpConnectionAccessRowIdxBase() : base((ErpConnectionAccessTableInfo)TablesInfo.GetErpConnectionAccessTableInfo())
        {
        }

        #endregion Constructors

        /// <summary>
        /// Only an alias of the inherited TableInfo.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public ErpConnectionAccessTableInfo ErpConnectionAccessTableInfo
        {
            get { return TableInfo; }
        }

        #region Load

        [CreateSyncVersion(OmitNullableDirective = true)]

        public async Task<ErpConnectionAccessRow> ToErpConnectionAccessRowAsync(CancellationToken cancellationToken = default)
        {
            // Passing a null handler makes the load run without an ITableRowLoadHandler.
            return await ToErpConnectionAccessRowAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ErpConnectionAccessRow> ToErpConnectionAccessRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // The index is passed to ClassFactory along with the type, so the row is built around
            // this index and its table info before RowLoadAsync loads it.
            ErpConnectionAccessRow row = (ErpConnectionAccessRow)ClassFactory.Create(typeof(ErpConnectionAccessRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ErpConnectionAccessRows> ToErpConnectionAccessRowsAsync(CancellationToken cancellationToken = default)
        {
            // Passing a null factory means no per-row load handlers are supplied.
            return await ToErpConnectionAccessRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<ErpConnectionAccessRows> ToErpConnectionAccessRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            // The collection is given this index before RowsLoadAsync runs.
            ErpConnectionAccessRows rows = new ErpConnectionAccessRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        #endregion Load
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ErpConnectionAccessRowIdx : ErpConnectionAccessRowIdxBase
    {
        /// <summary>
        /// Adds nothing to the base class; the concrete indexes below derive from it.
        /// </summary>
        protected ErpConnectionAccessRowIdx()
        {
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxErpConnectionAccessId : ErpConnectionAccessRowIdx
    {
        /// <summary>
        /// The key value this index searches for.
        /// </summary>
        private int _erpConnectionAccessId;

        public IdxErpConnectionAccessId(int erpConnectionAccessId)
        {
            this._erpConnectionAccessId = erpConnectionAccessId;
        }

        /// <summary>
        /// Writes the searched key into the row's current key field, which the public property
        /// cannot set.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ErpConnectionAccessRow)baseRow)._currentErpConnectionAccessId = this._erpConnectionAccessId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            // Matches exactly one key value, passed as an SQL parameter.
            get { return TableInfo.ErpConnectionAccessId.Equal(S.Parameter(this._erpConnectionAccessId)); }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ErpConnectionAccessRowIdx
    {
        /// <summary>
        /// Stays null until it is set or combined; InnerRestriction passes it on as it is.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by exists from construction, and OrderBy has no setter, so callers extend
            // this instance rather than replace it.
            this._orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a custom search has no key to write into the row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {

        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return this._restriction; }
        }

        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return this._orderBy; }
        }

        public Restriction Restriction
        {
            get { return this._restriction;}
            set {this._restriction = value;}
        }
        
        public OrderBy OrderBy
        {
            get { return this._orderBy;}
        }
        
        /// <summary>
        /// The first call just stores the restriction, and later calls wrap the existing one, so
        /// calls combine left to right. For example, RestrictionAnd(a), RestrictionOr(b),
        /// RestrictionAnd(c) gives ((a OR b) AND c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (this._restriction == null)
                this._restriction = rightHandSide;
            else
                this._restriction = this._restriction.And(rightHandSide);
        }

        /// <summary>
        /// Works like RestrictionAnd but joins with OR, so mixing the two groups terms in call
        /// order, not by operator precedence.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (this._restriction == null)
                this._restriction = rightHandSide;
            else
                this._restriction = this._restriction.Or(rightHandSide);
        }
    }
    #endregion CUSTOM_SEARCH
}
