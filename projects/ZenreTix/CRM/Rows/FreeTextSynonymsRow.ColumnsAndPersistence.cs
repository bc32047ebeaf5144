/*
 * Holds the three integer columns of a free-text synonym link as pairs of persisted and current
 * values, and turns them into load, change-tracking and save data. OnLoad fills the persisted
 * values from a reader, and Reset copies them into the current ones. The public setters and the
 * string indexer change only current values, and the setters raise change events first. IsNew and
 * IsDirty compare the two sets, InnerFieldValuePairs builds the column values to write, and
 * OnSaved copies current back to persisted after a successful insert or update. Reads of persisted
 * values are checked against the row's field rights, which turn unreadable fields into 0 or false.
 */
using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.Dml;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Rows
{
    public partial class FreeTextSynonymsRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every column lookup. It comes from the index in the constructor,
        /// or from TablesInfo when there is no index, and OnLoad replaces it with the table info
        /// the reader was read through.
        /// </summary>
        private FreeTextSynonymsTableInfo   _tableInfo;

	    /// <summary>
	    /// Backing delegates for the public OnPrimarywordIdChange and OnSynonymwordIdChange events;
	    /// the setters invoke them only when a value actually changes.
	    /// </summary>
	    protected event OnFieldChange<int> _onPrimarywordIdChange;
	    protected event OnFieldChange<int> _onSynonymwordIdChange;

        /// <summary>
        /// Untyped access by column name. Underscores are stripped and case is ignored, so
        /// "Primaryword_Id" and "PRIMARYWORDID" both reach PrimarywordId; any other name throws
        /// SoException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // re-write the fieldName mostly for VB-style:
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    case "freetextsynonymid":
                        return FreetextsynonymId;
                    case "primarywordid":
                        return PrimarywordId;
                    case "synonymwordid":
                        return SynonymwordId;
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // re-write the fieldName mostly for VB-style:
                switch (fieldName.Replace("_", "").ToLowerInvariant())
                {
                    // The primary key cannot be set here; it changes only through SetPrimaryKey,
                    // an index's UpdateRow or a load.
                    case "freetextsynonymid":
                        throw new SoException("It is not possible assign a value to the primary key.");
                    // The cast unboxes, so the value must be a boxed int: a null or a boxed long
                    // throws instead of converting.
                    case "primarywordid":
                        PrimarywordId = (int)value;
                        break;
                    case "synonymwordid":
                        SynonymwordId = (int)value;
                        break;
                    default:
                        throw new SoException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Returns the last loaded or saved value of a column, boxed. A saved row accepts only
        /// fields whose parent is this row's table info itself, while a new row accepts any field
        /// of the same table; any other field gives null. A field the row may not read gives 0
        /// instead of its value, and an unknown name throws.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.Replace("_","").ToLowerInvariant())
                {
                    case "freetextsynonymid":
                        return _sentries.FieldRight(_tableInfo.FreetextsynonymId).CanDo(EFieldRight.Read) ? _persistedFreetextsynonymId : (int)0;
                    case "primarywordid":
                        return _sentries.FieldRight(_tableInfo.PrimarywordId).CanDo(EFieldRight.Read) ? _persistedPrimarywordId : (int)0;
                    case "synonymwordid":
                        return _sentries.FieldRight(_tableInfo.SynonymwordId).CanDo(EFieldRight.Read) ? _persistedSynonymwordId : (int)0;
                    default:
                        throw new SoException("Unknown field: " + field.Name);
                }
            else
                return null;
        }

        /// <summary>
        /// Follows the same table test as GetPersistedFieldValue but reports whether the value may
        /// be read. Foreign fields give false, and unlike the getter an unknown name falls through
        /// to false rather than throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.Replace("_","").ToLowerInvariant())
                {
                    case "freetextsynonymid":
                        return _sentries.FieldRight(_tableInfo.FreetextsynonymId).CanDo(EFieldRight.Read);
                    case "primarywordid":
                        return _sentries.FieldRight(_tableInfo.PrimarywordId).CanDo(EFieldRight.Read);
                    case "synonymwordid":
                        return _sentries.FieldRight(_tableInfo.SynonymwordId).CanDo(EFieldRight.Read);
                }
        
            return false;
        }

        /// <summary>
        /// Persisted values as last loaded or saved; a persisted key of 0 marks the row as new. The
        /// current values below are the ones the properties expose and edit.
        /// </summary>
        protected int _persistedFreetextsynonymId = 0;
        protected int _persistedPrimarywordId = 0;
        protected int _persistedSynonymwordId = 0;
        protected int _currentFreetextsynonymId = 0;
        protected int _currentPrimarywordId = 0;
        protected int _currentSynonymwordId = 0;
        /// <summary>
        /// Called through the private factory. An index supplies the table info it was built with,
        /// and a null index falls back to the shared free-text synonyms table info.
        /// </summary>
        protected internal FreeTextSynonymsRow(FreeTextSynonymsRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetFreeTextSynonymsTableInfo();
            }
        }

        /// <summary>
		/// Create an new row with default values.
		/// </summary>
		public static FreeTextSynonymsRow CreateNew()
        {
            // Goes through ClassFactory so the registered factory builds the instance; every value
            // starts at 0, so the row counts as new.
            FreeTextSynonymsRow row = (FreeTextSynonymsRow)ClassFactory.Create(typeof(FreeTextSynonymsRow));

            return row;
        }

        /// <summary>
		/// Factory method to create a populated FreeTextSynonymsRow instance from a reader.
		/// </summary>
		/// <param name="reader">The data reader containing the row.</param>
		/// <returns>A FreeTextSynonymsRow object populated with data from the reader.</returns>
		public static FreeTextSynonymsRow GetFromReader(SoDataReader reader, FreeTextSynonymsTableInfo tableInfo)
        {
            FreeTextSynonymsRow row = CreateNew();

            // A null key in the reader leaves the row new and empty instead of loading it.
            if (reader[tableInfo.FreetextsynonymId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        public static FreeTextSynonymsRow GetFromCustomSearch(FreeTextSynonymsRow.CustomSearch query)
        {
            // Casting to the index base selects its implicit conversion, which creates the row
            // with the search as its index and loads it.
            FreeTextSynonymsRow row =
                (FreeTextSynonymsRow)(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase)query;

            return row;
        }

        public static FreeTextSynonymsRow GetFromIdxFreetextsynonymId(int freetextsynonymId)
        {
            // Uses the same conversion path: the row is created for this key index and then
            // loaded.
            return (FreeTextSynonymsRow)(FreeTextSynonymsRow.FreeTextSynonymsRowIdxBase)
                new FreeTextSynonymsRow.IdxFreetextsynonymId(freetextsynonymId);
        }

		public override TableInfo TableInfo
		{
			get
			{
                return _tableInfo;
			}
		}

        public FreeTextSynonymsTableInfo FreeTextSynonymsTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Set defaults for all empty values marked in the table service
        /// </summary>
        public override void SetDefaults()
        {
            RowDefaulter.SetDefaults(this);
        }
		
		public override string ToString()
		{
			string debugString = "FreeTextSynonyms ";

			if (IsNew)
				debugString += "[New] ";

			if (IsDirty)
				debugString += "[Dirty] ";

			// For a new, unchanged row this yields "FreeTextSynonyms [New] (0) ".
			debugString += "(" + _currentFreetextsynonymId + ") ";

			return debugString;
		}
			
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentFreetextsynonymId));
			}
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.FreetextsynonymId;
			}
		}

        /// <summary>
        /// A row stays new until a load or a save gives it a non-zero persisted key.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedFreetextsynonymId == 0; }
        }

		/// <summary>
		/// Dirty when any current value differs from its persisted one. For example, loading
		/// PrimarywordId 5 and then setting 7 makes the row dirty, and setting 5 again clears it.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return (_currentFreetextsynonymId != _persistedFreetextsynonymId ||
                        _currentPrimarywordId != _persistedPrimarywordId ||
                        _currentSynonymwordId != _persistedSynonymwordId);
			}
		}

		/// <summary>
		/// Column values for the next write. A new row sends all three current values, the key
		/// included. A saved row sends only the changed columns and refuses a changed key. For
		/// example, persisted (3, 5, 9) and current (3, 7, 9) give only PrimarywordId = 7.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection valuePairs = new ArgumentParameterCollection();
				
				if (IsNew)
				{			
                    valuePairs[_tableInfo.FreetextsynonymId] = S.Parameter(_currentFreetextsynonymId);		
                    valuePairs[_tableInfo.PrimarywordId] = S.Parameter(_currentPrimarywordId);		
                    valuePairs[_tableInfo.SynonymwordId] = S.Parameter(_currentSynonymwordId);		
				}
				else
				{
                    if (_currentFreetextsynonymId != _persistedFreetextsynonymId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. FreeTextSynonyms.FreetextsynonymId) should be the same for an SQL UPDATE command!");
					
                    if (_currentPrimarywordId != _persistedPrimarywordId)
                        valuePairs[_tableInfo.PrimarywordId] = S.Parameter(_currentPrimarywordId);		
					
                    if (_currentSynonymwordId != _persistedSynonymwordId)
                        valuePairs[_tableInfo.SynonymwordId] = S.Parameter(_currentSynonymwordId);		
				}

				return valuePairs;
			}
		}
		
        public virtual int FreetextsynonymId
		{
			get
			{
				return _currentFreetextsynonymId;
			}
		}

        public virtual int PrimarywordId
		{
			get
			{
				return _currentPrimarywordId;
			}
			set
			{
                // Assigning an equal value does nothing: no event fires and the row does not
                // become dirty.
                if (_currentPrimarywordId != value)
                {
                    // Both handlers run before the assignment, so they still see the old value in
                    // the property, and a handler that throws leaves the value unchanged.
                    if (_onValueChange != null)
                        _onValueChange(
                            this,
                            _tableInfo.PrimarywordId,
                            _persistedPrimarywordId,
                            _currentPrimarywordId,
                            value);

                    if (_onPrimarywordIdChange != null)
                        _onPrimarywordIdChange(
                            this,
                            _persistedPrimarywordId,
                            _currentPrimarywordId,
                            value);

                    _currentPrimarywordId = value;
                }
			}
		}

        public virtual int SynonymwordId
		{
			get
			{
				return _currentSynonymwordId;
			}
			set
			{
                // Same order as PrimarywordId: events first, assignment last.
                if (_currentSynonymwordId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(
                            this,
                            _tableInfo.SynonymwordId,
                            _persistedSynonymwordId,
                            _currentSynonymwordId,
                            value);

                    if (_onSynonymwordIdChange != null)
                        _onSynonymwordIdChange(
                            this,
                            _persistedSynonymwordId,
                            _currentSynonymwordId,
                            value);

                    _currentSynonymwordId = value;
                }
			}
		}

        /// <summary>
        /// Exposes the protected delegate for subscription only; subclasses can still reach the
        /// field directly.
        /// </summary>
        public event OnFieldChange<int> OnPrimarywordIdChange
        {
            add
            {
                _onPrimarywordIdChange += value;
            }
            remove
            {
                _onPrimarywordIdChange -= value;
            }
        }

        public event OnFieldChange<int> OnSynonymwordIdChange
        {
            add
            {
                _onSynonymwordIdChange += value;
            }
            remove
            {
                _onSynonymwordIdChange -= value;
            }
        }

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into its current field.
		/// </summary>
		protected override void Reset()
		{
            _currentFreetextsynonymId = _persistedFreetextsynonymId;
            _currentPrimarywordId = _persistedPrimarywordId;
            _currentSynonymwordId = _persistedSynonymwordId;
		}
		
        /// <summary>
        /// Fills the persisted values, then Reset makes the current values match, so a freshly
        /// loaded row with a non-zero key is neither new nor dirty. Each reader value is unboxed,
        /// so the columns must come back as int.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			_tableInfo = (FreeTextSynonymsTableInfo)tableInfo;		
            _persistedFreetextsynonymId = (int)reader[_tableInfo.FreetextsynonymId];
            _persistedPrimarywordId = (int)reader[_tableInfo.PrimarywordId];
            _persistedSynonymwordId = (int)reader[_tableInfo.SynonymwordId];
            Reset();
		}

        /// <summary>
        /// Sets only the current key; the persisted key, and with it IsNew, follows in OnSaved once
        /// the save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentFreetextsynonymId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

		protected override void OnSaved(bool bSucceeded)
		{
            // After a successful insert or update, the current values become the persisted ones.
            // This clears IsDirty and, with a non-zero key, IsNew. A failed save or another
            // statement type keeps the old persisted state, so the changes are still pending.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
				_persistedFreetextsynonymId = _currentFreetextsynonymId;
    	        _persistedPrimarywordId = _currentPrimarywordId;
    	        _persistedSynonymwordId = _currentSynonymwordId;
            }
			
            base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// The fields are passed by reference so the validator can change the current values in
		/// place.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
            rowValidator.ValidateField(ref _currentFreetextsynonymId, _tableInfo.FreetextsynonymId);
            rowValidator.ValidateField(ref _currentPrimarywordId, _tableInfo.PrimarywordId);
            rowValidator.ValidateField(ref _currentSynonymwordId, _tableInfo.SynonymwordId);
		}
    }
}
