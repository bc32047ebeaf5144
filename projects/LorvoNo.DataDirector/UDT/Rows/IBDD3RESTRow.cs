/*
 * Keeps one row of a table as two copies of every column: a persisted copy, holding what was last
 * read or saved, and a current copy that callers edit. Setters change only the current copy and
 * fire change events. IsDirty compares the two copies, and InnerFieldValuePairs turns them into
 * every column for an insert or only the changed columns for an update. OnLoad fills the persisted
 * copy from a reader and then Reset mirrors it into the current copy. After a successful insert or
 * update, OnSaved copies current into persisted. Nested index classes describe which rows to
 * fetch, by primary key or by a free restriction, and convert themselves into a row or a row
 * collection.
 */
using System; using SO=ZenreTix.CRM.Rows; 

using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace LorvoNo.DataDirector.UDT.Rows
{
    /// <summary>
    /// Row type for the IBDD3REST table, built on TableRowBase. It supplies the table-specific
    /// pieces that the base overrides ask for: primary key, dirty state, parameter lists, load,
    /// reset and save bookkeeping.
    /// </summary>
    public class IBDD3RESTRow : SO.TableRowBase
    {
        #region Internal fields

        /// <summary>
        /// Column metadata for this row. The constructor sets it from the index or from the default
        /// lookup, and OnLoad replaces it with the table info the reader was read with. Its
        /// FieldInfo members key reader lookups, rights checks, parameters and validation.
        /// </summary>
        private Data.IBDD3RESTTableInfo _tableInfo;
        
        /// <summary>
        /// Persisted copy: values as last loaded by OnLoad or confirmed by OnSaved. A persisted key
        /// of zero is the only thing IsNew looks at.
        /// </summary>
        protected int _persistedIBDD3RESTId;
		protected int _persistedIbdd3ruleId;
		protected int _persistedMask;
		protected int _persistedType;
		protected int _persistedTableid;
		/// <summary>
		/// Strings start as string.Empty rather than null, so a fresh row compares equal to an
		/// empty string column and prints nothing for it in ToString.
		/// </summary>
		protected string _persistedTablename = string.Empty;
		protected int _persistedFieldid;
		protected string _persistedFieldname = string.Empty;
		protected string _persistedName = string.Empty;
		protected int _persistedStatus;
		protected int _persistedReserved1;
		protected string _persistedReserved2 = string.Empty;
		/// <summary>
		/// Rank is the only short column. It is widened to int when sent as a parameter and when
		/// returned by GetPersistedFieldValue.
		/// </summary>
		protected short _persistedRank;
		/// <summary>
		/// DateTime columns start at DateTime.MinValue. GetPersistedFieldValue returns this same
		/// value when the caller lacks read rights.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected string _persistedDescription = string.Empty;
		
		/// <summary>
		/// Current copy: what callers see and edit. Its initial values equal the persisted ones, so
		/// a freshly created row is not dirty until a setter changes something. Reset copies
		/// persisted into this set, and OnSaved copies it back after a successful insert or update.
		/// </summary>
		protected int _currentIBDD3RESTId;
		protected int _currentIbdd3ruleId;
		protected int _currentMask;
		protected int _currentType;
		protected int _currentTableid;
		protected string _currentTablename = string.Empty;
		protected int _currentFieldid;
		protected string _currentFieldname = string.Empty;
		protected string _currentName = string.Empty;
		protected int _currentStatus;
		protected int _currentReserved1;
		protected string _currentReserved2 = string.Empty;
		protected short _currentRank;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected string _currentDescription = string.Empty;
		

        #endregion

		#region on Datafield changed event declarations

		/// <summary>
		/// Per-column change events, one for each writable column; the key has none. Each setter
		/// raises its event after the general _onValueChange and before storing the new value. The
		/// public On...Change events add and remove handlers here.
		/// </summary>
		protected event OnFieldChange<int> _onIbdd3ruleIdChange;

		protected event OnFieldChange<int> _onMaskChange;

		protected event OnFieldChange<int> _onTypeChange;

		protected event OnFieldChange<int> _onTableidChange;

		protected event OnFieldChange<string> _onTablenameChange;

		protected event OnFieldChange<int> _onFieldidChange;

		protected event OnFieldChange<string> _onFieldnameChange;

		protected event OnFieldChange<string> _onNameChange;

		protected event OnFieldChange<int> _onStatusChange;

		protected event OnFieldChange<int> _onReserved1Change;

		protected event OnFieldChange<string> _onReserved2Change;

		protected event OnFieldChange<short> _onRankChange;

		protected event OnFieldChange<DateTime> _onRegisteredChange;

		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		protected event OnFieldChange<DateTime> _onUpdatedChange;

		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		protected event OnFieldChange<string> _onDescriptionChange;

		#endregion
		#region public methods Indexer / GetPersistedFieldValue / IsPersistedFieldValueKnown / InternalSetValue
		
        /// <summary>
        /// Name-based access to the current values. The name is normalised by removing underscores
        /// and lowercasing it, so "Table_Name", "TABLENAME" and "tablename" all reach Tablename. A
        /// name that matches no column throws SoException. A null name throws before the switch
        /// because Replace is called on it.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current value, boxed, through the typed property getter.
            get
            {
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case  "ibdd3restid":           
                            // The key has no setter, so it is the only column readable here but
                            // not writable through this indexer.
                            return  IBDD3RESTId;   
                    case  "ibdd3ruleid":           
                            return  this.Ibdd3ruleId;   
                    case  "mask":           
                            return  this.Mask;   
                    case  "type":           
                            return  this.Type;   
                    case  "tableid":           
                            return  this.Tableid;   
                    case  "tablename":           
                            return  this.Tablename;   
                    case  "fieldid":           
                            return  this.Fieldid;   
                    case  "fieldname":           
                            return  this.Fieldname;   
                    case  "name":           
                            return  this.Name;   
                    case  "status":           
                            return  this.Status;   
                    case  "reserved1":           
                            return  this.Reserved1;   
                    case  "reserved2":           
                            return  this.Reserved2;   
                    case  "rank":           
                            return  this.Rank;   
                    case  "registered":           
                            return  this.Registered;   
                    case  "registeredassociateid":           
                            return  this.RegisteredAssociateId;   
                    case  "updated":           
                            return  this.Updated;   
                    case  "updatedassociateid":           
                            return  this.UpdatedAssociateId;   
                    case  "description":           
                            return  this.Description;   
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            // Assignment goes through the typed property setters, so change events fire and
            // assigning an unchanged value does nothing. Each cast is an unboxing, so the boxed
            // type must match exactly: assigning a boxed int 5 to "rank" throws
            // InvalidCastException because rank needs a boxed short. A null value for an int,
            // short or DateTime column throws as well.
            set
            {
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case  "ibdd3restid":           
                            // The key is never writable by name. It changes only through
                            // SetPrimaryKey, IdxIBDD3RESTId.UpdateRow or OnLoad.
                            throw new SoException("It is not possible assign a value to the primary key.");   
                    case  "ibdd3ruleid":           
                            this.Ibdd3ruleId = (int)value;
                            break;   
                    case  "mask":           
                            this.Mask = (int)value;
                            break;   
                    case  "type":           
                            this.Type = (int)value;
                            break;   
                    case  "tableid":           
                            this.Tableid = (int)value;
                            break;   
                    case  "tablename":           
                            this.Tablename = (string)value;
                            break;   
                    case  "fieldid":           
                            this.Fieldid = (int)value;
                            break;   
                    case  "fieldname":           
                            this.Fieldname = (string)value;
                            break;   
                    case  "name":           
                            this.Name = (string)value;
                            break;   
                    case  "status":           
                            this.Status = (int)value;
                            break;   
                    case  "reserved1":           
                            this.Reserved1 = (int)value;
                            break;   
                    case  "reserved2":           
                            this.Reserved2 = (string)value;
                            break;   
                    case  "rank":           
                            // Needs a boxed short; an int literal such as (object)3 fails this
                            // cast.
                            this.Rank = (short)value;
                            break;   
                    case  "registered":           
                            this.Registered = (DateTime)value;
                            break;   
                    case  "registeredassociateid":           
                            this.RegisteredAssociateId = (int)value;
                            break;   
                    case  "updated":           
                            this.Updated = (DateTime)value;
                            break;   
                    case  "updatedassociateid":           
                            this.UpdatedAssociateId = (int)value;
                            break;   
                    case  "description":           
                            this.Description = (string)value;
                            break;   
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                 }
            }
        }
        /// <summary>
        /// Same name normalisation, casts and exceptions as the indexer setter. Values also pass
        /// through the public property setters, so events fire here too.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.Replace("_", "").ToLowerInvariant())
            {
                case  "ibdd3restid":           
                        // The primary key is rejected here just as in the indexer setter.
                        throw new SoException("It is not possible assign a value to the primary key.");   
                case  "ibdd3ruleid":           
                        this.Ibdd3ruleId = (int)value;
                        break;   
                case  "mask":           
                        this.Mask = (int)value;
                        break;   
                case  "type":           
                        this.Type = (int)value;
                        break;   
                case  "tableid":           
                        this.Tableid = (int)value;
                        break;   
                case  "tablename":           
                        this.Tablename = (string)value;
                        break;   
                case  "fieldid":           
                        this.Fieldid = (int)value;
                        break;   
                case  "fieldname":           
                        this.Fieldname = (string)value;
                        break;   
                case  "name":           
                        this.Name = (string)value;
                        break;   
                case  "status":           
                        this.Status = (int)value;
                        break;   
                case  "reserved1":           
                        this.Reserved1 = (int)value;
                        break;   
                case  "reserved2":           
                        this.Reserved2 = (string)value;
                        break;   
                case  "rank":           
                        this.Rank = (short)value;
                        break;   
                case  "registered":           
                        this.Registered = (DateTime)value;
                        break;   
                case  "registeredassociateid":           
                        this.RegisteredAssociateId = (int)value;
                        break;   
                case  "updated":           
                        this.Updated = (DateTime)value;
                        break;   
                case  "updatedassociateid":           
                        this.UpdatedAssociateId = (int)value;
                        break;   
                case  "description":           
                        this.Description = (string)value;
                        break;   
                default:
                    throw new SoException("Unknown field: " + fieldName);
             }
        }

		/// <summary>
		/// Returns the persisted, not current, value of a column, masked by read rights. The field
		/// must belong to this row's table. For a row that has been saved or loaded, its Parent
		/// must be the very TableInfo instance this row holds. For a new row, IsSameTable is
		/// enough. A field from another table yields null. A matching field name that is unknown
		/// throws SoException.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    // Each case checks the field's read right through _sentries. When the right is
                    // missing, it returns the type's empty value (0, string.Empty or
                    // DateTime.MinValue) instead of the stored one, so a zero here does not prove
                    // the column is zero.
                    case  "ibdd3restid":                
                         return this._sentries.FieldRight(_tableInfo.IBDD3RESTId).CanDo(EFieldRight.Read) ? this._persistedIBDD3RESTId : (int)0;      
                             
                    case  "ibdd3ruleid":                
                         return this._sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read) ? this._persistedIbdd3ruleId : (int)0;      
                             
                    case  "mask":                
                         return this._sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read) ? this._persistedMask : (int)0;      
                             
                    case  "type":                
                         return this._sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? this._persistedType : (int)0;      
                             
                    case  "tableid":                
                         return this._sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read) ? this._persistedTableid : (int)0;      
                             
                    case  "tablename":                
                         // String columns fall back to string.Empty, never null, when read is not
                         // allowed.
                         return this._sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read) ? this._persistedTablename : string.Empty;              
                         
                     
                    case  "fieldid":                
                         return this._sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read) ? this._persistedFieldid : (int)0;      
                             
                    case  "fieldname":                
                         return this._sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read) ? this._persistedFieldname : string.Empty;              
                         
                     
                    case  "name":                
                         return this._sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? this._persistedName : string.Empty;              
                         
                     
                    case  "status":                
                         return this._sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? this._persistedStatus : (int)0;      
                             
                    case  "reserved1":                
                         return this._sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? this._persistedReserved1 : (int)0;      
                             
                    case  "reserved2":                
                         return this._sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? this._persistedReserved2 : string.Empty;              
                         
                     
                    case  "rank":                
                         // Both branches of this conditional have type int, so the short persisted
                         // rank comes back boxed as an int. For example, a stored rank of 4 is
                         // returned as (object)(int)4, not (object)(short)4.
                         return this._sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? this._persistedRank : (int)0;      
                             
                    case  "registered":                
                         // DateTime columns fall back to DateTime.MinValue without read rights.
                         return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue;      
                             
                    case  "registeredassociateid":                
                         return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : (int)0;      
                             
                    case  "updated":                
                         return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue;      
                             
                    case  "updatedassociateid":                
                         return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : (int)0;      
                             
                    case  "description":                
                         return this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? this._persistedDescription : string.Empty;              
                         
                     
                    // Only reached by a field of this table whose normalised name matches no
                    // column.
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            }
            // Reached when the field belongs to a different table, or to a different TableInfo
            // instance on a row that is not new.
            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real stored value rather than a
        /// masked default. It applies the same table test and returns the column's read right.
        /// Unlike GetPersistedFieldValue, a name that matches no column falls out of the switch and
        /// gives false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case  "ibdd3restid":                
                         // True only when the current user's field rights include Read for the key
                         // column.
                         return this._sentries.FieldRight(_tableInfo.IBDD3RESTId).CanDo(EFieldRight.Read);      
                     
                    case  "ibdd3ruleid":                
                         return this._sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read);      
                     
                    case  "mask":                
                         return this._sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read);      
                     
                    case  "type":                
                         return this._sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);      
                     
                    case  "tableid":                
                         return this._sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read);      
                     
                    case  "tablename":                
                         return this._sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read);      
                     
                    case  "fieldid":                
                         return this._sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read);      
                     
                    case  "fieldname":                
                         return this._sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read);      
                     
                    case  "name":                
                         return this._sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);      
                     
                    case  "status":                
                         return this._sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);      
                     
                    case  "reserved1":                
                         return this._sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);      
                     
                    case  "reserved2":                
                         return this._sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);      
                     
                    case  "rank":                
                         return this._sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);      
                     
                    case  "registered":                
                         return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);      
                     
                    case  "registeredassociateid":                
                         return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);      
                     
                    case  "updated":                
                         return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);      
                     
                    case  "updatedassociateid":                
                         return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);      
                     
                    case  "description":                
                         return this._sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);      
                     
                }
            }

            // False for fields of another table and for unmatched names alike.
            return false;
        }
        #endregion

        #region internal constructors
        /// <summary>
        /// Takes its table info from the index when one is given, so a row built from an index
        /// shares that index's metadata. Without an index it falls back to the default IBDD3REST
        /// table info. Either way _tableInfo is set before any property that uses it can run.
        /// </summary>
        protected internal IBDD3RESTRow(IBDD3RESTRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Default metadata for rows created without an index.
                _tableInfo = Data.CustomTablesInfo.GetIBDD3RESTTableInfo();
            }
        }
        #endregion

        #region public methods CreateNew / GetFromReader / GetFromCustomSearch / GetFromIdx


        /// <summary>
        /// Builds an empty row through ClassFactory with only the type. No index is passed to the
        /// factory, so it is the factory that decides which class and constructor are used.
        /// </summary>
        public static IBDD3RESTRow CreateNew()
        {
            var row = (IBDD3RESTRow)ClassFactory.Create(typeof(IBDD3RESTRow));
            return row;
        }

        /// <summary>
        /// Creates a row and loads it from the reader only when the reader's key column is not
        /// null. When that column is null, the caller gets the blank row from CreateNew instead of
        /// an exception, so check IsNew to tell whether anything was read.
        /// </summary>
        public static IBDD3RESTRow GetFromReader(SoDataReader reader, Data.IBDD3RESTTableInfo tableInfo)
        {
            var row = CreateNew();
            if (reader[tableInfo.IBDD3RESTId] != null)
            {
                // Load receives the caller's table info. OnLoad then stores that instance in
                // _tableInfo, so later same-table checks use it.
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The cast uses the implicit conversion declared on IBDD3RESTRowIdxBase. It calls
        /// ToIBDD3RESTRow, which creates a row bound to the search and calls RowLoad on it. The
        /// search's restriction and order therefore decide what is loaded.
        /// </summary>
        public static IBDD3RESTRow GetFromCustomSearch(CustomSearch query)
        {
            var row = (IBDD3RESTRow) query;
            return row;
        }

        /// <summary>
        /// The implicit conversion from the key index builds a row through ToIBDD3RESTRow and runs
        /// RowLoad with the restriction "key equals IBDD3RESTId".
        /// </summary>
        public static IBDD3RESTRow GetFromIdxIBDD3RESTId(int IBDD3RESTId)
        {
            return new IdxIBDD3RESTId(IBDD3RESTId);
        }
       

        #endregion
        #region public props TableInfo / IBDD3RESTTableInfo

        /// <summary>
        /// This method exists to fulfill abstract base class contracts only - please use the typed IBDD3RESTTableInfo property instead. 
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                // Same object as IBDD3RESTTableInfo, typed as the base TableInfo for the
                // overridden contract.
                return _tableInfo;
            }
        }

        /// <summary>
        /// Typed view of _tableInfo. It gives direct access to the column FieldInfo members such as
        /// Tablename or Rank.
        /// </summary>
        public Data.IBDD3RESTTableInfo IBDD3RESTTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

      
        #endregion
        #region public methods SetDefaults

        /// <summary>
        /// Passes the row and strategy to RowDefaulter. Any values it writes land in whatever
        /// members it uses, so the dirty state afterwards depends on that code.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        #endregion

        /// <summary>
        /// Builds a debug label from the state flags, the current key and the non-empty string
        /// columns only; int and date columns other than the key are left out. For example, an
        /// unsaved row whose Name is "A" and Description is "B" gives "IBDD3REST [New] [Dirty] (0)
        /// A, B, ". A trailing ", " is kept.
        /// </summary>
        public override string ToString()
        {
            // string.Format with no arguments only returns the literal here.
            string sout = string.Format("IBDD3REST ");
            if (IsNew)
            {
            sout += "[New] ";
            }

            // A new row shows [Dirty] only after at least one setter has changed a value.
            if (IsDirty)
            {
            sout += "[Dirty] ";
            }

            // Primary key!
            sout = sout + "(" + IBDD3RESTId.ToString() + ") ";

            // Compared against string.Empty, so a null value passes this test and contributes only
            // ", ".
            if (this._currentTablename != string.Empty)
            {
            sout = sout + this._currentTablename + ", ";
            }

            if (this._currentFieldname != string.Empty)
            {
            sout = sout + this._currentFieldname + ", ";
            }

            if (this._currentName != string.Empty)
            {
            sout = sout + this._currentName + ", ";
            }

            if (this._currentReserved2 != string.Empty)
            {
            sout = sout + this._currentReserved2 + ", ";
            }

            if (this._currentDescription != string.Empty)
            {
            sout = sout + this._currentDescription + ", ";
            }


            return sout;

        }
        #region virtual and abstract method implementations
        /// <summary>
        /// Current key wrapped as a SQL parameter. Convert.ToInt32 on an int returns it unchanged.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentIBDD3RESTId));
            }
        }

        /// <summary>
        /// Key column metadata, used together with InnerPrimaryKeyValue to address this row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.IBDD3RESTId;
            }
        }

        /// <summary>
        /// Newness depends only on the persisted key. A row whose current key was set by
        /// SetPrimaryKey or IdxIBDD3RESTId.UpdateRow stays new until OnLoad or a successful OnSaved
        /// writes a non-zero persisted key. A record whose real key is 0 would always read as new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedIBDD3RESTId == 0);
            }
        }

        /// <summary>
        /// True when any current value differs from its persisted counterpart, key included.
        /// Strings compare by value, so "" and null differ. For example, an index that wrote key 7
        /// into an unloaded row makes it dirty, because the current key is 7 and the persisted key
        /// is 0. The trailing false does not change the result.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return 		_currentIBDD3RESTId != _persistedIBDD3RESTId ||
            			_currentIbdd3ruleId != _persistedIbdd3ruleId ||
            			_currentMask != _persistedMask ||
            			_currentType != _persistedType ||
            			_currentTableid != _persistedTableid ||
            			_currentTablename != _persistedTablename ||
            			_currentFieldid != _persistedFieldid ||
            			_currentFieldname != _persistedFieldname ||
            			_currentName != _persistedName ||
            			_currentStatus != _persistedStatus ||
            			_currentReserved1 != _persistedReserved1 ||
            			_currentReserved2 != _persistedReserved2 ||
            			_currentRank != _persistedRank ||
            			_currentRegistered != _persistedRegistered ||
            			_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            			_currentUpdated != _persistedUpdated ||
            			_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            			_currentDescription != _persistedDescription ||
            			false;
            }
        }

        /// <summary>
        /// Column-to-parameter pairs for the SQL statement. A new row sends all 18 columns,
        /// including the current key, which may still be 0. A saved row sends only the columns
        /// whose current value differs from the persisted one. For example, changing Name from "x"
        /// to "y" and Status from 1 to 2 yields just those two pairs, and an unchanged row yields
        /// an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var arguments = new ArgumentParameterCollection();
                if (IsNew)
                {
            			// The key is sent with whatever the current copy holds; nothing here
            			// assigns a new one.
            			arguments[_tableInfo.IBDD3RESTId] = S.Parameter(_currentIBDD3RESTId);
            			arguments[_tableInfo.Ibdd3ruleId] = S.Parameter(_currentIbdd3ruleId);
            			arguments[_tableInfo.Mask] = S.Parameter(_currentMask);
            			arguments[_tableInfo.Type] = S.Parameter(_currentType);
            			arguments[_tableInfo.Tableid] = S.Parameter(_currentTableid);
            			arguments[_tableInfo.Tablename] = S.Parameter(_currentTablename);
            			arguments[_tableInfo.Fieldid] = S.Parameter(_currentFieldid);
            			arguments[_tableInfo.Fieldname] = S.Parameter(_currentFieldname);
            			arguments[_tableInfo.Name] = S.Parameter(_currentName);
            			arguments[_tableInfo.Status] = S.Parameter(_currentStatus);
            			arguments[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
            			arguments[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
            			// The short rank is widened to int before it becomes a parameter, both
            			// here and for updates.
            			arguments[_tableInfo.Rank] = S.Parameter((int)_currentRank);
            			arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            			arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            			arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            			arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            			arguments[_tableInfo.Description] = S.Parameter(_currentDescription);
            		
                }
                else
                {
                    // An update addresses the row by its key, so a current key that no longer
                    // matches the persisted one is refused rather than written.
                    if (_currentIBDD3RESTId != _persistedIBDD3RESTId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. IBDD3REST.IBDD3RESTId) should be the same for an SQL UPDATE command!");
                    }
                    
            				if(_currentIbdd3ruleId != _persistedIbdd3ruleId)
            				{
            					arguments[_tableInfo.Ibdd3ruleId] = S.Parameter(_currentIbdd3ruleId);
            				}
            				
            				if(_currentMask != _persistedMask)
            				{
            					arguments[_tableInfo.Mask] = S.Parameter(_currentMask);
            				}
            				
            				if(_currentType != _persistedType)
            				{
            					arguments[_tableInfo.Type] = S.Parameter(_currentType);
            				}
            				
            				if(_currentTableid != _persistedTableid)
            				{
            					arguments[_tableInfo.Tableid] = S.Parameter(_currentTableid);
            				}
            				
            				if(_currentTablename != _persistedTablename)
            				{
            					arguments[_tableInfo.Tablename] = S.Parameter(_currentTablename);
            				}
            				
            				if(_currentFieldid != _persistedFieldid)
            				{
            					arguments[_tableInfo.Fieldid] = S.Parameter(_currentFieldid);
            				}
            				
            				if(_currentFieldname != _persistedFieldname)
            				{
            					arguments[_tableInfo.Fieldname] = S.Parameter(_currentFieldname);
            				}
            				
            				if(_currentName != _persistedName)
            				{
            					arguments[_tableInfo.Name] = S.Parameter(_currentName);
            				}
            				
            				if(_currentStatus != _persistedStatus)
            				{
            					arguments[_tableInfo.Status] = S.Parameter(_currentStatus);
            				}
            				
            				if(_currentReserved1 != _persistedReserved1)
            				{
            					arguments[_tableInfo.Reserved1] = S.Parameter(_currentReserved1);
            				}
            				
            				if(_currentReserved2 != _persistedReserved2)
            				{
            					arguments[_tableInfo.Reserved2] = S.Parameter(_currentReserved2);
            				}
            				
            				if(_currentRank != _persistedRank)
            				{
            					arguments[_tableInfo.Rank] = S.Parameter((int)_currentRank);
            				}
            				
            				if(_currentRegistered != _persistedRegistered)
            				{
            					arguments[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            				}
            				
            				if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            				{
            					arguments[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            				}
            				
            				if(_currentUpdated != _persistedUpdated)
            				{
            					arguments[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            				}
            				
            				if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            				{
            					arguments[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            				}
            				
            				if(_currentDescription != _persistedDescription)
            				{
            					arguments[_tableInfo.Description] = S.Parameter(_currentDescription);
            				}
            				
            			 
            	}

                // A fresh collection on every read, so callers cannot alter the row through it.
                return arguments;
            }
        }
        #endregion

        #region public props / changed events

		#region Properties IBDD3RESTId

		/// <summary>
		/// <para>Gets the value for PrimaryKey field IBDD3RESTId.</para>
		/// </summary>
	    public virtual int IBDD3RESTId 
	    {
	        // Read-only: the only paths that change the current key are SetPrimaryKey,
	        // IdxIBDD3RESTId.UpdateRow, OnLoad through Reset, and Reset itself.
	        get { return _currentIBDD3RESTId; }
	        
	    }

		#endregion
		
		#region Properties Ibdd3ruleId

		/// <summary>
		/// Public handle on the private event. Handlers receive the row, the persisted value, the
		/// old current value and the new value.
		/// </summary>
		public event OnFieldChange<int> OnIbdd3ruleIdChange
		{
			add { _onIbdd3ruleIdChange += value; }
            remove { _onIbdd3ruleIdChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Ibdd3ruleId.</para>
		/// </summary>
	    public virtual int Ibdd3ruleId
	    {
	        get{ return _currentIbdd3ruleId;}
			set
			{
				// Assigning the value the property already holds returns at once: no events, no
				// change to dirty state. Otherwise the general _onValueChange runs first, with the
				// column's FieldInfo, then this column's own event, and only then is the value
				// stored. Handlers therefore still see the old value through the getter. An
				// exception thrown by a handler propagates and leaves the old value in place.
				if (_currentIbdd3ruleId != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Ibdd3ruleId, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
                    if (_onIbdd3ruleIdChange != null)
					    _onIbdd3ruleIdChange(this, _persistedIbdd3ruleId, _currentIbdd3ruleId, value);
				    _currentIbdd3ruleId = value;
				}
			}
	    }

		#endregion
		
		#region Properties Mask

		public event OnFieldChange<int> OnMaskChange
		{
			add { _onMaskChange += value; }
            remove { _onMaskChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Mask.</para>
		/// </summary>
	    public virtual int Mask
	    {
	        get{ return _currentMask;}
			set
			{
				// Same guard, notify, then store order as Ibdd3ruleId; Mask is compared as a plain
				// int.
				if (_currentMask != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Mask, _persistedMask, _currentMask, value);
                    if (_onMaskChange != null)
					    _onMaskChange(this, _persistedMask, _currentMask, value);
				    _currentMask = value;
				}
			}
	    }

		#endregion
		
		#region Properties Type

		public event OnFieldChange<int> OnTypeChange
		{
			add { _onTypeChange += value; }
            remove { _onTypeChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Type.</para>
		/// </summary>
	    public virtual int Type
	    {
	        get{ return _currentType;}
			set
			{
				// Same pattern; handlers get the persisted, old and new Type values.
				if (_currentType != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Type, _persistedType, _currentType, value);
                    if (_onTypeChange != null)
					    _onTypeChange(this, _persistedType, _currentType, value);
				    _currentType = value;
				}
			}
	    }

		#endregion
		
		#region Properties Tableid

		public event OnFieldChange<int> OnTableidChange
		{
			add { _onTableidChange += value; }
            remove { _onTableidChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Tableid.</para>
		/// </summary>
	    public virtual int Tableid
	    {
	        get{ return _currentTableid;}
			set
			{
				// Same pattern. Setting Tableid back to its persisted value clears its part of
				// IsDirty.
				if (_currentTableid != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Tableid, _persistedTableid, _currentTableid, value);
                    if (_onTableidChange != null)
					    _onTableidChange(this, _persistedTableid, _currentTableid, value);
				    _currentTableid = value;
				}
			}
	    }

		#endregion
		
		#region Properties Tablename

		public event OnFieldChange<string> OnTablenameChange
		{
			add { _onTablenameChange += value; }
            remove { _onTablenameChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Tablename.</para>
		/// </summary>
	    public virtual string Tablename
	    {
	        get{ return _currentTablename;}
			set
			{
				// Strings compare by value here. Replacing "" with null counts as a change and
				// fires both events.
				if (_currentTablename != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Tablename, _persistedTablename, _currentTablename, value);
                    if (_onTablenameChange != null)
					    _onTablenameChange(this, _persistedTablename, _currentTablename, value);
				    _currentTablename = value;
				}
			}
	    }

		#endregion
		
		#region Properties Fieldid

		public event OnFieldChange<int> OnFieldidChange
		{
			add { _onFieldidChange += value; }
            remove { _onFieldidChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Fieldid.</para>
		/// </summary>
	    public virtual int Fieldid
	    {
	        get{ return _currentFieldid;}
			set
			{
				// Same guard and event order as the other int columns.
				if (_currentFieldid != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Fieldid, _persistedFieldid, _currentFieldid, value);
                    if (_onFieldidChange != null)
					    _onFieldidChange(this, _persistedFieldid, _currentFieldid, value);
				    _currentFieldid = value;
				}
			}
	    }

		#endregion
		
		#region Properties Fieldname

		public event OnFieldChange<string> OnFieldnameChange
		{
			add { _onFieldnameChange += value; }
            remove { _onFieldnameChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Fieldname.</para>
		/// </summary>
	    public virtual string Fieldname
	    {
	        get{ return _currentFieldname;}
			set
			{
				// Value comparison of strings, so assigning an equal but distinct string instance
				// raises no events.
				if (_currentFieldname != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Fieldname, _persistedFieldname, _currentFieldname, value);
                    if (_onFieldnameChange != null)
					    _onFieldnameChange(this, _persistedFieldname, _currentFieldname, value);
				    _currentFieldname = value;
				}
			}
	    }

		#endregion
		
		#region Properties Name

		public event OnFieldChange<string> OnNameChange
		{
			add { _onNameChange += value; }
            remove { _onNameChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Name.</para>
		/// </summary>
	    public virtual string Name
	    {
	        get{ return _currentName;}
			set
			{
				// Same pattern. Name also appears in ToString when it is non-empty.
				if (_currentName != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
                    if (_onNameChange != null)
					    _onNameChange(this, _persistedName, _currentName, value);
				    _currentName = value;
				}
			}
	    }

		#endregion
		
		#region Properties Status

		public event OnFieldChange<int> OnStatusChange
		{
			add { _onStatusChange += value; }
            remove { _onStatusChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Status.</para>
		/// </summary>
	    public virtual int Status
	    {
	        get{ return _currentStatus;}
			set
			{
				// Same guard, notify, then store order; Status has no range check here.
				if (_currentStatus != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Status, _persistedStatus, _currentStatus, value);
                    if (_onStatusChange != null)
					    _onStatusChange(this, _persistedStatus, _currentStatus, value);
				    _currentStatus = value;
				}
			}
	    }

		#endregion
		
		#region Properties Reserved1

		public event OnFieldChange<int> OnReserved1Change
		{
			add { _onReserved1Change += value; }
            remove { _onReserved1Change -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Reserved1.</para>
		/// </summary>
	    public virtual int Reserved1
	    {
	        get{ return _currentReserved1;}
			set
			{
				// Same pattern; any int is accepted.
				if (_currentReserved1 != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Reserved1, _persistedReserved1, _currentReserved1, value);
                    if (_onReserved1Change != null)
					    _onReserved1Change(this, _persistedReserved1, _currentReserved1, value);
				    _currentReserved1 = value;
				}
			}
	    }

		#endregion
		
		#region Properties Reserved2

		public event OnFieldChange<string> OnReserved2Change
		{
			add { _onReserved2Change += value; }
            remove { _onReserved2Change -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Reserved2.</para>
		/// </summary>
	    public virtual string Reserved2
	    {
	        get{ return _currentReserved2;}
			set
			{
				// String column with the same value comparison as Tablename.
				if (_currentReserved2 != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Reserved2, _persistedReserved2, _currentReserved2, value);
                    if (_onReserved2Change != null)
					    _onReserved2Change(this, _persistedReserved2, _currentReserved2, value);
				    _currentReserved2 = value;
				}
			}
	    }

		#endregion
		
		#region Properties Rank

		public event OnFieldChange<short> OnRankChange
		{
			add { _onRankChange += value; }
            remove { _onRankChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Rank.</para>
		/// </summary>
	    public virtual short Rank
	    {
	        get{ return _currentRank;}
			set
			{
				// The short value reaches both events unwidened: OnRankChange uses OnFieldChange
				// of short.
				if (_currentRank != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
                    if (_onRankChange != null)
					    _onRankChange(this, _persistedRank, _currentRank, value);
				    _currentRank = value;
				}
			}
	    }

		#endregion
		
		#region Properties Registered

		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Registered.</para>
		/// </summary>
	    public virtual DateTime Registered
	    {
	        get{ return _currentRegistered;}
			set
			{
				// DateTime equality compares ticks, so the same instant with a different Kind
				// raises no events and does not mark the row dirty.
				if (_currentRegistered != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null)
					    _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
				    _currentRegistered = value;
				}
			}
	    }

		#endregion
		
		#region Properties RegisteredAssociateId

		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field RegisteredAssociateId.</para>
		/// </summary>
	    public virtual int RegisteredAssociateId
	    {
	        get{ return _currentRegisteredAssociateId;}
			set
			{
				// Same pattern as the other int columns; nothing here fills it in automatically.
				if (_currentRegisteredAssociateId != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null)
					    _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
				    _currentRegisteredAssociateId = value;
				}
			}
	    }

		#endregion
		
		#region Properties Updated

		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Updated.</para>
		/// </summary>
	    public virtual DateTime Updated
	    {
	        get{ return _currentUpdated;}
			set
			{
				// Same DateTime comparison as Registered; nothing here stamps it on save.
				if (_currentUpdated != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null)
					    _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
				    _currentUpdated = value;
				}
			}
	    }

		#endregion
		
		#region Properties UpdatedAssociateId

		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field UpdatedAssociateId.</para>
		/// </summary>
	    public virtual int UpdatedAssociateId
	    {
	        get{ return _currentUpdatedAssociateId;}
			set
			{
				// Same guard and event order as the other int setters.
				if (_currentUpdatedAssociateId != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null)
					    _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
				    _currentUpdatedAssociateId = value;
				}
			}
	    }

		#endregion
		
		#region Properties Description

		public event OnFieldChange<string> OnDescriptionChange
		{
			add { _onDescriptionChange += value; }
            remove { _onDescriptionChange -= value; }
		}

		/// <summary>
		/// <para>Sets/gets the value for field Description.</para>
		/// </summary>
	    public virtual string Description
	    {
	        get{ return _currentDescription;}
			set
			{
				// Last string column. A non-empty value is the final part of ToString.
				if (_currentDescription != value)
				{
                    if (_onValueChange != null)
					    _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
                    if (_onDescriptionChange != null)
					    _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
				    _currentDescription = value;
				}
			}
	    }

		#endregion
		
        #endregion

		
		#region virtual and abstract method implementations: Reset / OnLoad / SetPrimaryKey / OnSave / OnSaved
		/// <summary>
		/// Discards all edits, key included, by copying the persisted set into the current set. No
		/// change events fire, and IsDirty is false afterwards.
		/// </summary>
		protected override void Reset()
		{
	
			_currentIBDD3RESTId = _persistedIBDD3RESTId;
			_currentIbdd3ruleId = _persistedIbdd3ruleId;
			_currentMask = _persistedMask;
			_currentType = _persistedType;
			_currentTableid = _persistedTableid;
			_currentTablename = _persistedTablename;
			_currentFieldid = _persistedFieldid;
			_currentFieldname = _persistedFieldname;
			_currentName = _persistedName;
			_currentStatus = _persistedStatus;
			_currentReserved1 = _persistedReserved1;
			_currentReserved2 = _persistedReserved2;
			_currentRank = _persistedRank;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentDescription = _persistedDescription;
		
		}
		/// <summary>
		/// Adopts the reader's table info, then fills every persisted field by direct cast from the
		/// reader. The stored types must match exactly: Rank must come back as short and the dates
		/// as DateTime. Reset then makes the current copy identical, so a loaded row has a non-zero
		/// key and is neither new nor dirty.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Throws InvalidCastException if the table info passed in is not IBDD3RESTTableInfo.
			_tableInfo = (Data.IBDD3RESTTableInfo)tableInfo;
			_persistedIBDD3RESTId = (int)reader[_tableInfo.IBDD3RESTId];
			_persistedIbdd3ruleId = (int)reader[_tableInfo.Ibdd3ruleId];
			_persistedMask = (int)reader[_tableInfo.Mask];
			_persistedType = (int)reader[_tableInfo.Type];
			_persistedTableid = (int)reader[_tableInfo.Tableid];
			_persistedTablename = (string)reader[_tableInfo.Tablename];
			_persistedFieldid = (int)reader[_tableInfo.Fieldid];
			_persistedFieldname = (string)reader[_tableInfo.Fieldname];
			_persistedName = (string)reader[_tableInfo.Name];
			_persistedStatus = (int)reader[_tableInfo.Status];
			_persistedReserved1 = (int)reader[_tableInfo.Reserved1];
			_persistedReserved2 = (string)reader[_tableInfo.Reserved2];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedDescription = (string)reader[_tableInfo.Description];
		
			// Without this, the current copy would keep its previous values and the row would read
			// as dirty against what was just loaded.
			Reset();
		}

        /// <summary>
        /// Writes only the current key. The persisted key, and so IsNew, changes only when OnSaved
        /// copies it over after success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
        	_currentIBDD3RESTId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            base.OnSave(batchSave);
        }

        /// <summary>
        /// On a successful insert or update, every persisted field takes its current value, so the
        /// row is clean. For example, after an insert whose current key was set to 42, the
        /// persisted key becomes 42 and IsNew turns false. After a failed save, or a SQL type other
        /// than insert or update, both copies are left as they were.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
			    if(SqlType == SqlType.Insert || SqlType == SqlType.Update)
				{
					_persistedIBDD3RESTId = _currentIBDD3RESTId;
					_persistedIbdd3ruleId = _currentIbdd3ruleId;
					_persistedMask = _currentMask;
					_persistedType = _currentType;
					_persistedTableid = _currentTableid;
					_persistedTablename = _currentTablename;
					_persistedFieldid = _currentFieldid;
					_persistedFieldname = _currentFieldname;
					_persistedName = _currentName;
					_persistedStatus = _currentStatus;
					_persistedReserved1 = _currentReserved1;
					_persistedReserved2 = _currentReserved2;
					_persistedRank = _currentRank;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedDescription = _currentDescription;
				}
            }
            // Runs after the copy in every case, success or failure, so base handling sees the
            // updated persisted state.
            base.OnSaved(bSucceeded);
        }
        #endregion

        /// <summary>
        /// Hands each current field to the validator by reference, so the validator can rewrite
        /// values in place. Such writes go straight to the fields, bypass the setters and fire no
        /// change events, though IsDirty will reflect them.
        /// </summary>
        public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
        {


			rowValidator.ValidateField(ref _currentIBDD3RESTId, _tableInfo.IBDD3RESTId);
			rowValidator.ValidateField(ref _currentIbdd3ruleId, _tableInfo.Ibdd3ruleId);
			rowValidator.ValidateField(ref _currentMask, _tableInfo.Mask);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentTableid, _tableInfo.Tableid);
			rowValidator.ValidateField(ref _currentTablename, _tableInfo.Tablename);
			rowValidator.ValidateField(ref _currentFieldid, _tableInfo.Fieldid);
			rowValidator.ValidateField(ref _currentFieldname, _tableInfo.Fieldname);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentReserved1, _tableInfo.Reserved1);
			rowValidator.ValidateField(ref _currentReserved2, _tableInfo.Reserved2);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }


        #region public abstract class IBDD3RESTRowIdxBase

        /// <summary>
        /// Common base of every way of locating IBDD3REST rows. It binds to the default table info
        /// at construction and converts into a single row or a row collection.
        /// </summary>
        public abstract class IBDD3RESTRowIdxBase: SO.IdxBase<Data.IBDD3RESTTableInfo>
        {
            /// <summary>
            /// Each index gets the default IBDD3REST table info; a row built from the index picks
            /// it up in its constructor.
            /// </summary>
            protected IBDD3RESTRowIdxBase()
                : base(Data.CustomTablesInfo.GetIBDD3RESTTableInfo())
            {
            }

           /// <summary>
           /// Kept only as a typed alias of the inherited TableInfo.
           /// </summary>
           [Obsolete("Use the inherited TableInfo property instead.")]
            public Data.IBDD3RESTTableInfo IBDD3RESTTableInfo
            {
                get { return TableInfo; }
            }


            /// <summary>
            /// Loads without a load handler, passing null.
            /// </summary>
            public IBDD3RESTRow ToIBDD3RESTRow()
            {
                return ToIBDD3RESTRow(null);
            }
            /// <summary>
            /// Creates a row through ClassFactory with this index as the constructor argument, so
            /// the row takes the index's table info. It then calls RowLoad with the given handler,
            /// which may be null, and returns the row.
            /// </summary>
            public IBDD3RESTRow ToIBDD3RESTRow(SO.ITableRowLoadHandler handler)
            {
                var row = (IBDD3RESTRow)ClassFactory.Create(typeof(IBDD3RESTRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Each conversion builds a new row and runs RowLoad on it, so assigning an index to an
            /// IBDD3RESTRow variable is not free. A null index throws NullReferenceException here.
            /// </summary>
            public static implicit operator IBDD3RESTRow(IBDD3RESTRowIdxBase pThis)
            {
                return pThis.ToIBDD3RESTRow();
            }

            /// <summary>
            /// Builds the collection without a handler factory.
            /// </summary>
            public IBDD3RESTRows ToIBDD3RESTRows()
            {
                return ToIBDD3RESTRows(null);
            }
            /// <summary>
            /// Creates the collection through ClassFactory with this index and the handler factory.
            /// Unlike ToIBDD3RESTRow, no load call is made here.
            /// </summary>
            public IBDD3RESTRows ToIBDD3RESTRows(SO.ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = (IBDD3RESTRows)ClassFactory.Create(typeof(IBDD3RESTRows), this, tableRowHandlerFactory);
                return rows;
            }

            /// <summary>
            /// Implicit conversion to a collection, through ToIBDD3RESTRows with no handler
            /// factory.
            /// </summary>
            public static implicit operator IBDD3RESTRows(IBDD3RESTRowIdxBase pThis)
            {
                return pThis.ToIBDD3RESTRows();
            }
        }
        #endregion




        #region public abstract class IBDD3RESTRowIdx

        /// <summary>
        /// Intermediate abstract level that both concrete indexes below derive from. It adds no
        /// members.
        /// </summary>
        public abstract class IBDD3RESTRowIdx : IBDD3RESTRowIdxBase
        {
            protected IBDD3RESTRowIdx() : base()
            {
            }
        }

        #endregion


        #region public class IdxIBDD3RESTId

        /// <summary>
        /// Finds a row by its primary key value.
        /// </summary>
        public class IdxIBDD3RESTId : IBDD3RESTRowIdx
        {
            /// <summary>
            /// Key value used both in the restriction and when seeding a row.
            /// </summary>
            private int _IBDD3REST_id;

            public IdxIBDD3RESTId(int IBDD3RESTId)
            {
                _IBDD3REST_id = IBDD3RESTId;
            }

            /// <summary>
            /// Writes the index's key straight into the row's current key field, bypassing setters
            /// and events. Persisted state is untouched, so an unloaded row seeded this way is
            /// dirty. A row of another type makes the cast throw InvalidCastException.
            /// </summary>
            public override void UpdateRow(SO.TableRowBase baseRow)
            {
                IBDD3RESTRow row = (IBDD3RESTRow)baseRow;

                row._currentIBDD3RESTId = _IBDD3REST_id;

            }

            /// <summary>
            /// Matches rows whose key column equals the stored key, passed as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                  return TableInfo.IBDD3RESTId.Equal(S.Parameter(_IBDD3REST_id));
                }
            }
        }

        #endregion

        #region public sealed class CustomSearch : IBDD3RESTRowIdx

        /// <summary>
        /// Open-ended search whose restriction and ordering are built by the caller before it is
        /// converted into rows.
        /// </summary>
        public sealed class CustomSearch : IBDD3RESTRowIdx
        {
            /// <summary>
            /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is first
            /// called, so an untouched search returns a null restriction.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates a custom search object.
            /// </summary>
            public CustomSearch()
            {
                // An ordering object is created up front, so OrderBy is never null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Nothing to seed into a row: a free search carries no key.
            /// </summary>
            public override void UpdateRow(SO.TableRowBase row)
            {

            }


            /// <summary>
            /// May return null when no restriction has been set.
            /// </summary>
            protected override Restriction InnerRestriction
            {

                get
                {

                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// 	Sets the restriction on the search. Use RestrictionAnd and RestrictionOr to refine the restriction.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                // Replaces the whole restriction, discarding anything combined earlier.
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// No setter: callers work with the single OrderBy instance created in the constructor.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first call simply adopts the argument. Later calls make the existing restriction
            /// the left operand: after A, then And B, then Or C, the restriction is
            /// (A.And(B)).Or(C).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                // Combines the existing restriction with the new one, the existing one on the
                // left.
                this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same seeding rule as RestrictionAnd. The first call on an empty search stores the
            /// argument alone, with nothing to join.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                {
                    this._restriction = rightHandSide;
                    return;
                }
                // Builds on the existing combined restriction, so the order of And and Or calls
                // decides the grouping.
                this._restriction = this._restriction.Or(rightHandSide);
            }
        }
        #endregion


    }
}
