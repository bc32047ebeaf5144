/*
 * Maps one row of the ExtField table onto an object that keeps two copies of its seven columns:
 * the persisted values, as last loaded or saved, and the current values that callers edit. Index
 * classes build a restriction, and ToExtFieldRowAsync or ToExtFieldRowsAsync creates the row or
 * rows and loads them from it. Loading goes through OnLoad, which fills the persisted fields and
 * then calls Reset to copy them into the current ones. Edits touch only the current fields, and
 * IsDirty compares the two copies. At save time, InnerFieldValuePairs turns the differences into
 * INSERT or UPDATE parameters, and OnSavedAsync copies current into persisted once the save
 * succeeds. Reads of persisted values are gated by per-field read rights.
 */
namespace ZenreTix.CRM.Rows
{
    #region Imports
    using System;
    using System.Threading;
    using System.Threading.Tasks;

    using ZenreTix.Archive;
    using ZenreTix.CDF;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Search;
    using ZenreTix.DAL;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.Definition;
    using ZenreTix.Deleted;
    using ZenreTix.Diary;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Security;
    using ZenreTix.Services;
    using ZenreTix.Util;

    #endregion

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ExtFieldRow : TableRowBase
    {
        #region Row
        #region Indexes
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ExtFieldRowIdxBase : IdxBase<ExtFieldTableInfo>
        {
            /// <summary>
            /// Lets an index stand wherever a row is expected. Each conversion runs the synchronous
            /// ToExtFieldRow, which the CreateSyncVersion attribute produces from
            /// ToExtFieldRowAsync, so every conversion queries the database.
            /// </summary>
            public static implicit operator ExtFieldRow(ExtFieldRowIdxBase pThis)
            {
                return pThis.ToExtFieldRow();
            }

            /// <summary>
            /// Same as the row conversion, but it yields and loads the whole matching collection
            /// through the synchronous ToExtFieldRows.
            /// </summary>
            public static implicit operator ExtFieldRows(ExtFieldRowIdxBase pThis)
            {
                return pThis.ToExtFieldRows();
            }

            /// <summary>
            /// Binds every index to the shared ExtField table info from TablesInfo, so the
            /// restrictions built in subclasses refer to that table's fields.
            /// </summary>
            protected ExtFieldRowIdxBase()
                : base(TablesInfo.GetExtFieldTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ExtFieldTableInfo ExtFieldTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtFieldRow> ToExtFieldRowAsync(
                CancellationToken cancellationToken = default)
            {
                // The cast to ITableRowLoadHandler picks the handler overload below; a bare null
                // could also match the factory-typed overload and would not compile.
                return await ToExtFieldRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtFieldRow> ToExtFieldRowAsync(
                ITableRowLoadHandler handler,
                CancellationToken cancellationToken = default)
            {
                // The row is built by ClassFactory with this index as its only constructor
                // argument, and the row's constructor takes its table info from that index.
                ExtFieldRow row = (ExtFieldRow)ClassFactory.Create(typeof(ExtFieldRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtFieldRows> ToExtFieldRowsAsync(
                CancellationToken cancellationToken = default)
            {
                // Casting null to ITableRowLoadHandlerFactory selects the collection overload and
                // loads without a per-row handler factory.
                return await ToExtFieldRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtFieldRows> ToExtFieldRowsAsync(
                ITableRowLoadHandlerFactory tableRowHandlerFactory,
                CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query, and RowsLoadAsync then fills it
                // with every matching row.
                ExtFieldRows rows = new ExtFieldRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }
            
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ExtFieldRowIdx : ExtFieldRowIdxBase
        {
        }

        #region IdxExtFieldId

        /// <summary>
        /// Single-row lookup by primary key; the restriction is ExtFieldId equal to the given
        /// value.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxExtFieldId : ExtFieldRowIdx
        {
            #region Constructors

            public IdxExtFieldId(int extFieldId)
            {
                this._extFieldId = extFieldId;
            }

            #endregion

            #region Methods

            /// <summary>
            /// Writes the searched key into the row's current id only and leaves the persisted id
            /// alone. For example, new IdxExtFieldId(42) applied to a never-loaded row gives
            /// current 42 and persisted 0, so the row still counts as new and is dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtFieldRow)baseRow)._currentExtFieldId = this._extFieldId;
            }

            #endregion

            #region Properties

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key goes into the query as a parameter, not as literal SQL text.
                    return this.TableInfo.ExtFieldId.Equal(S.Parameter(_extFieldId));
                }
            }

            #endregion

            #region Fields

            private int _extFieldId;

            #endregion
        }

        #endregion
        #region CustomSearch
        /// <summary>
        /// A free-form query: the restriction starts null and is built with the Restriction setter,
        /// RestrictionAnd or RestrictionOr, while order terms go into the OrderBy object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtFieldRowIdx
        {
            #region Constructors

            public CustomSearch()
            {
                // The OrderBy is created up front because the public property has no setter;
                // callers add terms to this one instance, and it is the one the query uses.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #endregion

            #region Methods
         
            /// <summary>
            /// Does nothing, because a free search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #endregion

            #region Properties

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting this replaces whatever RestrictionAnd or RestrictionOr have combined so far.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            #endregion

            #region Methodds

            /// <summary>
            /// The first call simply adopts the argument, and later calls wrap the existing tree.
            /// So the calls And(a), And(b), Or(c) build ((a And b) Or c), and the grouping follows
            /// call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction != null)
                {
                    _restriction = _restriction.And(rightHandSide);
                }
                else
                {
                    _restriction = rightHandSide;
                }
            }

            /// <summary>
            /// Same accumulation as RestrictionAnd, but combined with Or; a null current
            /// restriction is replaced rather than combined.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction != null)
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
                else
                {
                    _restriction = rightHandSide;
                }
            }

            #endregion

            #region Fields

            private Restriction _restriction;
            private OrderBy _orderBy;

            #endregion
        }
        #endregion
        #endregion
                
        #region Persisted and Current variables
        /// <summary>
        /// Persisted values are the ones last read by OnLoad or stored by a successful save. A
        /// persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedExtFieldId = 0;
        protected int _persistedExtTable = 0;
        protected int _persistedSeqOrder = 0;
        protected string _persistedName = string.Empty;
        protected string _persistedTarget = string.Empty;
        protected int _persistedFlags = 0;
        protected int _persistedDatatype = 0;
        /// <summary>
        /// Current values are what callers read and edit; each is paired with its persisted twin
        /// for IsDirty and for building the UPDATE list.
        /// </summary>
        protected int _currentExtFieldId = 0;
        protected int _currentExtTable = 0;
        protected int _currentSeqOrder = 0;
        protected string _currentName = string.Empty;
        protected string _currentTarget = string.Empty;
        protected int _currentFlags = 0;
        protected int _currentDatatype = 0;
        #endregion
        #endregion

        #region Private variables
        /// <summary>
        /// Set by the constructor, then replaced in OnLoad with the table info the reader was
        /// queried with.
        /// </summary>
        private ExtFieldTableInfo _tableInfo;
        #endregion

        /// <summary>
        /// When no index is given, it falls back to the shared ExtField table info, so TableInfo is
        /// never left unset.
        /// </summary>
        protected internal ExtFieldRow ( ExtFieldRowIdxBase idx ) : base ( idx )
        {            
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetExtFieldTableInfo();
            }
        }

        /// <summary>
        /// The returned row holds zero or empty values throughout, so IsNew is true until it is
        /// loaded or saved.
        /// </summary>
        public static ExtFieldRow CreateNew()
        {
            return (ExtFieldRow)ClassFactory.Create(typeof(ExtFieldRow));
        }

        /// <summary>
        /// When the key column reads as null, the row is returned empty and new instead of being
        /// loaded, so a missing row yields a blank ExtFieldRow rather than an exception.
        /// </summary>
        public static ExtFieldRow GetFromReader(SoDataReader reader, ExtFieldTableInfo tableInfo)
        {
            var row = CreateNew();
            if (reader[tableInfo.ExtFieldId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Search in the database according to the query provided - without the use of indices.
        /// </summary>
        /// <param name="query">the query that you want to execute</param>
        /// <returns>a slightly filled ExtFieldRow</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ExtFieldRow> GetFromCustomSearchAsync(
            ExtFieldRow.CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            // Loads with no row handler; the result is whatever single row the query's restriction
            // and order produce.
            return await query.ToExtFieldRowAsync(cancellationToken);
        }

        /// <summary>
        /// Get ExtField from the index on ExtFieldId
        /// </summary>
        /// <returns>a ExtFieldRow</returns>
        public static async Task<ExtFieldRow> GetFromIdxExtFieldIdAsync(
            int extFieldId,
            CancellationToken cancellationToken = default)
        {
            // Builds the key index and loads through it.
            IdxExtFieldId idx = new IdxExtFieldId(extFieldId);
            return await idx.ToExtFieldRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public ExtFieldTableInfo ExtFieldTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Names are matched after lowercasing and removing underscores, so "Ext_Field_Id",
        /// "EXTFIELDID" and "id" all reach ExtFieldId. Unknown names throw ArgumentException.
        /// </summary>
        public override object this [ string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extfieldid":
                        return this.ExtFieldId;
                    case "exttable":
                        return this.ExtTable;
                    case "seqorder":
                        return this.SeqOrder;
                    case "name":
                        return this.Name;
                    case "target":
                        return this.Target;
                    case "flags":
                        return this.Flags;
                    case "datatype":
                        return this.Datatype;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are unboxed with direct casts, so a boxed long given for "seqorder"
                // throws InvalidCastException, and null given for an int column throws as well.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "extfieldid":
                        // The key can only change through loading, SetPrimaryKey, an index's
                        // UpdateRow or SetRowAsNew, never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "exttable":
                        this.ExtTable = (int)value;
                        break;                    
                    case "seqorder":
                        this.SeqOrder = (int)value;
                        break;                    
                    case "name":
                        this.Name = (string)value;
                        break;                    
                    case "target":
                        this.Target = (string)value;
                        break;                    
                    case "flags":
                        this.Flags = (int)value;
                        break;                    
                    case "datatype":
                        this.Datatype = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and cast rules as the indexer setter; this is the entry the
        /// base class uses to set values by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "extfieldid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "exttable":
                    this.ExtTable = (int)value;
                    break;                
                case "seqorder":
                    this.SeqOrder = (int)value;
                    break;                
                case "name":
                    this.Name = (string)value;
                    break;                
                case "target":
                    this.Target = (string)value;
                    break;                
                case "flags":
                    this.Flags = (int)value;
                    break;                
                case "datatype":
                    this.Datatype = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
            CancellationToken cancellationToken = default)
        {
            // Default values come entirely from RowDefaulter for the given strategy; this class
            // adds none of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds the text from the flags and raw fields. For example, a created row whose name is
        /// set to "Color", with no target, gives "ExtField [New] [Dirty] (0) Color, "; an empty
        /// name or target is left out.
        /// </summary>
        public override string ToString()
        {
            string resultString = "ExtField ";

            if (this.IsNew)
            {
                resultString += "[New] ";
            }

            if (this.IsDirty)
            {
                resultString += "[Dirty] ";
            }

            resultString += "(" + this.ExtFieldId + ") ";

            if (_currentName != string.Empty)
            {
                resultString += _currentName + ", ";
            }

            if (_currentTarget != string.Empty)
            {
                resultString += _currentTarget + ", ";
            }

            return resultString;
        }

        /// <summary>
        /// Returns a persisted value only for fields of this table. Without the read right it
        /// returns 0 or an empty string instead of the value, and for a field of another table it
        /// returns null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row requires field.Parent == TableInfo, which is a stricter test than the
            // IsSameTable check accepted for a new row.
            if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                // The key is matched as "id" here because the switch runs on the column's field
                // name, not the property name ExtFieldId.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ExtFieldId).CanDo(EFieldRight.Read) ? _persistedExtFieldId : default(int);

                    case "exttable":
                        return _sentries.FieldRight(_tableInfo.ExtTable).CanDo(EFieldRight.Read) ? _persistedExtTable : default(int);

                    case "seqorder":
                        return _sentries.FieldRight(_tableInfo.SeqOrder).CanDo(EFieldRight.Read) ? _persistedSeqOrder : default(int);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;

                    case "target":
                        return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read) ? _persistedTarget : string.Empty;

                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : default(int);

                    case "datatype":
                        return _sentries.FieldRight(_tableInfo.Datatype).CanDo(EFieldRight.Read) ? _persistedDatatype : default(int);

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the same table test and read-right checks as GetPersistedFieldValue. Unlike that
        /// method, it returns false for unknown names instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ExtFieldId).CanDo(EFieldRight.Read);                        

                    case "exttable":
                        return _sentries.FieldRight(_tableInfo.ExtTable).CanDo(EFieldRight.Read);
                       
                    case "seqorder":
                        return _sentries.FieldRight(_tableInfo.SeqOrder).CanDo(EFieldRight.Read);
                        
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                        
                    case "target":
                        return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read);
                        
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                        
                    case "datatype":
                        return _sentries.FieldRight(_tableInfo.Datatype).CanDo(EFieldRight.Read);                    

                    default:
                        return false;
                }
            }

            return false;
        }

        #region Properties
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The UPDATE or DELETE key comes from the current id; Convert.ToInt32 on an int
                // returns it unchanged.
                return S.Parameter(Convert.ToInt32(_currentExtFieldId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.ExtFieldId;
            }
        }

        /// <summary>
        /// Depends only on the persisted key being 0; it turns false once OnLoad or a successful
        /// insert or update stores a non-zero key.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return this._persistedExtFieldId == 0;
            }
        }

