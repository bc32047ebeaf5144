/*
 * Maps one row of the form field restriction table and keeps two copies of every column: persisted
 * values, as last loaded or saved, and current values, which callers edit. OnLoad fills the
 * persisted set from a reader and Reset copies it into the current set. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide what a save must write, and OnSavedAsync
 * copies current back to persisted after a successful insert or update. A row counts as new while
 * its persisted key is 0. The nested index base turns a search into a loaded row or row
 * collection, creating the row through ClassFactory with the index as its constructor argument.
 */
using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class FormFieldRestrictionRow : TableRowBase
	{
		#region INDEXERS

		/// <summary>
		/// Name-based access to the current values. The name is lowercased and stripped of
		/// underscores before matching, so "Field_Identifier", "fieldidentifier" and
		/// "FIELDIDENTIFIER" all reach the same case. Any other name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "formfieldrestrictionid":
						return FormFieldRestrictionId;
					case "fieldidentifier":
						return FieldIdentifier;
					case "fieldrestriction":
						return FieldRestriction;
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
					default:
						throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
				}
			}
			// Writes go through the public properties, so they change only the current values and
			// leave the row dirty until it is saved. Each cast is an unbox, so the boxed value
			// must be exactly the field's type: a boxed int given for UpdatedCount throws
			// InvalidCastException rather than converting to short.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "formfieldrestrictionid":
						// The key cannot be set by name. The current key is changed instead by
						// SetPrimaryKey, Reset, SetRowAsNew and
						// IdxFormFieldRestrictionId.UpdateRow.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "fieldidentifier":
						FieldIdentifier = (string)value;
						break;
					case "fieldrestriction":
						FieldRestriction = (FormFieldRestrictionType)value;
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
					default:
						throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation, primary-key guard and exact-type unboxing as the
		/// indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "formfieldrestrictionid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "fieldidentifier":
					FieldIdentifier = (string)value;
					break;
				case "fieldrestriction":
					FieldRestriction = (FormFieldRestrictionType)value;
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
				default:
					throw new ArgumentException(string.Concat("Unknown field: ", fieldName));
			}
		}

		#endregion

		#region GetPersistedFieldValue

		/// <summary>
		/// Returns the value as last loaded or saved, masked by field rights. If _sentries does not
		/// report Read for the column, a type default (0, empty string or DateTime.MinValue) comes
		/// back in place of the stored value.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// && binds tighter than ||, so this reads (same TableInfo instance and not new) or
			// (IsSameTable and new). A loaded row accepts only fields of its own TableInfo object,
			// while a new row also accepts a field from another TableInfo of the same table. Any
			// other field gives null.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "formfieldrestrictionid":
						return _sentries.FieldRight(_tableInfo.FormFieldRestrictionId).CanDo(EFieldRight.Read) ? _persistedFormFieldRestrictionId : 0;
					case "fieldidentifier":
						return _sentries.FieldRight(_tableInfo.FieldIdentifier).CanDo(EFieldRight.Read) ? _persistedFieldIdentifier : String.Empty;
					case "fieldrestriction":
						return _sentries.FieldRight(_tableInfo.FieldRestriction).CanDo(EFieldRight.Read) ? _persistedFieldRestriction : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						// The cast keeps the boxed masked default a short, the same type as the
						// stored value.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		#endregion

		#region IsPersistedFieldValueKnown

		/// <summary>
		/// Tells whether GetPersistedFieldValue would return the real stored value: true only for a
		/// field that passes the same table test and has Read granted. Unlike
		/// GetPersistedFieldValue, an unknown field name falls through the switch to false instead
		/// of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "formfieldrestrictionid":
						return _sentries.FieldRight(_tableInfo.FormFieldRestrictionId).CanDo(EFieldRight.Read);
					case "fieldidentifier":
						return _sentries.FieldRight(_tableInfo.FieldIdentifier).CanDo(EFieldRight.Read);
					case "fieldrestriction":
						return _sentries.FieldRight(_tableInfo.FieldRestriction).CanDo(EFieldRight.Read);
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
				}
			}
			return false;
		}

		#endregion

		#region FORM FIELD RESTRICTION - MAIN FIELDS IN TABLE - MAPPED TO MEMBER VARIABLES	

		// Member variables, holding persisted values
		protected int _persistedFormFieldRestrictionId;
		/// <summary>
		/// The persisted key doubles as the new-row marker: IsNew tests it against 0, and it stays
		/// 0 until OnLoad or a successful save writes it.
		/// </summary>
		protected string _persistedFieldIdentifier = String.Empty;

		protected FormFieldRestrictionType _persistedFieldRestriction;

		protected DateTime _persistedRegistered = DateTime.MinValue;

		protected int _persistedRegisteredAssociateId;

		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected int _persistedUpdatedAssociateId;

		protected short _persistedUpdatedCount;

		// Member variables, holding current values
		protected int _currentFormFieldRestrictionId;
		/// <summary>
		/// The current values start equal to the persisted defaults, so a freshly created row is
		/// not dirty until a property changes.
		/// </summary>
		protected string _currentFieldIdentifier = String.Empty;

		protected FormFieldRestrictionType _currentFieldRestriction;

		protected DateTime _currentRegistered = DateTime.MinValue;

		protected int _currentRegisteredAssociateId;

		protected DateTime _currentUpdated = DateTime.MinValue;

		protected int _currentUpdatedAssociateId;

		protected short _currentUpdatedCount;

		#endregion

		#region Constructors

		/// <summary>
		/// With a null index the row takes the table info from TablesInfo. Otherwise it adopts the
		/// index's TableInfo, so the row and its search share one TableInfo object, which the
		/// reference test in GetPersistedFieldValue relies on.
		/// </summary>
		protected internal FormFieldRestrictionRow(FormFieldRestrictionRow.FormFieldRestrictionRowIdxBase idx):base(idx)
		{
			_tableInfo = idx == null ? TablesInfo.GetFormFieldRestrictionTableInfo() : idx.TableInfo;
		}

		#endregion

		#region Create

		public static FormFieldRestrictionRow CreateNew()
		{
			// The row is created through ClassFactory with no arguments, and the cast requires the
			// factory to return this type or a subtype.
			return (FormFieldRestrictionRow)ClassFactory.Create(typeof(FormFieldRestrictionRow));
		}

		#endregion

		#region GetFromReader
		public static FormFieldRestrictionRow GetFromReader(SoDataReader reader, FormFieldRestrictionTableInfo tableInfo)
		{
			var formFieldRestrictionRow = FormFieldRestrictionRow.CreateNew();
			// When the reader yields null for the key column, the row is returned unloaded, so the
			// caller gets a blank row with IsNew true instead of an exception.
			if (reader[tableInfo.FormFieldRestrictionId] != null)
				formFieldRestrictionRow.Load(reader, tableInfo);
			return formFieldRestrictionRow;
		}

		#endregion

		#region GetFromCustomSearch
		[CreateSyncVersion(OmitNullableDirective=true)]
		public static async Task<FormFieldRestrictionRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// Delegates to the search object, which creates a row bound to itself and loads it.
			return await query.ToFormFieldRestrictionRowAsync(cancellationToken);
		}
		#endregion

		#region GetFromIdxFormFieldRestrictionId

		public static async Task<FormFieldRestrictionRow> GetFromIdxFormFieldRestrictionIdAsync(int formFieldRestrictionId, System.Threading.CancellationToken cancellationToken = default)
		{
			// The key is wrapped in an index whose restriction compares the key column for
			// equality before the load runs.
			var idx = new IdxFormFieldRestrictionId(formFieldRestrictionId);
			return await idx.ToFormFieldRestrictionRowAsync(cancellationToken);
		}

		#endregion

		#region GetFromIdxFieldIdentifier

		public static async Task<FormFieldRestrictionRow> GetFromIdxFieldIdentifierAsync(string fieldIdentifier, System.Threading.CancellationToken cancellationToken = default)
		{
			// Same pattern, but the restriction compares FieldIdentifier for equality.
			var idx = new IdxFieldIdentifier(fieldIdentifier);
			return await idx.ToFormFieldRestrictionRowAsync(cancellationToken);
		}

		#endregion	
		#region TableInfo
		/// <summary>
		/// Returns the same field as FormFieldRestrictionTableInfo, typed as the base TableInfo.
		/// GetPersistedFieldValue compares field.Parent against it by reference.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public FormFieldRestrictionTableInfo FormFieldRestrictionTableInfo
		{
			get { return _tableInfo; }
		}

		private FormFieldRestrictionTableInfo _tableInfo;

		#endregion

		#region EFormFieldRestriction

		/// <summary>
		/// Setting defaults is delegated entirely to RowDefaulter with the given strategy.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#endregion

		#region ToString
		public override string ToString()
		{
			string text = "FormFieldRestriction ";
			string str = text;
			// Example: a new row with key 0 and identifier "abc" gives "FormFieldRestriction [New]
			// (0) abc, ". "[Dirty] " appears whenever any current value differs from its persisted
			// one, and the trailing comma and space are kept.
			text = str + (this.IsNew ? "[New] " : "") + (IsDirty ? "[Dirty] " : "") + ("(" + FormFieldRestrictionId.ToString() + ") ");
			// The identifier part is left out when the identifier is empty.
			if (_currentFieldIdentifier != string.Empty)
				text += _currentFieldIdentifier + ", ";
			return text;
		}
		#endregion

		#region PrimaryKey methods

		// Inner helper method which indicates the value of the FormFieldRestrictionId the current row holds
		protected override Parameter InnerPrimaryKeyValue
		{
			// Converting an int to Int32 returns it unchanged. The parameter carries the current
			// key, not the persisted one.
			get { return S.Parameter(System.Convert.ToInt32(_currentFormFieldRestrictionId)); }
		}
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.FormFieldRestrictionId; }
		}
		#endregion

		#region IsNew / SetRowAsNew
		public override bool IsNew
		{
			// A row becomes "not new" once OnLoad or OnSavedAsync writes a nonzero persisted key.
			get { return _persistedFormFieldRestrictionId == 0; }
		}

		/// <summary>
		/// Clearing the persisted key makes IsNew true. The current key becomes -1, so it differs
		/// from 0: IsDirty is then true even if nothing else changed, and the next insert carries
		/// -1 as the key value in InnerFieldValuePairs.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedFormFieldRestrictionId = 0;
			_currentFormFieldRestrictionId = -1;
		}

		#endregion

		#region IsDirty
		public override bool IsDirty
		{
			// There is no dirty flag; each current field is compared with its persisted twin. A
			// value changed and then set back therefore counts as clean again.
			get { return
					_currentFormFieldRestrictionId != _persistedFormFieldRestrictionId
					|| _currentFieldIdentifier != _persistedFieldIdentifier
					|| _currentFieldRestriction != _persistedFieldRestriction
					|| _currentRegistered != _persistedRegistered
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					|| _currentUpdated != _persistedUpdated
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					|| _currentUpdatedCount != _persistedUpdatedCount
				;}
		}
		#endregion

		#region InnerFieldValuePairs

		/// <summary>
		/// Builds the column and parameter pairs for a save. A new row sends all eight columns,
		/// including the current key; an existing row sends only the columns that changed. Example:
		/// a loaded row whose only change is UpdatedCount going from 3 to 4 yields a single pair,
		/// UpdatedCount = 4.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				if (this.IsNew)
				{
					fieldValuePairs[_tableInfo.FormFieldRestrictionId] = S.Parameter(_currentFormFieldRestrictionId);
					fieldValuePairs[_tableInfo.FieldIdentifier] = S.Parameter(_currentFieldIdentifier);
					// The enum is written as a short, the inverse of the GetInt16 read in OnLoad.
					fieldValuePairs[_tableInfo.FieldRestriction] = S.Parameter((short)_currentFieldRestriction);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// For an update the key identifies the row being written, so it must not
					// change. A loaded row whose current key was altered through SetPrimaryKey
					// makes this throw.
					if (_currentFormFieldRestrictionId != _persistedFormFieldRestrictionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. FormFieldRestriction.FormFieldRestrictionId) should be the same for an SQL UPDATE command!");
					if (_currentFieldIdentifier != _persistedFieldIdentifier)
						fieldValuePairs[_tableInfo.FieldIdentifier] = S.Parameter(_currentFieldIdentifier);
					if (_currentFieldRestriction != _persistedFieldRestriction)
						fieldValuePairs[_tableInfo.FieldRestriction] = S.Parameter((short)_currentFieldRestriction);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return fieldValuePairs;
			}
		}

		#endregion

		#region Accessors

		/// <summary>
		/// The key has no setter; it changes through SetPrimaryKey, Reset and SetRowAsNew.
		/// </summary>
		public virtual int FormFieldRestrictionId
		{
			get { return _currentFormFieldRestrictionId; }
		}

		public virtual string FieldIdentifier
		{
			get { return _currentFieldIdentifier; }
			set
			{
				// Setters store only on change and raise nothing. Dirtiness is worked out later by
				// IsDirty, which compares current with persisted.
				if (_currentFieldIdentifier != value)
				{
					_currentFieldIdentifier = value;

				}
			}
		}


		public virtual FormFieldRestrictionType FieldRestriction
		{
			get { return _currentFieldRestriction; }
			set
			{
				if (_currentFieldRestriction != value)
				{
					_currentFieldRestriction = value;

				}
			}
		}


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


		#endregion

		#region Reset / OnLoad

		/// <summary>
		/// Discards unsaved edits by copying every persisted value into its current twin, after
		/// which IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentFormFieldRestrictionId = _persistedFormFieldRestrictionId;
			_currentFieldIdentifier = _persistedFieldIdentifier;
			_currentFieldRestriction = _persistedFieldRestriction;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Assigns all the values of a database CRMDATA.FormFieldRestriction row to a running FormFieldRestrictionRow.
		/// </summary>
		/// <param name="reader">A reader with all the field values of a CRMDATA.FormFieldRestriction row ready to be read.</param>
		protected override void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{
			// tableInfo must be a FormFieldRestrictionTableInfo. Otherwise the as-cast yields null
			// and the next read throws NullReferenceException.
			_tableInfo = tableInfo as FormFieldRestrictionTableInfo;

			// Assign all the private member variables, that maps the properties of this table.
			this._persistedFormFieldRestrictionId = reader.GetInt32(_tableInfo.FormFieldRestrictionId);
			this._persistedFieldIdentifier = reader.GetString(_tableInfo.FieldIdentifier);
			// The column is read as a 16-bit integer and cast to the enum, the inverse of the
			// short cast in InnerFieldValuePairs.
			this._persistedFieldRestriction = (FormFieldRestrictionType)reader.GetInt16(_tableInfo.FieldRestriction);
			this._persistedRegistered = reader.GetDateTime(_tableInfo.Registered);
			this._persistedRegisteredAssociateId = reader.GetInt32(_tableInfo.RegisteredAssociateId);
			this._persistedUpdated = reader.GetDateTime(_tableInfo.Updated);
			this._persistedUpdatedAssociateId = reader.GetInt32(_tableInfo.UpdatedAssociateId);
			this._persistedUpdatedCount = reader.GetInt16(_tableInfo.UpdatedCount);

			// Reset brings the current values in line with the freshly loaded persisted ones, so a
			// loaded row starts clean.
			this.Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key, and with it IsNew, follows in
			// OnSavedAsync after a successful insert or update.
			_currentFormFieldRestrictionId = primaryKey;
		}

		#endregion

		#region OnSaved

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only a successful insert or update copies current to persisted. A failed save,
				// or any other SqlType, leaves the persisted values, and so IsDirty, as they were.
				// Once a nonzero key has been copied, IsNew becomes false.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedFormFieldRestrictionId = _currentFormFieldRestrictionId;
					_persistedFieldIdentifier = _currentFieldIdentifier;
					_persistedFieldRestriction = _currentFieldRestriction;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base call runs after the copy, so it sees the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}

		#endregion

		#region OnSave

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save.
			await base.OnSaveAsync(batchSave);
		}

		#endregion

		#region Validate

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref so the validator can replace the value in place.
			// Persisted values are not passed, so any replacement shows up in IsDirty.
			rowValidator.ValidateField(ref _currentFormFieldRestrictionId, _tableInfo.FormFieldRestrictionId);
			rowValidator.ValidateField(ref _currentFieldIdentifier, _tableInfo.FieldIdentifier);
			rowValidator.ValidateField(ref _currentFieldRestriction, _tableInfo.FieldRestriction);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);			
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);


		}
		#endregion

        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class FormFieldRestrictionRowIdxBase : IdxBase<FormFieldRestrictionTableInfo>
        {
            /// <summary>
            /// Both implicit conversions load synchronously: assigning an index to a
            /// FormFieldRestrictionRow or FormFieldRestrictionRows variable runs RowLoad or
            /// RowsLoad through the To methods below.
            /// </summary>
            public static implicit operator FormFieldRestrictionRow(FormFieldRestrictionRowIdxBase pThis)
            {
                return pThis.ToFormFieldRestrictionRow();
            }

            public static implicit operator FormFieldRestrictionRows(FormFieldRestrictionRowIdxBase pThis)
            {
                return pThis.ToFormFieldRestrictionRows();
            }

            /// <summary>
            /// Every index binds to the table info from TablesInfo, and the row constructor then
            /// adopts it.
            /// </summary>
            protected FormFieldRestrictionRowIdxBase()
                : base(TablesInfo.GetFormFieldRestrictionTableInfo())
            { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public FormFieldRestrictionTableInfo FormFieldRestrictionTableInfo { get { return TableInfo; } }

            #region ToFormFieldRestrictionRow

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<FormFieldRestrictionRow> ToFormFieldRestrictionRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToFormFieldRestrictionRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<FormFieldRestrictionRow> ToFormFieldRestrictionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed as the constructor argument, so the row takes the index's
                // TableInfo. RowLoadAsync then runs with the given handler, which is null when the
                // shorter overload was used.
                var formFieldRestriction = (FormFieldRestrictionRow)ClassFactory.Create(typeof(FormFieldRestrictionRow), new object[] { this });
                await formFieldRestriction.RowLoadAsync(handler, cancellationToken);
                return formFieldRestriction;
            }

            #endregion

            #region ToFormFieldRestrictionRows

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<FormFieldRestrictionRows> ToFormFieldRestrictionRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToFormFieldRestrictionRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<FormFieldRestrictionRows> ToFormFieldRestrictionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and loaded through the handler
                // factory, which may be null.
                var formFieldRestriction = new FormFieldRestrictionRows(this);
                await formFieldRestriction.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return formFieldRestriction;
            }

            /// <summary>
            /// Synchronous counterparts of the methods above, with the same create-then-load order.
            /// </summary>
            public FormFieldRestrictionRow ToFormFieldRestrictionRow()
            {
                return ToFormFieldRestrictionRow(null);
            }

            public FormFieldRestrictionRow ToFormFieldRestrictionRow(ITableRowLoadHandler handler)
            {
                var formFieldRestriction = (FormFieldRestrictionRow)ClassFactory.Create(typeof(FormFieldRestrictionRow), new object[] { this });
                formFieldRestriction.RowLoad(handler);
                return formFieldRestriction;
            }

            public FormFieldRestrictionRows ToFormFieldRestrictionRows()
            {
                return ToFormFieldRestrictionRows(null);
            }

            public FormFieldRestrictionRows ToFormFieldRestrictionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var formFieldRestriction = new FormFieldRestrictionRows(this);
                formFieldRestriction.RowsLoad(tableRowHandlerFactory);
                return formFieldRestriction;
            }

            #endregion
        }
	}
}
