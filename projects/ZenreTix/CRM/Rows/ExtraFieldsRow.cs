/*
 * Maps one row of the ExtraFields table onto an object that keeps every column twice: a persisted
 * copy holding the values last read by OnLoad or committed by OnSavedAsync, and a current copy
 * that callers edit. IsDirty compares the two copies, and InnerFieldValuePairs turns them into
 * insert or update parameters. OnSavedAsync copies current into persisted after a successful
 * insert or update, while OnLoad and Reset copy the other way. Rows are obtained through nested
 * index classes, where IdxExtraFieldsId searches by key and CustomSearch by a restriction and
 * ordering the caller builds; each one creates the row through ClassFactory, passing itself, and
 * then loads it. A name-keyed indexer gives untyped access, and field read rights decide which
 * persisted values are reported to the base class.
 */
using System;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Instrumentation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// <c>ExtraFieldsRow</c> is a business logic class that can insert, update, select,
    /// and delete records using the ExtraFields table.
    /// </summary>
    /// <remarks>
    /// <para>
    /// An instance of this class supports two-way data access (both read and write) to the
    /// underlying ExtraFields table.
    /// </para>
    /// <note type="inheritinfo">
    /// Downstream classes can read and write the inherited protected members.
    /// </note>
    /// <para>
    /// To create an instance of <c>ExtraFieldsRow</c>, you use a factory method,
    /// e.g., <c>GetFromCustomSearch</c> or <c>GetFromIdxExtraFieldsIdAsync</c>.
    /// <seealso cref="ZenreTix.CRM.Rows.ExtraFieldsRow"/>
    /// </para>
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public partial class ExtraFieldsRow : TableRowBase
    {
        /// <summary>
        /// Table metadata behind every column lookup in this row. The constructor takes it from the
        /// index or from TablesInfo, and OnLoad replaces it with the table info it is given, so
        /// column references follow whichever table info actually loaded the row.
        /// </summary>
        private ZenreTix.CRM.Data.ExtraFieldsTableInfo _tableInfo;
        
        #region Private variables
        
        // Backup
        protected int _persistedExtraFieldsId;
        /// <summary>
        /// With the key field above, these persisted fields hold the values from the last OnLoad or
        /// successful save. IsDirty and the update branch of InnerFieldValuePairs compare against
        /// them. A persisted key of 0, the default before any load, is what makes IsNew true.
        /// </summary>
        protected short _persistedDomain;
        protected int _persistedExtraTable;
        protected int _persistedTargetExtraTable;
        protected string _persistedFieldName = string.Empty;
        protected string _persistedName = string.Empty;
        protected string _persistedDefaultValue = string.Empty;
        protected short _persistedType;
        protected int _persistedFlags;
        protected string _persistedParams = string.Empty;
        protected int _persistedOrderPos;
        protected string _persistedDescription = string.Empty;
        
        // Current
        protected int _currentExtraFieldsId;
        /// <summary>
        /// With the key field above, the current fields hold the values callers see and edit.
        /// Insert and update parameters are built from them, and Validate may rewrite them through
        /// its ref arguments.
        /// </summary>
        protected short _currentDomain;
        protected int _currentExtraTable;
        protected int _currentTargetExtraTable;
        protected string _currentFieldName = string.Empty;
        protected string _currentName = string.Empty;
        protected string _currentDefaultValue = string.Empty;
        protected short _currentType;
        protected int _currentFlags;
        protected string _currentParams = string.Empty;
        protected int _currentOrderPos;
        protected string _currentDescription = string.Empty;

        #endregion

        /// <summary>
        /// The index is the query that will load this row; its TableInfo is reused so column
        /// references match the query. With a null index the row falls back to the shared
        /// ExtraFields table info from TablesInfo.
        /// </summary>
        protected internal ExtraFieldsRow(ExtraFieldsRowIdxBase idx) : base(idx)
        {
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetExtraFieldsTableInfo();
            }
        }

        /// <summary>
        /// Goes through ClassFactory rather than calling the constructor directly, so the factory
        /// decides which concrete type is built; the result is cast to ExtraFieldsRow.
        /// </summary>
        public static ExtraFieldsRow CreateNew()
        {
            return (ExtraFieldsRow)ClassFactory.Create(typeof(ExtraFieldsRow));
        }

        #region GetValue/SetValue

        /// <summary>
        /// Untyped access by column name. Matching ignores case and underscores, and "id" is an
        /// alias for the primary key. The getter reads the current values through the typed
        /// properties, not the persisted ones.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalises the name before matching, so "Extra_Fields_Id" and "EXTRAFIELDSID"
                // both become "extrafieldsid", and "Target_Extra_Table" becomes
                // "targetextratable".
                switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "id":
                    case "extrafieldsid": return ExtraFieldsId;            
                    case "domain": return Domain;            
                    case "extratable": return ExtraTable;            
                    case "targetextratable": return TargetExtraTable;            
                    case "fieldname": return FieldName;            
                    case "name": return Name;            
                    case "defaultvalue": return DefaultValue;            
                    case "type": return Type;            
                    case "flags": return Flags;            
                    case "params": return Params;            
                    case "orderpos": return OrderPos;            
                    case "description": return Description;            
                    // A name that matches none of the columns after normalisation, for example
                    // "Status", ends here with an ArgumentException.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "id":
                    // The key cannot be set by name; it changes only through SetPrimaryKey or an
                    // index's UpdateRow, which write _currentExtraFieldsId directly.
                    case "extrafieldsid": throw new SoException( "It is not possible assign a value to the primary key.", true );            
                    // Each cast unboxes to the exact column type, so a boxed int passed for the
                    // short Domain or Type column throws InvalidCastException. Callers must box a
                    // short, for example (object)(short)3, not (object)3.
                    case "domain": Domain = (short)value; break;
                    case "extratable": ExtraTable = (int)value; break;
                    case "targetextratable": TargetExtraTable = (int)value; break;
                    case "fieldname": FieldName = (string)value; break;
                    case "name": Name = (string)value; break;
                    case "defaultvalue": DefaultValue = (string)value; break;
                    case "type": Type = (short)value; break;
                    case "flags": Flags = (int)value; break;
                    case "params": Params = (string)value; break;
                    case "orderpos": OrderPos = (int)value; break;
                    case "description": Description = (string)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation and casts as the indexer setter, including the refusal
        /// to assign the key, so both entry points accept exactly the same names and value types.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", String.Empty))
            {          
                case "id":
                case "extrafieldsid": throw new SoException( "It is not possible assign a value to the primary key.", true );            
                case "domain": Domain = (short)value; break;
                case "extratable": ExtraTable = (int)value; break;
                case "targetextratable": TargetExtraTable = (int)value; break;
                case "fieldname": FieldName = (string)value; break;
                case "name": Name = (string)value; break;
                case "defaultvalue": DefaultValue = (string)value; break;
                case "type": Type = (short)value; break;
                case "flags": Flags = (int)value; break;
                case "params": Params = (string)value; break;
                case "orderpos": OrderPos = (int)value; break;
                case "description": Description = (string)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Reports the stored value of one column for the base class. It returns null when the
        /// field belongs to another table, and the type's default value (0 or an empty string) when
        /// the caller lacks read rights.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {            
            // A loaded row accepts only fields whose Parent is this exact table info object. A new
            // row accepts any table info that IsSameTable matches, presumably because a new row
            // has not yet been bound to the table info a query would use.
            if ( (field.Parent == this.TableInfo && !this.IsNew) ||
                 (field.Parent.IsSameTable(this.TableInfo) && this.IsNew) )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    // The read right is checked per column through _sentries. For example, without
                    // read rights on Domain this returns (short)0 even when _persistedDomain is 5,
                    // so callers cannot tell a real zero from a hidden value;
                    // IsPersistedFieldValueKnown answers that question.
                    case "id": return _sentries.FieldRight(_tableInfo.ExtraFieldsId).CanDo(EFieldRight.Read) ? _persistedExtraFieldsId : default( int );
                    case "domain": return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read) ? _persistedDomain : default( short );
                    case "extratable": return _sentries.FieldRight(_tableInfo.ExtraTable).CanDo(EFieldRight.Read) ? _persistedExtraTable : default( int );
                    case "targetextratable": return _sentries.FieldRight(_tableInfo.TargetExtraTable).CanDo(EFieldRight.Read) ? _persistedTargetExtraTable : default( int );
                    case "fieldname": return _sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read) ? _persistedFieldName : string.Empty;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "defaultvalue": return _sentries.FieldRight(_tableInfo.DefaultValue).CanDo(EFieldRight.Read) ? _persistedDefaultValue : string.Empty;
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default( short );
                    case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : default( int );
                    case "params": return _sentries.FieldRight(_tableInfo.Params).CanDo(EFieldRight.Read) ? _persistedParams : string.Empty;
                    case "orderpos": return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read) ? _persistedOrderPos : default( int );
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Fields of other tables get null rather than a default value, which separates
                // "not this row's column" from "hidden or zero value".
                return null;
            }
        }

        /// <summary>
        /// Companion to GetPersistedFieldValue: true only when the field belongs to this row under
        /// the same table test and the caller has read rights on that column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ( (field.Parent == this.TableInfo && !this.IsNew) ||
                 (field.Parent.IsSameTable(this.TableInfo) && this.IsNew) )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.ExtraFieldsId).CanDo(EFieldRight.Read);            
                    case "domain": return _sentries.FieldRight(_tableInfo.Domain).CanDo(EFieldRight.Read);            
                    case "extratable": return _sentries.FieldRight(_tableInfo.ExtraTable).CanDo(EFieldRight.Read);            
                    case "targetextratable": return _sentries.FieldRight(_tableInfo.TargetExtraTable).CanDo(EFieldRight.Read);            
                    case "fieldname": return _sentries.FieldRight(_tableInfo.FieldName).CanDo(EFieldRight.Read);            
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);            
                    case "defaultvalue": return _sentries.FieldRight(_tableInfo.DefaultValue).CanDo(EFieldRight.Read);            
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);            
                    case "flags": return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);            
                    case "params": return _sentries.FieldRight(_tableInfo.Params).CanDo(EFieldRight.Read);            
                    case "orderpos": return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read);            
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);            
                }
            }
            // Reached for fields of other tables and also for names that no case matches, so
            // unknown names give false here instead of the ArgumentException that
            // GetPersistedFieldValue throws.
            return false;
        }

        #endregion
        #region Load row

        /// <summary>
        /// Builds a row from the current reader position. When the key column is null, for example
        /// from an outer join with no match, the row is returned unloaded and therefore reports
        /// IsNew with default values.
        /// </summary>
        public static ExtraFieldsRow GetFromReader(SoDataReader reader, ExtraFieldsTableInfo tableInfo)
        {
            ExtraFieldsRow row = CreateNew();
            // Loading is skipped for a null key, so OnLoad's casts never run on a reader position
            // without a row.
            if(reader[tableInfo.ExtraFieldsId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Delegates to the search object; the CreateSyncVersion attribute also produces a blocking
        /// GetFromCustomSearch with the same behaviour.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ExtraFieldsRow> GetFromCustomSearchAsync(ExtraFieldsRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToExtraFieldsRowAsync(cancellationToken);
        }

        /// <summary>
        /// Builds a key index for the given id and loads through it; the resulting row is created
        /// with that index, so it uses the index's table info.
        /// </summary>
        public static async Task<ExtraFieldsRow> GetFromIdxExtraFieldsIdAsync(int extraFieldsId, System.Threading.CancellationToken cancellationToken = default)
        {
            ExtraFieldsRow.IdxExtraFieldsId query = new ExtraFieldsRow.IdxExtraFieldsId(extraFieldsId);
            return await query.ToExtraFieldsRowAsync(cancellationToken);
        }

        #endregion
        #region TableInfo related

        /// <summary>
        /// Same object as ExtraFieldsTableInfo below, exposed under the base TableInfo type for the
        /// base class.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public ExtraFieldsTableInfo ExtraFieldsTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Defaulting logic lives in RowDefaulter; this row passes itself with the chosen strategy
        /// and does no column work here.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion
        #region ToString

        /// <summary>
        /// Debug text built from the current values. For example, a new, edited row with id 0,
        /// FieldName "Age" and an empty Name gives "ExtraFields [New] [Dirty] (0) Age, ". Numeric
        /// columns other than the key are not included, and a trailing ", " is kept.
        /// </summary>
        public override string ToString()
        {
            String acc = "ExtraFields ";
            
            if(IsNew)
            {
                acc += "[New] ";
            }

            if(IsDirty)
            {
                acc += "[Dirty] ";
            }

            acc += "(" + ExtraFieldsId.ToString() + ") ";
            
            // Empty string columns are skipped entirely, so an empty column does not leave a blank
            // ", " entry.
            if(_currentFieldName != String.Empty)
            {
                acc += _currentFieldName + ", ";
            }
            
            if(_currentName != String.Empty)
            {
                acc += _currentName + ", ";
            }
            
            if(_currentDefaultValue != String.Empty)
            {
                acc += _currentDefaultValue + ", ";
            }

                
            if(_currentParams != String.Empty)
            {
                acc += _currentParams + ", ";
            }
            
            if(_currentDescription != String.Empty)
            {
                acc += _currentDescription + ", ";
            }
            
            return acc;
        }

        #endregion
        #region State handling
        
        /// <summary>
        /// Built from the current key, not the persisted one, so it reflects a key written by
        /// SetPrimaryKey or an index's UpdateRow before the row is saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter( Convert.ToInt32( _currentExtraFieldsId ) ); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ExtraFieldsId; }
        }

        /// <summary>
        /// Newness depends only on the persisted key: 0 means the row never came from the database
        /// or was reset by SetRowAsNew. A successful insert makes it false once OnSavedAsync copies
        /// the assigned key across.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return ( _persistedExtraFieldsId == 0 );            
            }
        }
        
        /// <summary>
        /// Forces insert behaviour on the next save. A persisted key of 0 makes IsNew true, and a
        /// current key of -1 differs from it, so IsDirty also becomes true even if no other column
        /// changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedExtraFieldsId = 0;            
            _currentExtraFieldsId = -1;            
        }
        
        /// <summary>
        /// Compares every current column with its persisted twin, so a value changed and then
        /// changed back counts as clean. After OnLoad or a successful insert or update, all pairs
        /// are equal and the result is false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (   
                        _currentExtraFieldsId != _persistedExtraFieldsId ||
                        _currentDomain != _persistedDomain ||
                        _currentExtraTable != _persistedExtraTable ||
                        _currentTargetExtraTable != _persistedTargetExtraTable ||
                        _currentFieldName != _persistedFieldName ||
                        _currentName != _persistedName ||
                        _currentDefaultValue != _persistedDefaultValue ||
                        _currentType != _persistedType ||
                        _currentFlags != _persistedFlags ||
                        _currentParams != _persistedParams ||
                        _currentOrderPos != _persistedOrderPos ||
                        _currentDescription != _persistedDescription
                
                    );
            }
        }
        
        /// <summary>
        /// Produces the column-to-parameter pairs for the next SQL command. A new row sends every
        /// column, and an existing row sends only the columns that differ from their persisted
        /// values.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection  result = new ArgumentParameterCollection ();
                
                if( IsNew )
                {
                    // The insert branch sends all twelve columns, including the current key,
                    // whatever value SetPrimaryKey or an index has placed there. Domain and Type
                    // are the only columns built with the extra true argument, in both branches.
                    result[ _tableInfo.ExtraFieldsId ] = S.Parameter( _currentExtraFieldsId );                    
                    result[ _tableInfo.Domain ] = S.Parameter( _currentDomain, true );                    
                    result[ _tableInfo.ExtraTable ] = S.Parameter( _currentExtraTable );                    
                    result[ _tableInfo.TargetExtraTable ] = S.Parameter( _currentTargetExtraTable );                    
                    result[ _tableInfo.FieldName ] = S.Parameter( _currentFieldName );                    
                    result[ _tableInfo.Name ] = S.Parameter( _currentName );                    
                    result[ _tableInfo.DefaultValue ] = S.Parameter( _currentDefaultValue );                    
                    result[ _tableInfo.Type ] = S.Parameter( _currentType, true );                    
                    result[ _tableInfo.Flags ] = S.Parameter( _currentFlags );                    
                    result[ _tableInfo.Params ] = S.Parameter( _currentParams );                    
                    result[ _tableInfo.OrderPos ] = S.Parameter( _currentOrderPos );                    
                    result[ _tableInfo.Description ] = S.Parameter( _currentDescription );                    
                }
                else
                {
                    // An update is addressed by the persisted key, so a current key that differs
                    // from it cannot be sent. The row must be reset or reloaded instead of saved.
                    if(_currentExtraFieldsId != _persistedExtraFieldsId)
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ExtraFields.ExtraFieldsId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    // Only changed columns are added. For example, if just Name went from "A" to
                    // "B", the collection holds a single Name pair; if nothing changed, it is
                    // empty.
                    if(_currentDomain != _persistedDomain)
                    {
                        result[ _tableInfo.Domain ] = S.Parameter( _currentDomain, true );                    
                    }
                    
                    if(_currentExtraTable != _persistedExtraTable)
                    {
                        result[ _tableInfo.ExtraTable ] = S.Parameter( _currentExtraTable );                    
                    }
                    
                    if(_currentTargetExtraTable != _persistedTargetExtraTable)
                    {
                        result[ _tableInfo.TargetExtraTable ] = S.Parameter( _currentTargetExtraTable );                    
                    }
                    
                    if(_currentFieldName != _persistedFieldName)
                    {
                        result[ _tableInfo.FieldName ] = S.Parameter( _currentFieldName );                    
                    }
                    
                    if(_currentName != _persistedName)
                    {
                        result[ _tableInfo.Name ] = S.Parameter( _currentName );                    
                    }
                    
                    if(_currentDefaultValue != _persistedDefaultValue)
                    {
                        result[ _tableInfo.DefaultValue ] = S.Parameter( _currentDefaultValue );                    
                    }
                    
                    if(_currentType != _persistedType)
                    {
                        result[ _tableInfo.Type ] = S.Parameter( _currentType, true );                    
                    }
                    
                    if(_currentFlags != _persistedFlags)
                    {
                        result[ _tableInfo.Flags ] = S.Parameter( _currentFlags );                    
                    }
                    
                    if(_currentParams != _persistedParams)
                    {
                        result[ _tableInfo.Params ] = S.Parameter( _currentParams );                    
                    }
                    
                    if(_currentOrderPos != _persistedOrderPos)
                    {
                        result[ _tableInfo.OrderPos ] = S.Parameter( _currentOrderPos );                    
                    }
                    
                    if(_currentDescription != _persistedDescription)
                    {
                        result[ _tableInfo.Description ] = S.Parameter( _currentDescription );                    
                    }                    
                }
                
                return result;
            }
        }

        #endregion
        #region Column Accessors

        /// <summary>
        /// Read-only through the property; the key reaches the current field only through OnLoad,
        /// Reset, SetPrimaryKey or an index's UpdateRow.
        /// </summary>
        public virtual int ExtraFieldsId
        {
            get
            {
                return _currentExtraFieldsId; 
            }
        }
        
        public virtual short Domain
        {
            get
            {
                return _currentDomain; 
            }            
            // The inequality check only avoids a redundant write. Setting a column marks nothing
            // by itself, because dirtiness is always worked out by comparing with the persisted
            // value in IsDirty.
            set
            {
                if(_currentDomain != value)
                {
                    _currentDomain = value;
                }
            }            
        }
        
        public virtual int ExtraTable
        {
            get
            {
                return _currentExtraTable; 
            }            
            set
            {
                if(_currentExtraTable != value)
                {
                    _currentExtraTable = value;
                }
            }            
        }
        
        public virtual int TargetExtraTable
        {
            get
            {
                return _currentTargetExtraTable; 
            }            
            set
            {
                if(_currentTargetExtraTable != value)
                {
                    _currentTargetExtraTable = value;
                }
            }            
        }
        
        public virtual string FieldName
        {
            get
            {
                return _currentFieldName; 
            }            
            set
            {
                if(_currentFieldName != value)
                {
                    _currentFieldName = value;
                }
            }            
        }
        
        public virtual string Name
        {
            get
            {
                return _currentName; 
            }            
            set
            {
                if(_currentName != value)
                {
                    _currentName = value;
                }
            }            
        }
        
        public virtual string DefaultValue
        {
            get
            {
                return _currentDefaultValue; 
            }            
            set
            {
                if(_currentDefaultValue != value)
                {
                    _currentDefaultValue = value;
                }
            }            
        }
        
        public virtual short Type
        {
            get
            {
                return _currentType; 
            }            
            set
            {
                if(_currentType != value)
                {
                    _currentType = value;
                }
            }            
        }
        
        public virtual int Flags
        {
            get
            {
                return _currentFlags; 
            }            
            set
            {
                if(_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }            
        }
        
        public virtual string Params
        {
            get
            {
                return _currentParams; 
            }            
            set
            {
                if(_currentParams != value)
                {
                    _currentParams = value;
                }
            }            
        }
        
        public virtual int OrderPos
        {
            get
            {
                return _currentOrderPos; 
            }            
            set
            {
                if(_currentOrderPos != value)
                {
                    _currentOrderPos = value;
                }
            }            
        }
        
        public virtual string Description
        {
            get
            {
                return _currentDescription; 
            }            
            set
            {
                if(_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }            
        }

        #endregion

        
        /// <summary>
        /// Discards edits by copying every persisted value back into the current fields, key
        /// included, after which IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentExtraFieldsId = _persistedExtraFieldsId;
            _currentDomain = _persistedDomain;
            _currentExtraTable = _persistedExtraTable;
            _currentTargetExtraTable = _persistedTargetExtraTable;
            _currentFieldName = _persistedFieldName;
            _currentName = _persistedName;
            _currentDefaultValue = _persistedDefaultValue;
            _currentType = _persistedType;
            _currentFlags = _persistedFlags;
            _currentParams = _persistedParams;
            _currentOrderPos = _persistedOrderPos;
            _currentDescription = _persistedDescription;
        }
                
        /// <summary>
        /// Reads every column into the persisted fields. It adopts the reader's table info first,
        /// so the column lookups that follow use the same table info the query selected with.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ExtraFieldsTableInfo)tableInfo;
            
            // Each cast unboxes to the exact column type, so the reader must supply int, short and
            // string values matching these declarations.
            _persistedExtraFieldsId = (int)reader[_tableInfo.ExtraFieldsId];
            _persistedDomain = (short)reader[_tableInfo.Domain];
            _persistedExtraTable = (int)reader[_tableInfo.ExtraTable];
            _persistedTargetExtraTable = (int)reader[_tableInfo.TargetExtraTable];
            _persistedFieldName = (string)reader[_tableInfo.FieldName];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDefaultValue = (string)reader[_tableInfo.DefaultValue];
            _persistedType = (short)reader[_tableInfo.Type];
            _persistedFlags = (int)reader[_tableInfo.Flags];
            _persistedParams = (string)reader[_tableInfo.Params];
            _persistedOrderPos = (int)reader[_tableInfo.OrderPos];
            _persistedDescription = (string)reader[_tableInfo.Description];
            
            // Copying persisted values into current last means a freshly loaded row starts clean
            // and not new, unless the key read was 0.
            this.Reset();
        }

        /// <summary>
        /// Writes only the current key. The persisted key stays as it was until OnSavedAsync, so a
        /// new row still counts as new until its save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentExtraFieldsId = primaryKey;
        }

        /// <summary>
        /// Adds no work of its own and passes the batch straight to the base implementation.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Nothing special here
            await base.OnSaveAsync(batchSave);                
        }
        
        /// <summary>
        /// After a successful insert or update, the saved values become the new persisted baseline,
        /// so IsDirty turns false and a newly assigned key turns IsNew false. A failed save leaves
        /// both copies alone, so the same changes can be retried.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Other SQL types, for example a delete, leave the persisted values as they were.
                if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedExtraFieldsId = _currentExtraFieldsId;                

                    _persistedDomain = _currentDomain;                

                    _persistedExtraTable = _currentExtraTable;                

                    _persistedTargetExtraTable = _currentTargetExtraTable;                

                    _persistedFieldName = _currentFieldName;                

                    _persistedName = _currentName;                

                    _persistedDefaultValue = _currentDefaultValue;                

                    _persistedType = _currentType;                

                    _persistedFlags = _currentFlags;                

                    _persistedParams = _currentParams;                

                    _persistedOrderPos = _currentOrderPos;                

                    _persistedDescription = _currentDescription;                
                }
            }
            
            // Resume standard processing.
            await base.OnSavedAsync(bSucceeded);
        }
        #region Validate

        /// <summary>
        /// Hands each current column to the validator by ref, together with its field metadata, so
        /// the validator can replace a value in place before it is saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentExtraFieldsId, _tableInfo.ExtraFieldsId);
            rowValidator.ValidateField(ref _currentDomain, _tableInfo.Domain);
            rowValidator.ValidateField(ref _currentExtraTable, _tableInfo.ExtraTable);
            rowValidator.ValidateField(ref _currentTargetExtraTable, _tableInfo.TargetExtraTable);
            rowValidator.ValidateField(ref _currentFieldName, _tableInfo.FieldName);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDefaultValue, _tableInfo.DefaultValue);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentParams, _tableInfo.Params);
            rowValidator.ValidateField(ref _currentOrderPos, _tableInfo.OrderPos);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }
        #endregion

        #region IdxBase

        [ExcludeFromCodeCoverage]
        public abstract partial class ExtraFieldsRowIdxBase : IdxBase<ZenreTix.CRM.Data.ExtraFieldsTableInfo>
        {
            /// <summary>
            /// Lets an index stand where a row or a row collection is expected. The conversion runs
            /// the blocking ToExtraFieldsRow or ToExtraFieldsRows produced by the CreateSyncVersion
            /// attribute, so it performs a database load.
            /// </summary>
            public static implicit operator ExtraFieldsRow(ExtraFieldsRowIdxBase pThis)
            {
                return pThis.ToExtraFieldsRow();
            }

            public static implicit operator ExtraFieldsRows(ExtraFieldsRowIdxBase pThis)
            {
                return pThis.ToExtraFieldsRows();
            }

            /// <summary>
            /// Every index is bound to the shared ExtraFields table info from TablesInfo, and rows
            /// built from the index reuse it through the row constructor.
            /// </summary>
            protected ExtraFieldsRowIdxBase() : base (TablesInfo.GetExtraFieldsTableInfo())
            {
            }

            /// <summary>
            /// <note type="obsolete">
            /// Use the inherited TableInfo property instead.
            /// </note>
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ExtraFieldsTableInfo ExtraFieldsTableInfo
            {
                get { return this.TableInfo; }
            }

            #region To row classes
        
            /// <summary>
            /// Convenience overload that loads without a row load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraFieldsRow> ToExtraFieldsRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToExtraFieldsRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraFieldsRow> ToExtraFieldsRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes this index as the constructor argument, so the row takes the index's
                // table info before RowLoadAsync runs the index's query.
                ExtraFieldsRow result = (ExtraFieldsRow)ClassFactory.Create(typeof(ExtraFieldsRow), new object[] { this });
                await result.RowLoadAsync(handler, cancellationToken);
                return result;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraFieldsRows> ToExtraFieldsRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToExtraFieldsRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ExtraFieldsRows> ToExtraFieldsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and loaded through it, and each row
                // can get its own handler from the optional factory.
                ExtraFieldsRows result = new ExtraFieldsRows(this);
                await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return result;
            }
        
            #endregion To row classes
        }
        [ExcludeFromCodeCoverage]
        public abstract class ExtraFieldsRowIdx : ExtraFieldsRow.ExtraFieldsRowIdxBase
        {
            protected ExtraFieldsRowIdx()
            {
            }
        }
        /// <summary>
        /// Index that selects the single row whose key equals the id given to the constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxExtraFieldsId : ExtraFieldsRow.ExtraFieldsRowIdx
        {
            private int _extraFieldsId;

            /// <summary>
            /// Creates an instance of <c>IdxExtraFieldsId</c>.
            /// </summary>
            public IdxExtraFieldsId(int extraFieldsId )
            {            
                _extraFieldsId = extraFieldsId;
            }

            /// <summary>
            /// Copies the searched id into the row's current key, so a row built from this index
            /// carries that key even when no record is found.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ExtraFieldsRow row = (ExtraFieldsRow)baseRow;
            
                row._currentExtraFieldsId = _extraFieldsId;
            }
            
            protected override Restriction InnerRestriction
            {
                get 
                { 
                    // Compares the key column to the stored id as a parameter, for example
                    // ExtraFieldsId = 42 for new IdxExtraFieldsId(42).
                    return TableInfo.ExtraFieldsId.Equal( S.Parameter ( _extraFieldsId ) );            
                }
            }
        }
        /// <summary>
        /// Query built by the caller: the restriction starts as null and is combined through
        /// RestrictionAnd or RestrictionOr, or replaced through the Restriction setter; the
        /// ordering starts empty and is filled through OrderBy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtraFieldsRow.ExtraFieldsRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy object is created once and exposed without a setter, so callers add
                // sort terms to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // No UpdateRow on the generic query api because
                // it doesn't have a specific primary key. Leave this
                // one empty to make sure that UpdateRow has no side effect
                // when no row is loaded.
            }
                
            protected override Restriction InnerRestriction
            {
                get {return _restriction;}
            }
            
            protected override OrderBy InnerOrderBy
            {
                get{return _orderBy;}
            }
            
            public Restriction Restriction
            {
                get {return _restriction;}
                // The setter replaces any restriction built so far by RestrictionAnd or
                // RestrictionOr.
                set {_restriction = value;}
            }

            public OrderBy OrderBy
            {
                get {return _orderBy;}
            }
        
            /// <summary>
            /// The first call just stores its argument. For example, a null restriction followed by
            /// RestrictionAnd(a) gives a, and a later RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And (rightHandSide);
            }
            
            /// <summary>
            /// Same pattern as RestrictionAnd. Mixing the two builds left-to-right, so And(a),
            /// Or(b), And(c) gives (a.Or(b)).And(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
            
                _restriction = _restriction.Or (rightHandSide);
            }
        }
        #endregion
    }

    /// <summary>
    /// Plain data holder with one public field per ExtraFields column and the same types as the
    /// row's current fields. String fields start empty and numeric ones at 0; no code here fills
    /// it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExtraFieldsRecordData
    {
        public int ExtraFieldsId;
        public short Domain;
        public int ExtraTable;
        public int TargetExtraTable;
        public string FieldName = String.Empty;
        public string Name = String.Empty;
        public string DefaultValue = String.Empty;
        public short Type;
        public int Flags;
        public string Params = String.Empty;
        public int OrderPos;
        public string Description = String.Empty;
    }
}