        /// <summary>
        /// Persisted 0 makes IsNew true, and current -1 then differs from it, so IsDirty is true
        /// even when no other column changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedExtFieldId = 0;
            _currentExtFieldId = -1;
        }

        /// <summary>
        /// Strings are compared by value with !=, so assigning an equal string with a new reference
        /// does not make the row dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentExtFieldId != _persistedExtFieldId
                     || _currentExtTable != _persistedExtTable
                     || _currentSeqOrder != _persistedSeqOrder
                     || _currentName != _persistedName
                     || _currentTarget != _persistedTarget
                     || _currentFlags != _persistedFlags
                     || _currentDatatype != _persistedDatatype);
            }
        }
        #endregion

        #region Fields
        /// <summary>
        /// The column contains pairs of ExtField name and value.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            // A new row sends all seven current values, key included. An existing row sends only
            // changed columns and never the key. For example, on a loaded row with id 7 whose
            // Flags went from 0 to 4, the list holds just Flags=4; if nothing changed, the list is
            // empty.
            get
            {
                ArgumentParameterCollection list = new ArgumentParameterCollection();

                if (this.IsNew)
                {
                    list[_tableInfo.ExtFieldId] = S.Parameter(this._currentExtFieldId);
                    list[_tableInfo.ExtTable] = S.Parameter(this._currentExtTable);
                    list[_tableInfo.SeqOrder] = S.Parameter(this._currentSeqOrder);
                    list[_tableInfo.Name] = S.Parameter(this._currentName);
                    list[_tableInfo.Target] = S.Parameter(this._currentTarget);
                    list[_tableInfo.Flags] = S.Parameter(this._currentFlags);
                    list[_tableInfo.Datatype] = S.Parameter(this._currentDatatype);
                }
                else
                {
                    // An UPDATE is keyed by the loaded id, so a current key that no longer matches
                    // it is refused instead of updating a different row.
                    if (this._currentExtFieldId != this._persistedExtFieldId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ExtField.ExtFieldId) should be the same for an SQL UPDATE command!", true);
                    }


                    if (this._currentExtTable != this._persistedExtTable)
                    {
                        list[_tableInfo.ExtTable] = S.Parameter(this._currentExtTable);
                    }

                    if (this._currentSeqOrder != this._persistedSeqOrder)
                    {
                        list[_tableInfo.SeqOrder] = S.Parameter(this._currentSeqOrder);
                    }

                    if (this._currentName != this._persistedName)
                    {
                        list[_tableInfo.Name] = S.Parameter(this._currentName);
                    }

                    if (this._currentTarget != this._persistedTarget)
                    {
                        list[_tableInfo.Target] = S.Parameter(this._currentTarget);
                    }

                    if (this._currentFlags != this._persistedFlags)
                    {
                        list[_tableInfo.Flags] = S.Parameter(this._currentFlags);
                    }

                    if (this._currentDatatype != this._persistedDatatype)
                    {
                        list[_tableInfo.Datatype] = S.Parameter(this._currentDatatype);
                    }
                }

                return list;
            }
        }

        #region Access level of each field
        /// <summary>
        /// Has no setter; the key changes only through loading, SetPrimaryKey, an index's UpdateRow
        /// or SetRowAsNew.
        /// </summary>
        public virtual int ExtFieldId
        {
            get
            {
                return this._currentExtFieldId;
            }
        }

        public virtual int ExtTable
        {
            get
            {
                return this._currentExtTable;
            }
            // The setter only stores the value. Dirtiness comes from comparing against the
            // persisted value, so setting a column back to its loaded value makes that column
            // clean again.
            set
            {
                if (this._currentExtTable != value)
                {
                    this._currentExtTable = value;
                }
            }
        }

        public virtual int SeqOrder
        {
            get
            {
                return this._currentSeqOrder;
            }
            set
            {
                if (this._currentSeqOrder != value)
                {
                    this._currentSeqOrder = value;
                }
            }
        }

        public virtual string Name
        {
            get
            {
                return this._currentName;
            }
            set
            {
                if (this._currentName != value)
                {
                    this._currentName = value;
                }
            }
        }

        public virtual string Target
        {
            get
            {
                return this._currentTarget;
            }
            set
            {
                if (this._currentTarget != value)
                {
                    this._currentTarget = value;
                }
            }
        }

        public virtual int Flags
        {
            get
            {
                return this._currentFlags;
            }
            set
            {
                if (this._currentFlags != value)
                {
                    this._currentFlags = value;
                }
            }
        }

        public virtual int Datatype
        {
            get
            {
                return this._currentDatatype;
            }
            set
            {
                if (this._currentDatatype != value)
                {
                    this._currentDatatype = value;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Discards all edits by copying every persisted value back into its current field, the key
        /// included.
        /// </summary>
        protected override void Reset()
        {
            this._currentExtFieldId = this._persistedExtFieldId;
            this._currentExtTable = this._persistedExtTable;
            this._currentSeqOrder = this._persistedSeqOrder;
            this._currentName = this._persistedName;
            this._currentTarget = this._persistedTarget;
            this._currentFlags = this._persistedFlags;
            this._currentDatatype = this._persistedDatatype;
        }

        /// <summary>
        /// Adopts the table info the reader was queried with, then reads each column with a direct
        /// cast, which assumes every column comes back as an int or a string.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {            
            this._tableInfo = (ExtFieldTableInfo)tableInfo;
            this._persistedExtFieldId = (int)reader[this._tableInfo.ExtFieldId];
            this._persistedExtTable = (int)reader[this._tableInfo.ExtTable];
            this._persistedSeqOrder = (int)reader[this._tableInfo.SeqOrder];
            this._persistedName = (string)reader[this._tableInfo.Name];
            this._persistedTarget = (string)reader[this._tableInfo.Target];
            this._persistedFlags = (int)reader[this._tableInfo.Flags];
            this._persistedDatatype = (int)reader[this._tableInfo.Datatype];

            // Copying persisted into current here is what makes a freshly loaded row report
            // IsDirty as false.
            this.Reset();
        }
        /// <summary>
        /// Sets only the current key. The persisted key follows in OnSavedAsync after a successful
        /// insert, so IsNew stays true until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentExtFieldId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step; all ExtField columns reach the batch through
            // InnerFieldValuePairs.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update makes persisted equal current, which clears IsDirty
        /// and, with a non-zero key, IsNew. After a failure or any other SQL type, both copies are
        /// kept, so the same changes remain pending. The base handler runs last in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded) 
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) 
                {
                    this._persistedExtFieldId = this._currentExtFieldId;
                    this._persistedExtTable = this._currentExtTable;
                    this._persistedSeqOrder = this._currentSeqOrder;
                    this._persistedName = this._currentName;
                    this._persistedTarget = this._currentTarget;
                    this._persistedFlags = this._currentFlags;
                    this._persistedDatatype = this._currentDatatype;

                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current value, the key included, is passed by reference, so the validator can
        /// replace it before the values are used for saving.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {                
            rowValidator.ValidateField(ref this._currentExtFieldId, _tableInfo.ExtFieldId);
            rowValidator.ValidateField(ref this._currentExtTable, _tableInfo.ExtTable);
            rowValidator.ValidateField(ref this._currentSeqOrder, _tableInfo.SeqOrder);
            rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref this._currentTarget, _tableInfo.Target);
            rowValidator.ValidateField(ref this._currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref this._currentDatatype, _tableInfo.Datatype);
        }
    }
}
