/*
 * Represents one record of a table as an editable object that keeps two copies of every column:
 * the values last read or saved (persisted) and the values being edited (current). Loading fills
 * the persisted copy and then copies it into the current one. The typed properties, the string
 * indexer and InternalSetValue change only current values and raise change events. IsDirty and
 * InnerFieldValuePairs compare the two copies to decide what an insert or update sends, and after
 * a successful save OnSaved copies current back into persisted. Nested index classes select
 * records by primary key or by a caller-built restriction and convert into a row or a rows
 * collection.
 */
using System;
using ZenreTix.Collections;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.License;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace LorvoNo.DataDirector.UDT.Rows 
{
    /// <summary>
    /// The row is new while its persisted key is 0, and dirty while any current value differs from
    /// its persisted twin; every other member builds on those two copies. Code that writes a
    /// _current field directly, as Validate, Reset and the key index do, skips the change events
    /// but still counts toward IsDirty and toward what is sent on save.
    /// </summary>
    public class Ibdd3critRow : TableRowBase
    {

        #region Private variables

        /// <summary>
        /// Column metadata for the row. Every field lookup, read-right check, restriction and
        /// parameter key goes through it. The constructor sets it, and OnLoad replaces it with the
        /// table info the reader was read with.
        /// </summary>
        private LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo _tableInfo;
		
        /// <summary>
        /// Indexer.
        /// 
        /// This indexer can be used to do reflective related tasks and also
        /// when the actual field names are not known at compile time.
        /// 
        /// First, only the current value is changed. When the instance is Saved
        /// the database will get updated with this value.
        /// </summary>
        public override object this[string fieldName]
        {
            // Returns the current (edited) value, boxed, not the persisted one, so a Rank read
            // comes back as a boxed short and a date as a boxed DateTime.
            get
            {
                // Names match without regard to case or underscores: "Registered_Associate_Id" and
                // "REGISTEREDASSOCIATEID" both become "registeredassociateid". A null name fails
                // in Replace before any case is tried.
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "ibdd3critid":
					return Ibdd3critId;
                    case "ibdd3ruleid":
					return Ibdd3ruleId;
                    case "type":
					return Type;
                    case "tableid":
					return Tableid;
                    case "tablename":
					return Tablename;
                    case "fieldid":
					return Fieldid;
                    case "fieldname":
					return Fieldname;
                    case "equalizer":
					return Equalizer;
                    case "name":
					return Name;
                    case "status":
					return Status;
                    case "reserved1":
					return Reserved1;
                    case "reserved2":
					return Reserved2;
                    case "rank":
					return Rank;
                    case "registered":
					return Registered;
                    case "registeredassociateid":
					return RegisteredAssociateId;
                    case "updated":
					return Updated;
                    case "updatedassociateid":
					return UpdatedAssociateId;
                    case "description":
					return Description;
                    default:
                        // Any name that does not normalize to one of the 18 columns ends here, for
                        // reads and writes alike.
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed properties, so a real change raises the general and the
            // per-field change events, and an equal value does nothing. The casts are unboxing
            // casts and need the exact type: null for any int, short or DateTime field fails,
            // while null is accepted for string fields.
            set
            {
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "ibdd3critid":
                    // The key has no public setter. It changes only through loading,
                    // SetPrimaryKey, Validate or the key index, so a write by name is refused
                    // here.
                    throw new SoException("It is not possible assign a value to the primary key.");
					
                    case "ibdd3ruleid":
					Ibdd3ruleId = (int)(value);
					break;
                    case "type":
					Type = (int)(value);
					break;
                    case "tableid":
					Tableid = (int)(value);
					break;
                    case "tablename":
					Tablename = (string)(value);
					break;
                    case "fieldid":
					Fieldid = (int)(value);
					break;
                    case "fieldname":
					Fieldname = (string)(value);
					break;
                    case "equalizer":
					Equalizer = (string)(value);
					break;
                    case "name":
					Name = (string)(value);
					break;
                    case "status":
					Status = (int)(value);
					break;
                    case "reserved1":
					Reserved1 = (int)(value);
					break;
                    case "reserved2":
					Reserved2 = (string)(value);
					break;
                    case "rank":
					// Example: row["rank"] = (short)3 works, but row["rank"] = 3 throws
					// InvalidCastException because the literal is boxed as an int.
					Rank = (short)(value);
					break;
                    case "registered":
					// The value must be a boxed DateTime; a date passed as a string is not
					// converted and fails the cast.
					Registered = (DateTime)(value);
					break;
                    case "registeredassociateid":
					RegisteredAssociateId = (int)(value);
					break;
                    case "updated":
					Updated = (DateTime)(value);
					break;
                    case "updatedassociateid":
					UpdatedAssociateId = (int)(value);
					break;
                    case "description":
					Description = (string)(value);
					break;
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name normalization, exact-type casts and refusal of the primary key as the indexer
        /// setter. The values also pass through the typed properties, so change events fire here
        /// too, and nothing is written when the value is unchanged.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.Replace("_", "").ToLowerInvariant())
            {
                case "ibdd3critid":
                throw new SoException("It is not possible assign a value to the primary key.");
					
                case "ibdd3ruleid":
                Ibdd3ruleId = (int)(value);
				break;
                case "type":
                Type = (int)(value);
				break;
                case "tableid":
                Tableid = (int)(value);
				break;
                case "tablename":
                Tablename = (string)(value);
				break;
                case "fieldid":
                Fieldid = (int)(value);
				break;
                case "fieldname":
                Fieldname = (string)(value);
				break;
                case "equalizer":
                Equalizer = (string)(value);
				break;
                case "name":
                Name = (string)(value);
				break;
                case "status":
                Status = (int)(value);
				break;
                case "reserved1":
                Reserved1 = (int)(value);
				break;
                case "reserved2":
                Reserved2 = (string)(value);
				break;
                case "rank":
                Rank = (short)(value);
				break;
                case "registered":
                Registered = (DateTime)(value);
				break;
                case "registeredassociateid":
                RegisteredAssociateId = (int)(value);
				break;
                case "updated":
                Updated = (DateTime)(value);
				break;
                case "updatedassociateid":
                UpdatedAssociateId = (int)(value);
				break;
                case "description":
                Description = (string)(value);
				break;
                default:
                throw new SoException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last loaded or saved, not the edited one. The field must belong to
        /// this row's table: for a loaded row its Parent must equal TableInfo under ==, while for a
        /// new row IsSameTable is enough. A field of another table gives null; a field of this
        /// table with a name the switch does not know throws SoException.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "ibdd3critid":
                    // When the read right for the field is not granted, the stored value is hidden
                    // and the type's default is returned instead: 0 for numbers, string.Empty for
                    // text, DateTime.MinValue for dates. A caller therefore cannot tell a hidden
                    // value from a stored default by the value alone and should ask
                    // IsPersistedFieldValueKnown.
                    return _sentries.FieldRight(_tableInfo.Ibdd3critId).CanDo(EFieldRight.Read) ? _persistedIbdd3critId : 0;
					
                    case "ibdd3ruleid":
                    return _sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read) ? _persistedIbdd3ruleId : 0;
					
                    case "type":
                    return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : 0;
					
                    case "tableid":
                    return _sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read) ? _persistedTableid : 0;
					
                    case "tablename":
                    return _sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read) ? _persistedTablename : string.Empty;
					
                    case "fieldid":
                    return _sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read) ? _persistedFieldid : 0;
					
                    case "fieldname":
                    return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read) ? _persistedFieldname : string.Empty;
					
                    case "equalizer":
                    return _sentries.FieldRight(_tableInfo.Equalizer).CanDo(EFieldRight.Read) ? _persistedEqualizer : string.Empty;
					
                    case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
					
                    case "status":
                    return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : 0;
					
                    case "reserved1":
                    return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read) ? _persistedReserved1 : 0;
					
                    case "reserved2":
                    return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read) ? _persistedReserved2 : string.Empty;
					
                    case "rank":
                    // (short)0 makes both branches short, so the boxed result unboxes as a short
                    // whether the value is hidden or not.
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
					
                    case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					
                    case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					
                    case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					
                    case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					
                    case "description":
                    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            }
            // Null means the field is not from this row's table. Hidden values of this table come
            // back as type defaults, never as null.
            return null;
        }

        /// <summary>
        /// Mirrors GetPersistedFieldValue: it is true exactly when that method would return the
        /// real stored value rather than a default or null. Unlike that method, a name the switch
        /// does not know falls through and yields false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Same table test as GetPersistedFieldValue: a loaded row needs the exact TableInfo
            // under ==, a new row only needs IsSameTable.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.Replace("_", "").ToLowerInvariant())
                {
                    case "ibdd3critid":
                    return _sentries.FieldRight(_tableInfo.Ibdd3critId).CanDo(EFieldRight.Read);
					
                    case "ibdd3ruleid":
                    return _sentries.FieldRight(_tableInfo.Ibdd3ruleId).CanDo(EFieldRight.Read);
					
                    case "type":
                    return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
					
                    case "tableid":
                    return _sentries.FieldRight(_tableInfo.Tableid).CanDo(EFieldRight.Read);
					
                    case "tablename":
                    return _sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read);
					
                    case "fieldid":
                    return _sentries.FieldRight(_tableInfo.Fieldid).CanDo(EFieldRight.Read);
					
                    case "fieldname":
                    return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read);
					
                    case "equalizer":
                    return _sentries.FieldRight(_tableInfo.Equalizer).CanDo(EFieldRight.Read);
					
                    case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					
                    case "status":
                    return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
					
                    case "reserved1":
                    return _sentries.FieldRight(_tableInfo.Reserved1).CanDo(EFieldRight.Read);
					
                    case "reserved2":
                    return _sentries.FieldRight(_tableInfo.Reserved2).CanDo(EFieldRight.Read);
					
                    case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
					
                    case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					
                    case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					
                    case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					
                    case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					
                    case "description":
                    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					
                }
            }
            // Reached for a field of another table, or for a field name the switch does not list.
            return false;
        }

		// ZenreTix expects all field values to be non-null so we initialize all strings
		// to StringEmpty
        //
        // IbdD3Crit fields
        //
		
        protected int _persistedIbdd3critId = 0;
		
        /// <summary>
        /// The persisted copies, together with the key field just above, hold the values as last
        /// read by OnLoad or committed by OnSaved. IsNew, IsDirty, InnerFieldValuePairs and
        /// GetPersistedFieldValue read them, and Reset copies them into the current fields.
        /// </summary>
        protected int _persistedIbdd3ruleId = 0;
		
        protected int _persistedType = 0;
		
        protected int _persistedTableid = 0;
		
        protected string _persistedTablename = string.Empty;
		
        protected int _persistedFieldid = 0;
		
        protected string _persistedFieldname = string.Empty;
		
        protected string _persistedEqualizer = string.Empty;
		
        protected string _persistedName = string.Empty;
		
        protected int _persistedStatus = 0;
		
        protected int _persistedReserved1 = 0;
		
        protected string _persistedReserved2 = string.Empty;
		
        /// <summary>
        /// Kept as short to match the Rank property; the value is widened to int only when it is
        /// put into the insert or update parameters.
        /// </summary>
        protected short _persistedRank = 0;
		
        /// <summary>
        /// DateTime.MinValue is the starting value for both date columns in both copies, and is
        /// also what a hidden date read returns.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
		
        protected int _persistedRegisteredAssociateId = 0;
		
        protected DateTime _persistedUpdated = DateTime.MinValue;
		
        protected int _persistedUpdatedAssociateId = 0;
		
        protected string _persistedDescription = string.Empty;
		

		// ZenreTix expects all field values to be non-null so we initialize all strings
		// to StringEmpty
		
        protected int _currentIbdd3critId = 0;
		
        /// <summary>
        /// The current copies, together with the key field just above, hold the edited values and
        /// start equal to the persisted defaults, so a blank row is not dirty. The typed setters,
        /// Validate, SetPrimaryKey and the key index write them; the insert parameters and ToString
        /// read them.
        /// </summary>
        protected int _currentIbdd3ruleId = 0;
		
        protected int _currentType = 0;
		
        protected int _currentTableid = 0;
		
        protected string _currentTablename = string.Empty;
		
        protected int _currentFieldid = 0;
		
        protected string _currentFieldname = string.Empty;
		
        protected string _currentEqualizer = string.Empty;
		
        protected string _currentName = string.Empty;
		
        protected int _currentStatus = 0;
		
        protected int _currentReserved1 = 0;
		
        protected string _currentReserved2 = string.Empty;
		
        /// <summary>
        /// Rank is the only short column in the row, so the indexer, the reader and the event for
        /// it all deal in short.
        /// </summary>
        protected short _currentRank = 0;
		
        protected DateTime _currentRegistered = DateTime.MinValue;
		
        protected int _currentRegisteredAssociateId = 0;
		
        protected DateTime _currentUpdated = DateTime.MinValue;
		
        protected int _currentUpdatedAssociateId = 0;
		
        protected string _currentDescription = string.Empty;
		
        #endregion

        #region Construction

        /// <summary>
        /// idx is handed to the base class and, when given, also supplies the table info, so the
        /// row and its index share one metadata instance.
        /// </summary>
        protected internal Ibdd3critRow(Ibdd3critRow.Ibdd3critRowIdxBase idx)
            : base(idx) 
				{
            if (idx != null) 
					{
                // The index built its table info from CustomTablesInfo in its own constructor, so
                // both branches end with table info for the same table.
                _tableInfo = idx.TableInfo;
					}
				else 
					{
                // Used when the row is created without an index, as CreateNew does.
                _tableInfo = LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3critTableInfo();
					}
			}

        /// <summary>
        /// Builds the row through ClassFactory rather than new, with no idx, so the result starts
        /// blank and new: persisted key 0 and every other field at its default.
        /// </summary>
        public static Ibdd3critRow CreateNew()
        {
            Ibdd3critRow result = (Ibdd3critRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3critRow));
            return result;
        }
		
        /// <summary>
        /// Always returns a row. When the reader's key column yields null the blank new row is
        /// returned unchanged; otherwise the reader's values are loaded into it with the given
        /// table info. Callers check IsNew to tell the two cases apart.
        /// </summary>
        public static Ibdd3critRow GetFromReader(SoDataReader reader, LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo tableInfo)
        {
            Ibdd3critRow result = Ibdd3critRow.CreateNew();
            // Only the key column is tested; the other columns are read by the load step and must
            // all be present then.
            if (reader[tableInfo.Ibdd3critId] != null)
                result.Load(reader, tableInfo);
            return result;
        }

        /// <summary>
        /// The assignment uses the implicit conversion on the index base, which creates the row for
        /// this search and calls RowLoad with no handler, so the query's restriction and ordering
        /// decide which record is used.
        /// </summary>
        public static Ibdd3critRow GetFromCustomSearch(Ibdd3critRow.CustomSearch query)
        {
            Ibdd3critRow result = query;
            return result;
        }

        /// <summary>
        /// Builds an index whose restriction is key column equal to the argument, for example equal
        /// to 42 for GetFromIdxIbdd3critId(42). The return statement converts it implicitly into a
        /// row, which runs RowLoad with no handler.
        /// </summary>
        public static Ibdd3critRow GetFromIdxIbdd3critId(int ibdd3critId)
        {
            return new Ibdd3critRow.IdxIbdd3critId(ibdd3critId);
        }

        /// <summary>
        /// Base-typed view of _tableInfo; Ibdd3critTableInfo below returns the same object with its
        /// typed column accessors.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        public LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo Ibdd3critTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        #endregion

        #region Defaults

        /// <summary>
        /// Defaulting is passed entirely to RowDefaulter with the caller's strategy; this class
        /// adds no column-specific defaults of its own.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        #endregion

        #region Implementation of typed abstract members

        /// <summary>
        /// Builds a label from the state flags, the current key and each non-empty current text
        /// field in column order, each followed by ", ". Example: a new row with Name "A" and
        /// Description "B" gives "Ibdd3crit [New] [Dirty] (0) A, B, ". It is dirty because both
        /// current texts differ from the empty persisted ones.
        /// </summary>
        public override string ToString()
        {
            string retVal = "Ibdd3crit ";
            if (IsNew)
                retVal += "[New] ";
            if (IsDirty)
                retVal += "[Dirty] ";
            retVal += "(" + Ibdd3critId.ToString() + ")" + " ";
			// Only text columns are shown; numbers other than the key and the dates never appear
			// in the label.
			if (_currentTablename != string.Empty)
                retVal += _currentTablename + ", ";
			if (_currentFieldname != string.Empty)
                retVal += _currentFieldname + ", ";
			if (_currentEqualizer != string.Empty)
                retVal += _currentEqualizer + ", ";
			if (_currentName != string.Empty)
                retVal += _currentName + ", ";
			if (_currentReserved2 != string.Empty)
                retVal += _currentReserved2 + ", ";
			if (_currentDescription != string.Empty)
                retVal += _currentDescription + ", ";
            return retVal;
        }

        /// <summary>
        /// Uses the current key, so a key set by SetPrimaryKey or by the key index is visible here
        /// before any save copies it into the persisted key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
	            return S.Parameter(Convert.ToInt32(_currentIbdd3critId));
            }
        }

        /// <summary>
        /// The key column that pairs with InnerPrimaryKeyValue.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.Ibdd3critId;
            }
        }


        /// <summary>
        /// A row counts as new while no nonzero key has been persisted. In this class only OnLoad
        /// and a successful save in OnSaved change the persisted key. Setting only the current key,
        /// as SetPrimaryKey does, leaves the row new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedIbdd3critId == 0); 
            }
        }

        /// <summary>
        /// Compares every current field with its persisted twin, key included. Strings compare by
        /// value, so assigning an equal but separate string does not make the row dirty. It is
        /// false right after OnLoad, Reset or a successful save, and true after SetPrimaryKey on a
        /// new row, because only the current key changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentIbdd3critId != _persistedIbdd3critId 
                     || _currentIbdd3ruleId != _persistedIbdd3ruleId
                     || _currentType != _persistedType
                     || _currentTableid != _persistedTableid
                     || _currentTablename != _persistedTablename
                     || _currentFieldid != _persistedFieldid
                     || _currentFieldname != _persistedFieldname
                     || _currentEqualizer != _persistedEqualizer
                     || _currentName != _persistedName
                     || _currentStatus != _persistedStatus
                     || _currentReserved1 != _persistedReserved1
                     || _currentReserved2 != _persistedReserved2
                     || _currentRank != _persistedRank
                     || _currentRegistered != _persistedRegistered
                     || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                     || _currentUpdated != _persistedUpdated
                     || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                     || _currentDescription != _persistedDescription
                    ;
            }
        }

        /// <summary>
        /// Chooses insert or update from IsNew. An insert sends all 18 columns, including the
        /// current key. An update sends only the columns whose values differ: with persisted Status
        /// 1, current Status 2 and nothing else changed, the collection holds Status alone, and
        /// with no changes it is empty.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection result = new ArgumentParameterCollection();
                
                // Insert branch: every column is set, whether or not it was changed, so defaults
                // such as string.Empty and DateTime.MinValue are sent for columns never touched.
                if (IsNew)
                { // Insert
                    result[this._tableInfo.Ibdd3critId] = S.Parameter(_currentIbdd3critId);
				result[this._tableInfo.Ibdd3ruleId] = S.Parameter(_currentIbdd3ruleId);
				result[this._tableInfo.Type] = S.Parameter(_currentType);
				result[this._tableInfo.Tableid] = S.Parameter(_currentTableid);
				result[this._tableInfo.Tablename] = S.Parameter(_currentTablename);
				result[this._tableInfo.Fieldid] = S.Parameter(_currentFieldid);
				result[this._tableInfo.Fieldname] = S.Parameter(_currentFieldname);
				result[this._tableInfo.Equalizer] = S.Parameter(_currentEqualizer);
				result[this._tableInfo.Name] = S.Parameter(_currentName);
				result[this._tableInfo.Status] = S.Parameter(_currentStatus);
				result[this._tableInfo.Reserved1] = S.Parameter(_currentReserved1);
				result[this._tableInfo.Reserved2] = S.Parameter(_currentReserved2);
				// Rank is widened from short to int for the parameter; the update branch below
				// applies the same cast.
				result[this._tableInfo.Rank] = S.Parameter((int)_currentRank);
				result[this._tableInfo.Registered] = S.Parameter(_currentRegistered);
				result[this._tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
				result[this._tableInfo.Updated] = S.Parameter(_currentUpdated);
				result[this._tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
				result[this._tableInfo.Description] = S.Parameter(_currentDescription);
                }
                else
                { // Update
                    // The key column is never among the update columns, and a current key that
                    // differs from the persisted one stops the build with
                    // SoIllegalOperationException before any column is added.
                    if (_currentIbdd3critId != _persistedIbdd3critId)
                         throw new SoIllegalOperationException("The persisted and current primary key (e.g. Ibdd3crit.Ibdd3critId) should be the same for an SQL UPDATE command!");
						// Each changed column is added below, and unchanged ones are left out, so
						// a field set back to its persisted value is not sent.
						if (_currentIbdd3ruleId != _persistedIbdd3ruleId)
								result[this._tableInfo.Ibdd3ruleId] = S.Parameter(_currentIbdd3ruleId);                     if (_currentType != _persistedType)
								result[this._tableInfo.Type] = S.Parameter(_currentType);                     if (_currentTableid != _persistedTableid)
								result[this._tableInfo.Tableid] = S.Parameter(_currentTableid);                     if (_currentTablename != _persistedTablename)
								result[this._tableInfo.Tablename] = S.Parameter(_currentTablename);                     if (_currentFieldid != _persistedFieldid)
								result[this._tableInfo.Fieldid] = S.Parameter(_currentFieldid);                     if (_currentFieldname != _persistedFieldname)
								result[this._tableInfo.Fieldname] = S.Parameter(_currentFieldname);                     if (_currentEqualizer != _persistedEqualizer)
								result[this._tableInfo.Equalizer] = S.Parameter(_currentEqualizer);                     if (_currentName != _persistedName)
								result[this._tableInfo.Name] = S.Parameter(_currentName);                     if (_currentStatus != _persistedStatus)
								result[this._tableInfo.Status] = S.Parameter(_currentStatus);                     if (_currentReserved1 != _persistedReserved1)
								result[this._tableInfo.Reserved1] = S.Parameter(_currentReserved1);                     if (_currentReserved2 != _persistedReserved2)
								result[this._tableInfo.Reserved2] = S.Parameter(_currentReserved2);                     if (_currentRank != _persistedRank)
								result[this._tableInfo.Rank] = S.Parameter((int)_currentRank);                     if (_currentRegistered != _persistedRegistered)
								result[this._tableInfo.Registered] = S.Parameter(_currentRegistered);                     if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
								result[this._tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);                     if (_currentUpdated != _persistedUpdated)
								result[this._tableInfo.Updated] = S.Parameter(_currentUpdated);                     if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
								result[this._tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);                     if (_currentDescription != _persistedDescription)
								result[this._tableInfo.Description] = S.Parameter(_currentDescription);                 }
				// A new collection is built on every read, so it reflects the row's values at the
				// moment of the call.
				return result;
            }
        }

        #endregion

        #region Accessors

		//
        // Accessors for IbdD3Crit field Ibdd3critId
		//
		
		/// <summary>
		/// Gets Ibdd3critId's current value.
		/// </summary>
        public virtual int Ibdd3critId
        {
            // There is no setter and no change event for the key. It changes only through
            // SetPrimaryKey, OnLoad with Reset, Validate, or IdxIbdd3critId.UpdateRow, and none of
            // these raise change events.
            get
            {	
                return _currentIbdd3critId;
            }
        }
		
		//
        // Accessors for IbdD3Crit field Ibdd3ruleId
		//
		
		/// <summary>
		/// Gets the current Ibdd3ruleId value.
		/// </summary>
		/// <returns>The Ibdd3ruleId current value.</returns>
        public virtual int Ibdd3ruleId
        {
            get
            {		
                return _currentIbdd3ruleId;
            }
            // Every typed setter follows this pattern: nothing happens if the value is equal;
            // otherwise the general _onValueChange handler and then the field's own event are
            // invoked with the persisted, old current and new values before the field is written.
            // A handler therefore still sees the old value in the property, and if one throws, the
            // field keeps its old value.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Type
		//
		
		/// <summary>
		/// Gets the current Type value.
		/// </summary>
		/// <returns>The Type current value.</returns>
        public virtual int Type
        {
            get
            {		
                return _currentType;
            }
            // Same change pattern as Ibdd3ruleId. Handlers also get the persisted value, so a
            // change back to the saved value can be told apart from a move away from it.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Tableid
		//
		
		/// <summary>
		/// Gets the current Tableid value.
		/// </summary>
		/// <returns>The Tableid current value.</returns>
        public virtual int Tableid
        {
            get
            {		
                return _currentTableid;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Tablename
		//
		
		/// <summary>
		/// Gets the current Tablename value.
		/// </summary>
		/// <returns>The Tablename current value.</returns>
        public virtual string Tablename
        {
            get
            {		
                return _currentTablename;
            }
            // Compared by string value, so assigning an equal text built at runtime raises no
            // events and leaves IsDirty unchanged.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Fieldid
		//
		
		/// <summary>
		/// Gets the current Fieldid value.
		/// </summary>
		/// <returns>The Fieldid current value.</returns>
        public virtual int Fieldid
        {
            get
            {		
                return _currentFieldid;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Fieldname
		//
		
		/// <summary>
		/// Gets the current Fieldname value.
		/// </summary>
		/// <returns>The Fieldname current value.</returns>
        public virtual string Fieldname
        {
            get
            {		
                return _currentFieldname;
            }
            set
            {
                // Same value comparison and event order as Tablename.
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
		
		//
        // Accessors for IbdD3Crit field Equalizer
		//
		
		/// <summary>
		/// Gets the current Equalizer value.
		/// </summary>
		/// <returns>The Equalizer current value.</returns>
        public virtual string Equalizer
        {
            get
            {		
                return _currentEqualizer;
            }
            set
            {
                if (_currentEqualizer != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Equalizer, _persistedEqualizer, _currentEqualizer, value);
                    if (_onEqualizerChange != null)
                        _onEqualizerChange(this, _persistedEqualizer, _currentEqualizer, value);
                    _currentEqualizer = value;
                }
            }
        }
		
		//
        // Accessors for IbdD3Crit field Name
		//
		
		/// <summary>
		/// Gets the current Name value.
		/// </summary>
		/// <returns>The Name current value.</returns>
        public virtual string Name
        {
            get
            {		
                return _currentName;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Status
		//
		
		/// <summary>
		/// Gets the current Status value.
		/// </summary>
		/// <returns>The Status current value.</returns>
        public virtual int Status
        {
            get
            {		
                return _currentStatus;
            }
            set
            {
                // An int column like the others; the row gives no meaning to particular Status
                // numbers.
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
		
		//
        // Accessors for IbdD3Crit field Reserved1
		//
		
		/// <summary>
		/// Gets the current Reserved1 value.
		/// </summary>
		/// <returns>The Reserved1 current value.</returns>
        public virtual int Reserved1
        {
            get
            {		
                return _currentReserved1;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Reserved2
		//
		
		/// <summary>
		/// Gets the current Reserved2 value.
		/// </summary>
		/// <returns>The Reserved2 current value.</returns>
        public virtual string Reserved2
        {
            get
            {		
                return _currentReserved2;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Rank
		//
		
		/// <summary>
		/// Gets the current Rank value.
		/// </summary>
		/// <returns>The Rank current value.</returns>
        public virtual short Rank
        {
            get
            {		
                return _currentRank;
            }
            // Compared as short; a write through the indexer must pass a boxed short to reach this
            // setter.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Registered
		//
		
		/// <summary>
		/// Gets the current Registered value.
		/// </summary>
		/// <returns>The Registered current value.</returns>
        public virtual DateTime Registered
        {
            get
            {		
                return _currentRegistered;
            }
            // DateTime equality compares ticks and ignores Kind, so assigning the same instant
            // with a different Kind raises no event and does not make the row dirty.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field RegisteredAssociateId
		//
		
		/// <summary>
		/// Gets the current RegisteredAssociateId value.
		/// </summary>
		/// <returns>The RegisteredAssociateId current value.</returns>
        public virtual int RegisteredAssociateId
        {
            get
            {		
                return _currentRegisteredAssociateId;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Updated
		//
		
		/// <summary>
		/// Gets the current Updated value.
		/// </summary>
		/// <returns>The Updated current value.</returns>
        public virtual DateTime Updated
        {
            get
            {		
                return _currentUpdated;
            }
            // Same tick-based comparison as Registered.
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field UpdatedAssociateId
		//
		
		/// <summary>
		/// Gets the current UpdatedAssociateId value.
		/// </summary>
		/// <returns>The UpdatedAssociateId current value.</returns>
        public virtual int UpdatedAssociateId
        {
            get
            {		
                return _currentUpdatedAssociateId;
            }
            set
            {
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
		
		//
        // Accessors for IbdD3Crit field Description
		//
		
		/// <summary>
		/// Gets the current Description value.
		/// </summary>
		/// <returns>The Description current value.</returns>
        public virtual string Description
        {
            get
            {		
                return _currentDescription;
            }
            // Last of the typed setters; same change and event pattern as Ibdd3ruleId.
            set
            {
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

        #region Events

		//
        // Events for IbdD3Crit field Ibdd3ruleId
		//
		
        /// <summary>
        /// Occurs when the Ibdd3ruleId field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnIbdd3ruleIdChange
        {
            // The public event only forwards add and remove to the protected _onIbdd3ruleIdChange
            // that the Ibdd3ruleId setter invokes. Every event below follows this pattern, one per
            // column except the key.
            add { _onIbdd3ruleIdChange += value; }
            remove { _onIbdd3ruleIdChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Type
		//
		
        /// <summary>
        /// Occurs when the Type field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnTypeChange
        {
            add { _onTypeChange += value; }
            remove { _onTypeChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Tableid
		//
		
        /// <summary>
        /// Occurs when the Tableid field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnTableidChange
        {
            add { _onTableidChange += value; }
            remove { _onTableidChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Tablename
		//
		
        /// <summary>
        /// Occurs when the Tablename field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnTablenameChange
        {
            add { _onTablenameChange += value; }
            remove { _onTablenameChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Fieldid
		//
		
        /// <summary>
        /// Occurs when the Fieldid field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnFieldidChange
        {
            add { _onFieldidChange += value; }
            remove { _onFieldidChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Fieldname
		//
		
        /// <summary>
        /// Occurs when the Fieldname field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnFieldnameChange
        {
            add { _onFieldnameChange += value; }
            remove { _onFieldnameChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Equalizer
		//
		
        /// <summary>
        /// Occurs when the Equalizer field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnEqualizerChange
        {
            add { _onEqualizerChange += value; }
            remove { _onEqualizerChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Name
		//
		
        /// <summary>
        /// Occurs when the Name field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnNameChange
        {
            add { _onNameChange += value; }
            remove { _onNameChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Status
		//
		
        /// <summary>
        /// Occurs when the Status field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnStatusChange
        {
            add { _onStatusChange += value; }
            remove { _onStatusChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Reserved1
		//
		
        /// <summary>
        /// Occurs when the Reserved1 field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnReserved1Change
        {
            add { _onReserved1Change += value; }
            remove { _onReserved1Change -= value; }
        }
		
		//
        // Events for IbdD3Crit field Reserved2
		//
		
        /// <summary>
        /// Occurs when the Reserved2 field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnReserved2Change
        {
            add { _onReserved2Change += value; }
            remove { _onReserved2Change -= value; }
        }
		
		//
        // Events for IbdD3Crit field Rank
		//
		
        /// <summary>
        /// Occurs when the Rank field changes its value.
        /// </summary>
        public event OnFieldChange<short> OnRankChange
        {
            // Typed short to match the Rank column.
            add { _onRankChange += value; }
            remove { _onRankChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Registered
		//
		
        /// <summary>
        /// Occurs when the Registered field changes its value.
        /// </summary>
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            // Raised only when the ticks of the new date differ from the current ones.
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field RegisteredAssociateId
		//
		
        /// <summary>
        /// Occurs when the RegisteredAssociateId field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Updated
		//
		
        /// <summary>
        /// Occurs when the Updated field changes its value.
        /// </summary>
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field UpdatedAssociateId
		//
		
        /// <summary>
        /// Occurs when the UpdatedAssociateId field changes its value.
        /// </summary>
        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
		
		//
        // Events for IbdD3Crit field Description
		//
		
        /// <summary>
        /// Occurs when the Description field changes its value.
        /// </summary>
        public event OnFieldChange<string> OnDescriptionChange
        {
            // Forwards to _onDescriptionChange, the last per-column event the setters invoke.
            add { _onDescriptionChange += value; }
            remove { _onDescriptionChange -= value; }
        }
		
		
	
        //
        // Events for IbdD3Crit field Ibdd3ruleId
		//
		protected event OnFieldChange<int> _onIbdd3ruleIdChange;
		//
        // Events for IbdD3Crit field Type
		//
		protected event OnFieldChange<int> _onTypeChange;
		//
        // Events for IbdD3Crit field Tableid
		//
		protected event OnFieldChange<int> _onTableidChange;
		//
        // Events for IbdD3Crit field Tablename
		//
		protected event OnFieldChange<string> _onTablenameChange;
		//
        // Events for IbdD3Crit field Fieldid
		//
		protected event OnFieldChange<int> _onFieldidChange;
		//
        // Events for IbdD3Crit field Fieldname
		//
		protected event OnFieldChange<string> _onFieldnameChange;
		//
        // Events for IbdD3Crit field Equalizer
		//
		protected event OnFieldChange<string> _onEqualizerChange;
		//
        // Events for IbdD3Crit field Name
		//
		protected event OnFieldChange<string> _onNameChange;
		//
        // Events for IbdD3Crit field Status
		//
		protected event OnFieldChange<int> _onStatusChange;
		//
        // Events for IbdD3Crit field Reserved1
		//
		protected event OnFieldChange<int> _onReserved1Change;
		//
        // Events for IbdD3Crit field Reserved2
		//
		protected event OnFieldChange<string> _onReserved2Change;
		//
        // Events for IbdD3Crit field Rank
		//
		protected event OnFieldChange<short> _onRankChange;
		//
        // Events for IbdD3Crit field Registered
		//
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		//
        // Events for IbdD3Crit field RegisteredAssociateId
		//
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		//
        // Events for IbdD3Crit field Updated
		//
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		//
        // Events for IbdD3Crit field UpdatedAssociateId
		//
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		//
        // Events for IbdD3Crit field Description
		//
		protected event OnFieldChange<string> _onDescriptionChange;
		

        #endregion

        #region Loading

        /// <summary>
        /// Discards edits by copying every persisted field into its current twin, key included. The
        /// fields are written directly, so no change events fire even when values move. Afterwards
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
			_currentIbdd3critId = _persistedIbdd3critId;
			_currentIbdd3ruleId = _persistedIbdd3ruleId;
			_currentType = _persistedType;
			_currentTableid = _persistedTableid;
			_currentTablename = _persistedTablename;
			_currentFieldid = _persistedFieldid;
			_currentFieldname = _persistedFieldname;
			_currentEqualizer = _persistedEqualizer;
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
        /// Adopts the reader's table info first, since every column lookup below goes through
        /// _tableInfo; a TableInfo of another type fails the cast. Each reader value is unboxed to
        /// the exact field type, so Rank must come back as a boxed short and the dates as boxed
        /// DateTime values.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // From here on, lookups, read-right checks and parameter keys all use the table info
            // the record was read with.
            _tableInfo = (LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo)tableInfo;
			
            _persistedIbdd3critId = (int)reader[_tableInfo.Ibdd3critId];
            _persistedIbdd3ruleId = (int)reader[_tableInfo.Ibdd3ruleId];
            _persistedType = (int)reader[_tableInfo.Type];
            _persistedTableid = (int)reader[_tableInfo.Tableid];
            _persistedTablename = (string)reader[_tableInfo.Tablename];
            _persistedFieldid = (int)reader[_tableInfo.Fieldid];
            _persistedFieldname = (string)reader[_tableInfo.Fieldname];
            _persistedEqualizer = (string)reader[_tableInfo.Equalizer];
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
            // Without this the current fields would keep their defaults, and IsDirty would report
            // every loaded column as changed.
            Reset();
        }

        /// <summary>
        /// Writes only the current key. The persisted key, and so IsNew, changes only when OnSaved
        /// later reports success.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentIbdd3critId = primaryKey;
        }

        #endregion

        #region Saving

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update commits: current values are copied into the persisted
        /// fields, which makes IsDirty false and, once a nonzero key is stored, IsNew false. A
        /// failure, or any other SqlType, leaves both copies as they were, so the pending edits
        /// remain. The base class is notified after the commit in every case.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsUpdate || SqlType == SqlType.IsInsert))
            {
                // Copying the key here is what ends the new state after an insert, because IsNew
                // reads only the persisted key.
                _persistedIbdd3critId = _currentIbdd3critId;
                _persistedIbdd3ruleId = _currentIbdd3ruleId;
                _persistedType = _currentType;
                _persistedTableid = _currentTableid;
                _persistedTablename = _currentTablename;
                _persistedFieldid = _currentFieldid;
                _persistedFieldname = _currentFieldname;
                _persistedEqualizer = _currentEqualizer;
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

            // Called last, so by then the persisted values already match what was written.
            base.OnSaved(bSucceeded);
        }
		#endregion

		#region Validate

        /// <summary>
        /// Passes each current field by ref, so the validator can read and replace it in place
        /// against its column. Such replacements skip the setters and raise no change events.
        /// Persisted fields are not validated.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The key is passed too, even though it has no public setter.
            rowValidator.ValidateField(ref _currentIbdd3critId, _tableInfo.Ibdd3critId);
			rowValidator.ValidateField(ref _currentIbdd3ruleId, _tableInfo.Ibdd3ruleId);
			rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
			rowValidator.ValidateField(ref _currentTableid, _tableInfo.Tableid);
			rowValidator.ValidateField(ref _currentTablename, _tableInfo.Tablename);
			rowValidator.ValidateField(ref _currentFieldid, _tableInfo.Fieldid);
			rowValidator.ValidateField(ref _currentFieldname, _tableInfo.Fieldname);
			rowValidator.ValidateField(ref _currentEqualizer, _tableInfo.Equalizer);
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
		#endregion
        
		#region IdxBase

        /// <summary>
        /// Abstract layer from which the concrete index classes in this file, IdxIbdd3critId and
        /// CustomSearch, derive.
        /// </summary>
        public abstract class Ibdd3critRowIdx : Ibdd3critRowIdxBase
        {
            protected Ibdd3critRowIdx() { }
        }

        /// <summary>
        /// Every index binds itself to the table info from CustomTablesInfo when constructed. The
        /// conversions below pass this index to ClassFactory, so the row or collection is created
        /// for this index.
        /// </summary>
        public abstract class Ibdd3critRowIdxBase : IdxBase<LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo>
		{
            protected Ibdd3critRowIdxBase()
                : base(LorvoNo.DataDirector.UDT.Data.CustomTablesInfo.GetIbdd3critTableInfo())
            {
            }

            /// <summary>
            /// Returns the inherited TableInfo unchanged.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public LorvoNo.DataDirector.UDT.Data.Ibdd3critTableInfo Ibdd3critTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }
			
            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRow.
            /// </summary>
            public Ibdd3critRow ToIbdd3critRow()
            {
                // Converts with no load handler.
                return ToIbdd3critRow(null);
            }

            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRow.
            /// </summary>
            public Ibdd3critRow ToIbdd3critRow(ITableRowLoadHandler handler)
            {
                // The factory receives this index along with the type; RowLoad then runs on the
                // new row with the given handler, which may be null.
                Ibdd3critRow result = (Ibdd3critRow)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3critRow), this);
                result.RowLoad(handler);
                return result;
            }
			
            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRow.
            /// </summary>
            public static implicit operator Ibdd3critRow(Ibdd3critRow.Ibdd3critRowIdxBase pThis)
            {
                // Because the conversion is implicit, assigning an index to an Ibdd3critRow
                // variable creates and loads a row. A null index throws NullReferenceException,
                // since the method is called on it.
                return pThis.ToIbdd3critRow();
            }
			
            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRows collection.
            /// </summary>
            public Ibdd3critRows ToIbdd3critRows()
            {
                // Converts with no handler factory.
                return ToIbdd3critRows(null);
            }

            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRows collection.
            /// </summary>
            public Ibdd3critRows ToIbdd3critRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Only creates the collection with this index and the handler factory; no load
                // call is made here.
                Ibdd3critRows result = (Ibdd3critRows)ZenreTix.Factory.ClassFactory.Create(typeof(Ibdd3critRows), this, tableRowHandlerFactory);
                return result;
            }
			
            /// <summary>
            /// Conversion from an Idx to an Ibdd3critRows collection.
            /// </summary>
            public static implicit operator Ibdd3critRows(Ibdd3critRow.Ibdd3critRowIdxBase pThis)
            {
                // Implicit like the row conversion, so assigning an index to an Ibdd3critRows
                // variable builds a collection for it.
                return pThis.ToIbdd3critRows();
            }
        }

        #region IdxIbdd3critId class

        /// <summary>
        /// This IdxBase object can be obtained through a call to the 
        /// static method Ibdd3critRow.GetFromIdxIbdd3critId(int ibdd3critId).
        /// </summary>
        public class IdxIbdd3critId : Ibdd3critRow.Ibdd3critRowIdx
        {
            /// <summary>
            /// Stores the key only; nothing is looked up until the index is converted to a row or
            /// rows.
            /// </summary>
            public IdxIbdd3critId(int ibdd3critId)
            {
                _ibdd3critId = ibdd3critId;
            }

            /// <summary>
            /// Writes the stored key straight into the row's current key, with no event. baseRow
            /// must be an Ibdd3critRow or the cast throws InvalidCastException. The persisted key
            /// is untouched, so a blank row stays new and becomes dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                Ibdd3critRow row = (Ibdd3critRow)baseRow;
                row._currentIbdd3critId = _ibdd3critId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Key column equal to the stored key: for new IdxIbdd3critId(42) the
                    // restriction is Ibdd3critId equal to 42.
                    return TableInfo.Ibdd3critId.Equal(S.Parameter(_ibdd3critId));
                }
            }

            private int _ibdd3critId;
        }

        #endregion

        #region CustomSearch class

        /// <summary>
        /// This IdxBase object can be obtained through a call to the 
        /// static method Ibdd3critRow.GetFromCustomSearch(CustomSearch).
        /// </summary>
        public sealed class CustomSearch : Ibdd3critRow.Ibdd3critRowIdx
        {
            /// <summary>
            /// Stays null until it is set or combined.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and exposed only by a getter, so callers change the
            /// ordering by modifying this instance.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The search always carries an ordering object, even if the caller never adds to
                // it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #region Overrides of abstract methods

            /// <summary>
            /// Unlike IdxIbdd3critId, this index has no key to copy, so the row is left as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // can't do anything since this object isn't persisted
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null if the caller neither set nor combined a restriction.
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

            #endregion

            #region Acessors

            /// <summary>
            /// The setter replaces any restriction built so far with RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            #endregion

            #region Custom operations

            /// <summary>
            /// Combines from the left: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives (a Or b) And c. The first call on an empty search just
            /// stores its argument.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet there is nothing to join with, so the argument becomes
                // the whole restriction.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// With a null current restriction the argument is stored as it is, so a search started
            /// with RestrictionOr(a) matches a alone, not a Or something else.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

            #endregion
        }
        #endregion

		#endregion
    }
}
