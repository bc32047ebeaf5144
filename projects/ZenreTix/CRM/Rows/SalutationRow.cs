/*
 * Holds one Salutation table row in memory as two parallel sets of fields: persisted values, as
 * last read or saved, and current values, which callers edit. OnLoad fills the persisted set from
 * a reader and then calls Reset to copy it into the current set. IsDirty and InnerFieldValuePairs
 * compare the two sets to decide what an insert or update sends, and OnSavedAsync copies current
 * back to persisted after a successful insert or update. The nested index classes restrict by id,
 * by name or by a custom search, and load one row or a SalutationRows collection through it.
 * SalutationRecordData is a plain bag of the same columns.
 */
namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SalutationRow : TableRowBase, IMDOListElement
	{
	    #region Internals
	
	    /// <summary>
	    /// Column metadata used for every field lookup in this class. The constructor takes it from
	    /// the index, or from the default salutation table info when there is no index, and OnLoad
	    /// replaces it with the table info the reader was read with.
	    /// </summary>
	    private ZenreTix.CRM.Data.SalutationTableInfo _tableInfo;
	    #region own fields
	    /// <summary>
	    /// This is the field that contains the persisted value of the SalutationId field. 
	    /// </summary>
		protected int _persistedSalutationId;
	    #region general fields 
	    /// <summary>
	    /// This is the field that contains the persisted value of the Rank field. 
	    /// </summary>
		protected short _persistedRank;
	    /// <summary>
	    /// This is the field that contains the persisted value of the Deleted field. 
	    /// </summary>
		protected short _persistedDeleted;
	
	    /// <summary>
	    /// This is the field that contains the persisted value of the RegisteredAssociateId field. 
	    /// </summary>
		protected int _persistedRegisteredAssociateId;
	    /// <summary>
	    /// This is the field that contains the persisted value of the UpdatedAssociateId field. 
	    /// </summary>
		protected int _persistedUpdatedAssociateId;
	    #endregion general fields
	    /// <summary>
	    /// This is the field that contains the persisted value of the UpdatedCount field. 
	    /// </summary>
		protected short _persistedUpdatedCount;
	    #endregion own fields
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the SalutationId field. 
	    /// </summary>
		protected int _currentSalutationId;
	    #region general fields
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Rank field. 
	    /// </summary>
		protected short _currentRank;
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Deleted field. 
	    /// </summary>
		protected short _currentDeleted;
	
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the RegisteredAssociateId field. 
	    /// </summary>
		protected int _currentRegisteredAssociateId;
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the UpdatedAssociateId field. 
	    /// </summary>
		protected int _currentUpdatedAssociateId;
	    #endregion general fields
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the UpdatedCount field. 
	    /// </summary>
		protected short _currentUpdatedCount;
	    /// <summary>
	    /// Chooses how the row behaves as a list element; Key accepts only Item, Heading and
	    /// HeadingLink and throws for any other value.
	    /// </summary>
	    protected MDOListElementType _nodeType;
	    #endregion Internals
	    #region Properties
	    #region Mercury Access
	    /// <summary>
	    /// Field names are lowercased and stripped of underscores before matching, so
	    /// "Salutation_Id", "SALUTATIONID" and "salutationid" reach the same case. The getter
	    /// returns current values, not persisted ones. An unknown name throws ArgumentException,
	    /// and a null name throws NullReferenceException at the ToLowerInvariant call.
	    /// </summary>
	    public override object this[string fieldName]
	    {
	        get
	        {
	            switch (fieldName.ToLowerInvariant().Replace("_", ""))
	            {
	                case "salutationid":
	                    return (this.SalutationId);
	                case "name":
	                    return (this.Name);
	                case "rank":
	                    return (this.Rank);
	                case "tooltip":
	                    return (this.Tooltip);
	                case "deleted":
	                    return (this.Deleted);
	                case "registered":
	                    return (this.Registered);
	                case "registeredassociateid":
	                    return (this.RegisteredAssociateId);
	                case "updated":
	                    return (this.Updated);
	                case "updatedassociateid":
	                    return (this.UpdatedAssociateId);
	                case "updatedcount":
	                    return (this.UpdatedCount);
	                default:
	                    throw new System.ArgumentException("Unknown field: " + fieldName);
	
	            }
	        }
	
	        // Each value is unboxed with a direct cast, so the boxed type must match exactly. For
	        // example, a boxed int 3 assigned to "rank" throws InvalidCastException, because
	        // unboxing to short needs a boxed short.
	        set
	        {
	            switch (fieldName.ToLowerInvariant().Replace("_", ""))
	            {
	                // The key cannot be set by name. It reaches the current id only through OnLoad
	                // and Reset, SetPrimaryKey or an IdxSalutationId's UpdateRow.
	                case "salutationid":
	                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
	                case "name":
	                    this.Name = (string)value;
	                    break;
	                case "rank":
	                    this.Rank = (short)value;
	                    break;
	                case "tooltip":
	                    this.Tooltip = (string)value;
	                    break;
	                case "deleted":
	                    this.Deleted = (short)value;
	                    break;
	                case "registered":
	                    this.Registered = (System.DateTime)value;
	                    break;
	                case "registeredassociateid":
	                    this.RegisteredAssociateId = (int)value;
	                    break;
	                case "updated":
	                    this.Updated = (System.DateTime)value;
	                    break;
	                case "updatedassociateid":
	                    this.UpdatedAssociateId = (int)value;
	                    break;
	                case "updatedcount":
	                    this.UpdatedCount = (short)value;
	                    break;
	                default:
	                    throw new System.ArgumentException("Unknown field: " + fieldName);
	
	            }
	        }
	    }
	
	    /// <summary>
	    /// Uses the same name mapping and casts as the indexer setter, so a new column has to be
	    /// added to both switches and to the getter.
	    /// </summary>
	    protected override void InternalSetValue(string fieldName, object value)
	    {
	        switch (fieldName.ToLowerInvariant().Replace("_", ""))
	        {
	            case "salutationid":
	                throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
	            case "name":
	                this.Name = (string)value;
	                break;
	            case "rank":
	                this.Rank = (short)value;
	                break;
	            case "tooltip":
	                this.Tooltip = (string)value;
	                break;
	            case "deleted":
	                this.Deleted = (short)value;
	                break;
	            case "registered":
	                this.Registered = (System.DateTime)value;
	                break;
	            case "registeredassociateid":
	                this.RegisteredAssociateId = (int)value;
	                break;
	            case "updated":
	                this.Updated = (System.DateTime)value;
	                break;
	            case "updatedassociateid":
	                this.UpdatedAssociateId = (int)value;
	                break;
	            case "updatedcount":
	                this.UpdatedCount = (short)value;
	                break;
	            default:
	                throw new System.ArgumentException("Unknown field: " + fieldName);
	        }
	    }
	
	    /// <summary>
	    /// Returns the persisted value, not the current one, and only for fields of this row's
	    /// table. A loaded row needs the field's parent to equal this.TableInfo under ==. A new row
	    /// accepts any table info that IsSameTable matches. Any other field gives null. Without
	    /// read right, the result is the column type's empty value, so a caller cannot tell a
	    /// hidden value from a stored zero; IsPersistedFieldValueKnown answers that.
	    /// </summary>
	    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
	    {
	        if (((field.Parent == this.TableInfo) && (this.IsNew == false)) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
	        {
	            switch (field.Name.ToLowerInvariant().Replace("_", ""))
	            {
	                case "salutationid":
	                    // The read right is looked up per field through _sentries and checked with
	                    // CanDo for EFieldRight.Read on every call; nothing is cached.
	                    return ((_sentries.FieldRight(_tableInfo.SalutationId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedSalutationId : 0);
	                case "name":
	                    return ((_sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedName : string.Empty);
	                case "rank":
	                    // The (short)0 keeps both branches of the conditional short. With a plain
	                    // 0 literal the expression would become int and box an int instead of the
	                    // column's short.
	                    return ((_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRank : (short)0);
	                case "tooltip":
	                    return ((_sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedTooltip : string.Empty);
	                case "deleted":
	                    return ((_sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedDeleted : (short)0);
	                case "registered":
	                    return ((_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRegistered : System.DateTime.MinValue);
	                case "registeredassociateid":
	                    return ((_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedRegisteredAssociateId : 0);
	                case "updated":
	                    return ((_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdated : System.DateTime.MinValue);
	                case "updatedassociateid":
	                    return ((_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdatedAssociateId : 0);
	                case "updatedcount":
	                    return ((_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) ? _persistedUpdatedCount : (short)0);
	                default:
	                    throw new System.ArgumentException("Unknown field: " + field.Name);
	            }
	        }
	        else
	        {
	            // Reached for a field of another table, or when the table info does not match in
	            // the way the row's new or loaded state requires.
	            return null;
	        }
	    }
	
	    /// <summary>
	    /// Answers whether GetPersistedFieldValue would return a real value. It gives true only
	    /// when the same table condition holds and the read right is granted. Unlike
	    /// GetPersistedFieldValue, an unknown field name gives false here instead of throwing.
	    /// </summary>
	    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
	    {
	        if (((field.Parent == this.TableInfo) && (this.IsNew == false)) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew == true))
	        {
	            switch (field.Name.ToLowerInvariant().Replace("_", ""))
	            {
	                case "salutationid":
	                    return (_sentries.FieldRight(_tableInfo.SalutationId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "name":
	                    return (_sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "rank":
	                    return (_sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "tooltip":
	                    return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "deleted":
	                    return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "registered":
	                    return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "registeredassociateid":
	                    return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "updated":
	                    return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "updatedassociateid":
	                    return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                case "updatedcount":
	                    return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read));
	                default:
	                    // An unknown name falls through to the false result below.
	                    break;
	            }
	        }
	        return false;
	    }
	    #endregion Mercury Access
	    #region own fields
	    #region general fields
	    /// <summary>
	    /// This is the field that contains the persisted value of the Name field. 
	    /// </summary>
	    protected string _persistedName = string.Empty;
	    /// <summary>
	    /// This is the field that contains the persisted value of the Tooltip field. 
	    /// </summary>
	    protected string _persistedTooltip = string.Empty;
	    /// <summary>
	    /// This is the field that contains the persisted value of the Registered field. 
	    /// </summary>
	    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
	    /// <summary>
	    /// This is the field that contains the persisted value of the Updated field. 
	    /// </summary>
	    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
	    #endregion general fields
	    #endregion own fields
	    #region own fields
	    #region general fields
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Name field. 
	    /// </summary>
	    protected string _currentName = string.Empty;
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Tooltip field. 
	    /// </summary>
	    protected string _currentTooltip = string.Empty;
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Registered field. 
	    /// </summary>
	    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
	    /// <summary>
	    /// This is the field that contains the current (non-persisted) value of the Updated field. 
	    /// </summary>
	    protected System.DateTime _currentUpdated = System.DateTime.MinValue;
	    #endregion general fields
	    #endregion own fields
	
	    /// <summary>
	    /// The index passed in becomes the source of the table info. When it is null, the default
	    /// salutation table info is fetched instead, so _tableInfo is set either way.
	    /// </summary>
	    protected internal SalutationRow(SalutationRow.SalutationRowIdxBase idx)
	        : base(idx)
	    {
	        if (idx != null)
	        {
	            _tableInfo = idx.TableInfo;
	        }
	        else
	        {
	            _tableInfo = ZenreTix.Data.TablesInfo.GetSalutationTableInfo();
	        }
	
	    }
	
	    /// <summary>
	    /// Creates the row through ClassFactory with no constructor arguments. The cast means the
	    /// factory must hand back a SalutationRow or a subclass, or InvalidCastException follows.
	    /// The row starts with a zero persisted id, so it is new.
	    /// </summary>
	    public static SalutationRow CreateNew()
	    {
	        return (SalutationRow)ZenreTix.Factory.ClassFactory.Create(typeof(SalutationRow));
	    }
	
	    /// <summary>
	    /// When the reader holds null for the id column, the fresh empty row is returned as it is,
	    /// with IsNew true, instead of null. Otherwise it is loaded from the reader with the given
	    /// table info.
	    /// </summary>
	    public static SalutationRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SalutationTableInfo tableInfo)
	    {
	        SalutationRow a = CreateNew();
	        // The check reads the id through the supplied table info, so that table info must
	        // describe the columns the reader actually selected.
	        if (reader[tableInfo.SalutationId] != null)
	            a.Load(reader, tableInfo);
	        return a;
	    }
	    #endregion Properties
	    #region Idx
	    #region Ptr
	
	    /// <summary>
	    /// Delegates to the search object, which builds and loads the row from its restriction and
	    /// ordering.
	    /// </summary>
	    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	    public static async System.Threading.Tasks.Task<SalutationRow> GetFromCustomSearchAsync(SalutationRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    {
	        return(await query.ToSalutationRowAsync(cancellationToken));
	    }
	    /// <summary>
	    /// Builds an index that restricts SalutationId to equal the given value, then loads the row
	    /// through it.
	    /// </summary>
	    public static async System.Threading.Tasks.Task<SalutationRow> GetFromIdxSalutationIdAsync(int salutationId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    {
	        SalutationRow.IdxSalutationId idx = new SalutationRow.IdxSalutationId(salutationId);
	        return(await idx.ToSalutationRowAsync(cancellationToken));
	    }
	    /// <summary>
	    /// Restricts on equality of Name with the given string and loads the row through that
	    /// index.
	    /// </summary>
	    public static async System.Threading.Tasks.Task<SalutationRow> GetFromIdxNameAsync(string name, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    {
	        SalutationRow.IdxName idx = new SalutationRow.IdxName(name);
	        return(await idx.ToSalutationRowAsync(cancellationToken));
	    }
		#endregion Ptr
		
	    /// <summary>
	    /// Returns the same object as SalutationTableInfo, typed as the base TableInfo for the
	    /// overridden member.
	    /// </summary>
	    public override ZenreTix.Data.SQL.TableInfo TableInfo { get { return _tableInfo; } }
	
	    public ZenreTix.CRM.Data.SalutationTableInfo SalutationTableInfo { get { return _tableInfo; } }
	
	    /// <summary>
	    /// Hands the whole row and the chosen strategy to RowDefaulter; this class sets no defaults
	    /// itself.
	    /// </summary>
	    public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	    {
	        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
	    }
	    #endregion Idx
	
	    /// <summary>
	    /// Built from current values. For example, a new row whose name was set to "Mr", with an
	    /// empty tooltip and a current id of 0, prints "Salutation [New] [Dirty] (0) Mr, ". It is
	    /// dirty because the current name differs from the persisted empty string. Empty name or
	    /// tooltip parts are left out, and the trailing ", " is kept.
	    /// </summary>
	    public override string ToString()
	    {
	        string s = "Salutation ";
	        if (this.IsNew) s += "[New] ";
	        if (this.IsDirty) s += "[Dirty] ";
	        s = s + "(" + this.SalutationId.ToString() + ") ";
	        if (this._currentName != string.Empty) s = s + this._currentName + ", ";
	        if (this._currentTooltip != string.Empty) s = s + this._currentTooltip + ", ";
	        return s;
	    }
	    #region MDOList members
	    public MDOListElementType ElementType
	    {
	        get
	        {
	            return this._nodeType;
	        }
	        set
	        {
	            this._nodeType = value;
	        }
	    }
	
	    /// <summary>
	    /// Gives the current id for the three accepted node types. Any other ElementType throws
	    /// SoException, so ElementType must be set before Key is read.
	    /// </summary>
	    public int Key
	    {
	        get
	        {
	            switch (_nodeType)
	            {
	                case MDOListElementType.Item:
	                case MDOListElementType.Heading:
	                case MDOListElementType.HeadingLink:
	                    return (this.SalutationId);
	                default:
	                    throw new ZenreTix.Exceptions.SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
	            }
	        }
	    }
	
	    /// <summary>
	    /// The list element's value is the row object itself.
	    /// </summary>
	    public object Value { get { return (this); } }
	    #endregion MDOList members
	
	    /// <summary>
	    /// Built from the current id, not the persisted one, so it reflects SetPrimaryKey or an
	    /// index's UpdateRow before the row is saved.
	    /// </summary>
	    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
	    {
	        get
	        {
	            return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentSalutationId));
	        }
	    }
	    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
	    {
	        get
	        {
	            return _tableInfo.SalutationId;
	        }
	    }
	    /// <summary>
	    /// Depends only on the persisted id. A row loaded with id 0, or reset with SetRowAsNew,
	    /// counts as new.
	    /// </summary>
	    public override bool IsNew
	    {
	        get
	        {
	            return (_persistedSalutationId == 0);
	        }
	    }
	    /// <summary>
	    /// Setting the persisted id to 0 makes IsNew true. The current id of -1 then differs from
	    /// the persisted 0, so IsDirty turns true even if nothing else changed. An insert built
	    /// from InnerFieldValuePairs carries -1 as the id unless the current id is replaced first.
	    /// </summary>
	    public override void SetRowAsNew()
	    {
	        this._persistedSalutationId = 0;
	        this._currentSalutationId = -1;
	    }
	    /// <summary>
	    /// Compares every current field with its persisted twin. String != compares contents, and
	    /// DateTime != compares ticks. A row straight after OnLoad, Reset or a successful save
	    /// therefore reads false.
	    /// </summary>
	    public override bool IsDirty
	    {
	        get
	        {
	            return
	                (this._currentSalutationId != _persistedSalutationId)
	                || (this._currentName != _persistedName)
	                || (this._currentRank != _persistedRank)
	                || (this._currentTooltip != _persistedTooltip)
	                || (this._currentDeleted != _persistedDeleted)
	                || (this._currentRegistered != _persistedRegistered)
	                || (this._currentRegisteredAssociateId != _persistedRegisteredAssociateId)
	                || (this._currentUpdated != _persistedUpdated)
	                || (this._currentUpdatedAssociateId != _persistedUpdatedAssociateId)
	                || (this._currentUpdatedCount != _persistedUpdatedCount)
	                ;
	        }
	    }
	
	    /// <summary>
	    /// For a new row, all ten columns are sent, including the current id. For a loaded row,
	    /// only columns whose current value differs from the persisted one are sent, and the id is
	    /// never included. For example, a loaded row whose Rank went from 3 to 5 yields a
	    /// collection holding only Rank, and an unchanged loaded row yields an empty collection.
	    /// </summary>
	    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
	    {
	        get
	        {
	            ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
	            if (this.IsNew)
	            {
	                fieldValuePairs[_tableInfo.SalutationId] = ZenreTix.Data.S.Parameter(_currentSalutationId);
	                fieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
	                fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
	                fieldValuePairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
	                fieldValuePairs[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
	                fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
	                fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
	                fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
	                fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
	                fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
	            }
	            else
	            {
	                // An update is keyed on the persisted id, so a changed current id on a loaded
	                // row throws instead of silently updating under one key while the row claims
	                // another.
	                if (_currentSalutationId != _persistedSalutationId)
	                {
	                    throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Salutation.SalutationId) should be the same for an SQL UPDATE command!", true);
	                }
	                if (_currentName != _persistedName)
	                {
	                    fieldValuePairs[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
	                }
	                if (_currentRank != _persistedRank)
	                {
	                    fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
	                }
	                if (_currentTooltip != _persistedTooltip)
	                {
	                    fieldValuePairs[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
	                }
	                if (_currentDeleted != _persistedDeleted)
	                {
	                    fieldValuePairs[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
	                }
	                if (_currentRegistered != _persistedRegistered)
	                {
	                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
	                }
	                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
	                {
	                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
	                }
	                if (_currentUpdated != _persistedUpdated)
	                {
	                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
	                }
	                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
	                {
	                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
	                }
	                if (_currentUpdatedCount != _persistedUpdatedCount)
	                {
	                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
	                }
	            }
	            return fieldValuePairs;
	        }
	    }
	
	    #region Data Access
	    #region Gets
	    /// <summary>
	    /// Read-only, because the id must not be changed through normal property access; the nested
	    /// IdxSalutationId writes the backing field directly.
	    /// </summary>
	    public virtual int SalutationId { get { return this._currentSalutationId; } }
	    /// <summary>
	    /// Any string is stored, including null, with no length or content check. A null name
	    /// differs from the persisted empty string, so it makes the row dirty.
	    /// </summary>
	    public virtual string Name
	    {
	        get { return this._currentName; }
	        set
	        {
	            if (this._currentName != value)
	            {
	                this._currentName = value;
	            }
	        }
	    }
	    /// <summary>
	    /// Like the other setters, this accepts any short without a range check. A value is written
	    /// only when it differs, and dirtiness comes from the comparison in IsDirty, not from the
	    /// setter.
	    /// </summary>
	    public virtual short Rank
	    {
	        get { return this._currentRank; }
	        set
	        {
	            if (this._currentRank != value)
	            {
	                this._currentRank = value;
	            }
	        }
	    }
	    public virtual string Tooltip
	    {
	        get { return this._currentTooltip; }
	        set
	        {
	            if (this._currentTooltip != value)
	            {
	                this._currentTooltip = value;
	            }
	        }
	    }
	    /// <summary>
	    /// Stored as a short number, not a bool. Only a difference from the persisted value marks
	    /// the row dirty.
	    /// </summary>
	    public virtual short Deleted
	    {
	        get { return this._currentDeleted; }
	        set
	        {
	            if (this._currentDeleted != value)
	            {
	                this._currentDeleted = value;
	            }
	        }
	    }
	    /// <summary>
	    /// DateTime.MinValue is the starting value here and in the persisted field. A fresh row's
	    /// Registered therefore compares equal to its persisted value until it is set.
	    /// </summary>
	    public virtual System.DateTime Registered
	    {
	        get { return this._currentRegistered; }
	        set
	        {
	            if (this._currentRegistered != value)
	            {
	                this._currentRegistered = value;
	            }
	        }
	    }
	    public virtual int RegisteredAssociateId
	    {
	        get { return this._currentRegisteredAssociateId; }
	        set
	        {
	            if (this._currentRegisteredAssociateId != value)
	            {
	                this._currentRegisteredAssociateId = value;
	            }
	        }
	    }
	    public virtual System.DateTime Updated
	    {
	        get { return this._currentUpdated; }
	        set
	        {
	            if (this._currentUpdated != value)
	            {
	                this._currentUpdated = value;
	            }
	        }
	    }
	    public virtual int UpdatedAssociateId
	    {
	        get { return this._currentUpdatedAssociateId; }
	        set
	        {
	            if (this._currentUpdatedAssociateId != value)
	            {
	                this._currentUpdatedAssociateId = value;
	            }
	        }
	    }
	    public virtual short UpdatedCount
	    {
	        get { return this._currentUpdatedCount; }
	        set
	        {
	            if (this._currentUpdatedCount != value)
	            {
	                this._currentUpdatedCount = value;
	            }
	        }
	    }
		#endregion Gets
	    #endregion Data Access
	
	    /// <summary>
	    /// Discards all edits by copying every persisted value over the current one, after which
	    /// IsDirty is false. It does not touch _nodeType or _tableInfo.
	    /// </summary>
	    protected override void Reset()
	    {
	        this._currentSalutationId = this._persistedSalutationId;
	        this._currentName = this._persistedName;
	        this._currentRank = this._persistedRank;
	        this._currentTooltip = this._persistedTooltip;
	        this._currentDeleted = this._persistedDeleted;
	        this._currentRegistered = this._persistedRegistered;
	        this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
	        this._currentUpdated = this._persistedUpdated;
	        this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
	        this._currentUpdatedCount = this._persistedUpdatedCount;
	    }
	    /// <summary>
	    /// The cast throws InvalidCastException if the table info is not a SalutationTableInfo.
	    /// Each column is unboxed directly, so a DBNull or a value of another type in any column
	    /// throws. Because persisted fields are assigned one by one, such a failure leaves earlier
	    /// columns updated and later ones not.
	    /// </summary>
	    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
	    {
	        _tableInfo = (ZenreTix.CRM.Data.SalutationTableInfo)tableInfo;
	        this._persistedSalutationId = (int)reader[_tableInfo.SalutationId];
	        this._persistedName = (string)reader[_tableInfo.Name];
	        this._persistedRank = (short)reader[_tableInfo.Rank];
	        this._persistedTooltip = (string)reader[_tableInfo.Tooltip];
	        this._persistedDeleted = (short)reader[_tableInfo.Deleted];
	        this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
	        this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
	        this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
	        this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
	        this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
	        // Must come after all persisted fields are read, so the current set mirrors the
	        // freshly loaded row and IsDirty starts false.
	        this.Reset();
	    }
	
	    /// <summary>
	    /// Only the current id changes. The persisted id stays as it is until OnSavedAsync copies
	    /// it after a successful save, so until then the row is still new and dirty.
	    /// </summary>
	    protected override void SetPrimaryKey(int primaryKey)
	    {
	        this._currentSalutationId = primaryKey;
	    }
	
	    /// <summary>
	    /// Adds nothing of its own; the base class does the saving work with the batch.
	    /// </summary>
	    protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
	    {
	        await base.OnSaveAsync(batchSave);
	    }
	
	    /// <summary>
	    /// After a successful insert or update, the current values become the persisted ones. This
	    /// clears IsDirty and, when the current id is non-zero, makes IsNew false. On failure or
	    /// other SQL types, both sets are left as they were. The base handler runs last in every
	    /// case.
	    /// </summary>
	    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
	    {
	        if (bSucceeded)
	        {
	            // Only inserts and updates change the stored values; any other SqlType leaves the
	            // persisted copy as it stands.
	            if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
	            {
	                this._persistedSalutationId = this._currentSalutationId;
	                this._persistedName = this._currentName;
	                this._persistedRank = this._currentRank;
	                this._persistedTooltip = this._currentTooltip;
	                this._persistedDeleted = this._currentDeleted;
	                this._persistedRegistered = this._currentRegistered;
	                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
	                this._persistedUpdated = this._currentUpdated;
	                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
	                this._persistedUpdatedCount = this._currentUpdatedCount;
	            }
	        }
	        await base.OnSavedAsync(bSucceeded);
	    }
	
	    /// <summary>
	    /// Each current field is passed by reference, so the validator can replace values in place;
	    /// persisted fields are never touched here. The order matches the column order used in
	    /// InnerFieldValuePairs.
	    /// </summary>
	    public override void Validate(RowValidator rowValidator)
	    {
	        rowValidator.ValidateField(ref _currentSalutationId, _tableInfo.SalutationId);
	        rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
	        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
	        rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
	        rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
	        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
	        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
	        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
	        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
	        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
	    }
	
	    /// <summary>
	    /// The synchronous counterpart of GetFromCustomSearchAsync, loading through the search
	    /// object's ToSalutationRow.
	    /// </summary>
	    public static SalutationRow GetFromCustomSearch(SalutationRow.CustomSearch query)
	    {
	        return (query.ToSalutationRow());
	    }
	    /// <summary>
	    /// Describes a query on the salutation table. Its constructor always uses the default
	    /// salutation table info. The implicit conversions let an index be assigned straight to a
	    /// SalutationRow or SalutationRows variable, and each such assignment runs a synchronous
	    /// load into a new object.
	    /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public abstract class SalutationRowIdxBase : IdxBase<ZenreTix.CRM.Data.SalutationTableInfo>
	    {
	        /// <summary>
	        /// Every conversion creates and loads a new row, so converting the same index twice
	        /// queries twice and gives two separate objects.
	        /// </summary>
	        public static implicit operator SalutationRow(SalutationRowIdxBase pThis)
	        {
	            return pThis.ToSalutationRow();
	        }

	        public static implicit operator SalutationRows(SalutationRowIdxBase pThis)
	        {
	            return pThis.ToSalutationRows();
	        }

	
	        protected SalutationRowIdxBase()
	            : base(ZenreTix.Data.TablesInfo.GetSalutationTableInfo())
	        {}
	        /// <summary>
	        /// Returns the same object as the inherited TableInfo; kept only as an obsolete alias.
	        /// </summary>
	        [System.Obsolete("Use the inherited TableInfo property instead.")]
	        public ZenreTix.CRM.Data.SalutationTableInfo SalutationTableInfo { get { return TableInfo; } }
	
	        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	        public async System.Threading.Tasks.Task<SalutationRow> ToSalutationRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	        {
	            // A null handler is passed on to the overload that takes a handler.
	            return(await ToSalutationRowAsync(null, cancellationToken));
	        }
	
	        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	        public async System.Threading.Tasks.Task<SalutationRow> ToSalutationRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	        {
	            // The row is built with this index as the constructor argument, so it takes this
	            // index's table info. RowLoadAsync then fills it using the index.
	            SalutationRow row = (SalutationRow)ZenreTix.Factory.ClassFactory.Create(typeof(SalutationRow), new System.Object[] { this });
	            await row.RowLoadAsync(handler, cancellationToken);
	            return row;
	        }
	
	        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	        public async System.Threading.Tasks.Task<SalutationRows> ToSalutationRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	        {
	            // A null handler factory is passed on to the overload that takes one.
	            return(await ToSalutationRowsAsync(null, cancellationToken));
	        }
	
	        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	        public async System.Threading.Tasks.Task<SalutationRows> ToSalutationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
	        {
	            // The collection is built around this index, and RowsLoadAsync fills it using the
	            // given handler factory.
	            SalutationRows rows = new SalutationRows(this);
	            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
	            return rows;
	        }
	
	        public SalutationRow ToSalutationRow()
	        {
	            return (this.ToSalutationRow(null));
	        }
	        /// <summary>
	        /// The synchronous path follows the same steps as ToSalutationRowAsync: create the row
	        /// through the factory with this index, then load it.
	        /// </summary>
	        public SalutationRow ToSalutationRow(ITableRowLoadHandler handler)
	        {
	            SalutationRow salutationRow = (SalutationRow)ZenreTix.Factory.ClassFactory.Create(typeof(SalutationRow), new System.Object[] { this });
	            salutationRow.RowLoad(handler);
	            return salutationRow;
	        }
	
	        public SalutationRows ToSalutationRows()
	        {
	            return (ToSalutationRows(null));
	        }
	        /// <summary>
	        /// The synchronous path follows the same steps as ToSalutationRowsAsync: build the
	        /// collection around this index, then load it.
	        /// </summary>
	        public SalutationRows ToSalutationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
	        {
	            SalutationRows salutationRows = new SalutationRows(this);
	            salutationRows.RowsLoad(tableRowHandlerFactory);
	            return salutationRows;
	        }
	    }
	    #region Primary Keys
	
	    /// <summary>
	    /// An empty layer between the base index and the concrete indexes IdxSalutationId, IdxName
	    /// and CustomSearch; it adds no members.
	    /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public abstract class SalutationRowIdx : SalutationRow.SalutationRowIdxBase
	    {
	        protected SalutationRowIdx()
	        {}
			
	    }
		#endregion Primary Keys
	
	    #region Keys and combinations of keys
	
	    /// <summary>
	    /// Looks up a row by its primary key value.
	    /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public class IdxSalutationId : SalutationRow.SalutationRowIdx
	    {
	        private int _salutationId;
	        public IdxSalutationId(int salutationId)
	        {
	            _salutationId = salutationId;
	        }
	        /// <summary>
	        /// Writes the key straight into the row's current id field, which the indexer setter
	        /// and the read-only SalutationId property both refuse to do. The cast throws if the
	        /// row is not a SalutationRow.
	        /// </summary>
	        public override void UpdateRow(TableRowBase baseRow)
	        {
	            SalutationRow row = (SalutationRow)baseRow;
	            row._currentSalutationId = _salutationId;
	        }
	
	        /// <summary>
	        /// The restriction is SalutationId equal to the stored value, sent as a parameter.
	        /// </summary>
	        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
	        {
	            get { return TableInfo.SalutationId.Equal(ZenreTix.Data.S.Parameter(_salutationId)); }
	        }
	    }
		#endregion Keys and combinations of keys
	
	    #region Fields and combinations of fields
	
	    /// <summary>
	    /// Looks up rows by exact Name; the restriction alone does not limit the match to one row.
	    /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public class IdxName : SalutationRow.SalutationRowIdx
	    {
	        private string _name;
	        public IdxName(string name)
	        {
	            _name = name;
	        }
	        /// <summary>
	        /// Copies the searched name into the row's current name, bypassing the Name setter. The
	        /// cast throws if the row is not a SalutationRow.
	        /// </summary>
	        public override void UpdateRow(TableRowBase baseRow)
	        {
	            SalutationRow row = (SalutationRow)baseRow;
	            row._currentName = _name;
	        }
		
	        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
	        {
	            // The restriction is Name equal to the stored string, sent as a parameter.
	            get { return TableInfo.Name.Equal(ZenreTix.Data.S.Parameter(_name)); }
	        }
		}
		#endregion Fields and combinations of fields
	
	    #region Custom Search
	
	    /// <summary>
	    /// A free-form query. The restriction starts as null and is built up by the caller, and the
	    /// ordering is created empty at construction and filled through OrderBy. UpdateRow copies
	    /// nothing into the loaded row.
	    /// </summary>
	    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	    public sealed class CustomSearch : SalutationRow.SalutationRowIdx
	    {
	        private ZenreTix.Data.SQL.Restriction _restriction;
	        private ZenreTix.Data.SQL.OrderBy _orderBy;
	
	        public CustomSearch()
	        {
	            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
	        }
	
	        /// <summary>
	        /// Does nothing, since a custom search has no single key or field value to copy into
	        /// the row.
	        /// </summary>
	        public override void UpdateRow(TableRowBase row)
	        {}
	
	        protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
	        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
	
	        /// <summary>
	        /// Assigning here replaces whatever RestrictionAnd or RestrictionOr have built so far,
	        /// and assigning null clears it.
	        /// </summary>
	        public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
	        public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }
	
	        // restriction joiners
	        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
	        {
	            // The first call adopts the argument as it is, and later calls wrap the
	            // accumulated restriction. Grouping therefore follows call order:
	            // RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a Or b)
	            // And c.
	            if (_restriction == null)
	                _restriction = rightHandSide;
	            else
	                _restriction = _restriction.And(rightHandSide);
	        }
	
	        /// <summary>
	        /// Works like RestrictionAnd but joins with Or. Mixing the two builds the nesting left
	        /// to right in call order.
	        /// </summary>
	        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
	        {
	            if (_restriction == null)
	                _restriction = rightHandSide;
	            else
	                _restriction = _restriction.Or(rightHandSide);
	        }
	    }
		#endregion Custom Search
	}

	/// <summary>
	/// A plain holder with one public field per salutation column. It starts with the same values
	/// as a fresh row: zero numbers, empty strings and DateTime.MinValue dates. No member of
	/// SalutationRow here reads or writes it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class SalutationRecordData
	{
		public int SalutationId;
		public short Rank;
		public short Deleted;
		public int RegisteredAssociateId;
		public int UpdatedAssociateId;
		public short UpdatedCount;
		public string Name = string.Empty;
		public string Tooltip = string.Empty;
		public System.DateTime Registered = System.DateTime.MinValue;
		public System.DateTime Updated = System.DateTime.MinValue;

		public SalutationRecordData()
		{
		}
	}
}
