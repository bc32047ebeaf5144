namespace ZenreTix.CRM.Rows {
	using System;
	using ZenreTix.Data;
	using ZenreTix.Data.Schema;
	using ZenreTix.Data.SQL;
	using ZenreTix.Security;
	using ZenreTix.Security.Permissions;
	using ZenreTix.Exceptions;
	using ZenreTix.Util;
	using ZenreTix.Diagnostics;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Data;
	
	/// <summary>
	/// Represents a row in the <see cref="ZenreTix.CRM.Data.SOROperatorsTable"/> table that maps the <i>SOROperators</i> database table.
	/// </summary>
	public class SOROperatorsRow : TableRowBase {
		/// <summary>
		/// This holds the table info the row currently reads from. The constructor sets it and
		/// OnLoad replaces it.
		/// </summary>
		private ZenreTix.CRM.Data.SOROperatorsTableInfo _tableInfo;
		/// <summary>
		/// Persisted fields hold the values last loaded or saved. Current fields hold the values
		/// being edited, and IsDirty compares the two sets.
		/// </summary>
		protected int _persistedSOROperatorsId;
		protected uint _persistedDescriptionResId;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected int _currentSOROperatorsId;
		protected uint _currentDescriptionResId;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected event OnFieldChange<string> _onOperatorTypeChange;
		protected event OnFieldChange<string> _onDescriptionChange;
		protected event OnFieldChange<uint> _onDescriptionResIdChange;
		protected event OnFieldChange<string> _onOperator1Change;
		protected event OnFieldChange<string> _onOperator2Change;
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		/// <summary>
		/// Gets or sets the value of the specified column of this table row.
		/// </summary>
		/// <param name="fieldName">The case-insensitive name of the column without underscores (i.e. "PersonId").</param>
		public override object this[string fieldName] {
			get {
				// Names are matched without case and with underscores removed. For example,
				// "Operator_Type" and "OPERATORTYPE" both become "operatortype".
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "soroperatorsid":
						return this.SOROperatorsId;
					case "operatortype":
						return this.OperatorType;
					case "description":
						return this.Description;
					case "descriptionresid":
						return this.DescriptionResId;
					case "operator1":
						return this.Operator1;
					case "operator2":
						return this.Operator2;
					case "registered":
						return this.Registered;
					case "registeredassociateid":
						return this.RegisteredAssociateId;
					case "updated":
						return this.Updated;
					case "updatedassociateid":
						return this.UpdatedAssociateId;
					case "updatedcount":
						return this.UpdatedCount;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
					case "soroperatorsid":
						// The key is set only by loading, SetPrimaryKey or the query classes,
						// never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "operatortype":
						// The casts require a boxed value of exactly the property's type. For
						// example, an int passed for DescriptionResId throws an
						// InvalidCastException rather than converting.
						this.OperatorType = (string)value;
					break;
					case "description":
						this.Description = (string)value;
					break;
					case "descriptionresid":
						this.DescriptionResId = (uint)value;
					break;
					case "operator1":
						this.Operator1 = (string)value;
					break;
					case "operator2":
						this.Operator2 = (string)value;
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
					throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Sets the specified field to the given value.
		/// </summary>
		/// <param name="fieldName">The case-insensitive name of the column without underscores (i.e. "PersonId").</param>
		/// <param name="value">Value that will be set on the field.</param>
		protected override void InternalSetValue(string fieldName, object value) {
			// This accepts the same names and enforces the same rules as the indexer's setter. It
			// also goes through the property setters, so the events and the permission demand
			// apply.
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "soroperatorsid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "operatortype":
					this.OperatorType = (string)value;
				break;
				case "description":
					this.Description = (string)value;
				break;
				case "descriptionresid":
					this.DescriptionResId = (uint)value;
				break;
				case "operator1":
					this.Operator1 = (string)value;
				break;
				case "operator2":
					this.Operator2 = (string)value;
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
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the value of the specified database field from memory not from the database. WARNING: using this method will result
		/// in a direct cast from the type to the type of the field which might have unites specified. For example a field of type Unit.Money
		/// will need to be cast into a double before it can be used since Unit.Money does not have a conversion to double.
		/// </summary>
		/// <param name="field">The database field.</param>
		/// <returns>The value of the specified database field from memory.</returns>
		public override object GetPersistedFieldValue(FieldInfo field) {
			// A loaded row answers only for fields of its own TableInfo instance. A new row also
			// accepts a field from another TableInfo describing the same table. Any other field
			// gives null instead of an exception.
			if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "soroperatorsid":
						// Without read rights the caller gets the type's default value (0, empty
						// string, DateTime.MinValue), not the stored value.
						// IsPersistedFieldValueKnown tells the two cases apart.
						return _sentries.FieldRight(_tableInfo.SOROperatorsId).CanDo(EFieldRight.Read) ? _persistedSOROperatorsId : 0;
					case "operatortype":
						return _sentries.FieldRight(_tableInfo.OperatorType).CanDo(EFieldRight.Read) ? _persistedOperatorType : string.Empty;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "descriptionresid":
						// Both branches are cast to uint so the boxed result has the column's type
						// either way, and callers can unbox it as uint.
						return _sentries.FieldRight(_tableInfo.DescriptionResId).CanDo(EFieldRight.Read) ? (uint)_persistedDescriptionResId : (uint)0;
					case "operator1":
						return _sentries.FieldRight(_tableInfo.Operator1).CanDo(EFieldRight.Read) ? _persistedOperator1 : string.Empty;
					case "operator2":
						return _sentries.FieldRight(_tableInfo.Operator2).CanDo(EFieldRight.Read) ? _persistedOperator2 : string.Empty;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			} else {
				return null;
			}
		}
		
		/// <summary>
		///	Returns a bool whether the value for the specified field is known to the current user or not.
		/// </summary>
		/// <param name="field">The source field.</param>
		/// <returns>True for known field value, false if unknown.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field) {
			// This uses the same field-ownership test as GetPersistedFieldValue, so the two
			// methods agree on which fields they answer for.
			if ((field.Parent == TableInfo && IsNew == false) || (field.Parent.IsSameTable(TableInfo) && IsNew == true)) {
				switch(field.Name.ToLowerInvariant().Replace("_", "")) {
					case "soroperatorsid":
						return _sentries.FieldRight(_tableInfo.SOROperatorsId).CanDo(EFieldRight.Read);
					case "operatortype":
						return _sentries.FieldRight(_tableInfo.OperatorType).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "descriptionresid":
						return _sentries.FieldRight(_tableInfo.DescriptionResId).CanDo(EFieldRight.Read);
					case "operator1":
						return _sentries.FieldRight(_tableInfo.Operator1).CanDo(EFieldRight.Read);
					case "operator2":
						return _sentries.FieldRight(_tableInfo.Operator2).CanDo(EFieldRight.Read);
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
				// An unknown field name gives false here, whereas GetPersistedFieldValue throws
				// for the same name.
				default:
					break;
				}
			}
			return false;
		}
		/// <summary>
		/// String fields start as empty strings, not null, so the != checks in IsDirty and ToString
		/// compare strings from the start.
		/// </summary>
		protected string _persistedOperatorType = string.Empty;
		protected string _persistedDescription = string.Empty;
		protected string _persistedOperator1 = string.Empty;
		protected string _persistedOperator2 = string.Empty;
		/// <summary>
		/// DateTime.MinValue marks a date that has not been set on a new row.
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected string _currentOperatorType = string.Empty;
		protected string _currentDescription = string.Empty;
		protected string _currentOperator1 = string.Empty;
		protected string _currentOperator2 = string.Empty;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;

		/// <summary>
		/// Constructs a new empty row. This constructor should only be called by the framework. Use <see cref="CreateNew"/> instead.
		/// </summary>
#pragma warning disable 1591
		protected internal SOROperatorsRow(SOROperatorsRowIdxBase idx) : base(idx) {
			// A row built by a query takes the query's table info. Without a query it falls back
			// to the shared table info for SOROperators.
			if (idx != null) {
				_tableInfo = idx.TableInfo;
			} else {
				_tableInfo = TablesInfo.GetSOROperatorsTableInfo();
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Simple constructor for construction SOROperators rows.
		/// </summary>
		/// <returns>The newly constructed row.</returns>
		public static SOROperatorsRow CreateNew() {
			// Creation goes through ClassFactory, so a registered subclass may be returned instead
			// of this exact type.
			return (SOROperatorsRow)ClassFactory.Create(typeof(SOROperatorsRow));
		}

		/// <summary>
		/// Constructs a new row object from a database reader. This static mehod might be
		/// useful for constructing typed rows in user created query table row handlers.
		/// </summary>
		public static SOROperatorsRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.SOROperatorsTableInfo tableInfo) {
			SOROperatorsRow row = CreateNew();
			// A reader with no value for the key column gives an empty new row rather than a
			// loaded one.
			if (reader[tableInfo.SOROperatorsId] != null) {
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		/// <summary>
		/// Creates a new row with a primary key constructed from a custom search object.
		/// </summary>
		public static SOROperatorsRow GetFromCustomSearch(SOROperatorsRow.CustomSearch query) {
			// The implicit conversion runs the search at once and returns the first matching row,
			// or an empty row.
			return (SOROperatorsRow)query;
		}
		
		/// <summary>
		/// Creates a new row with a primary key constructed from a SOROperatorsId value.
		/// </summary>
		public static SOROperatorsRow GetFromIdxSOROperatorsId(int sOROperatorsId) {
			// The cast runs the key query immediately and loads the row with that key.
			SOROperatorsRow.IdxSOROperatorsId query = new SOROperatorsRow.IdxSOROperatorsId(sOROperatorsId);
			return (SOROperatorsRow)query;
		}
		
		/// <summary>
		/// Returns the database table info object that describes the mapping to the underlying SOROperators table.
		/// </summary>
		public override TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}
		
		/// <summary>Gets the SOROperatorsTableInfo information about the columns in the parent table (Obsolete, use the inherited TableInfo property instead).</summary>
		public ZenreTix.CRM.Data.SOROperatorsTableInfo SOROperatorsTableInfo { get { return _tableInfo; } }
		/// <summary>
		/// Defaults come from RowDefaulter according to the given strategy.
		/// </summary>
		public override void SetDefaults(DefaulterStrategy strategy) {
			RowDefaulter.SetDefaults(this, strategy);
		}
		
		/// <summary>
		/// Returns a string description of the value of the current row.
		/// </summary>
		public override string ToString() {
			string result = "SOROperators ";
			// Empty string fields are skipped. For example, a new row with only Description
			// "Equal" set reads "SOROperators [New] [Dirty] (0) Equal, ".
			if (IsNew) result += "[New] ";
			if (IsDirty) result += "[Dirty] ";
			result = result + "(" + SOROperatorsId.ToString() + ") ";
			if (_currentOperatorType != string.Empty) result = result + _currentOperatorType + ", ";
			if (_currentDescription != string.Empty) result = result + _currentDescription + ", ";
			if (_currentOperator1 != string.Empty) result = result + _currentOperator1 + ", ";
			if (_currentOperator2 != string.Empty) result = result + _currentOperator2 + ", ";
			return result;
		}

		/// <summary>
		/// The primary key value of the current row.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue {
			get {
				// The key is sent as an int parameter whose value is the current key.
				return S.Parameter(System.Convert.ToInt32(_currentSOROperatorsId));
			}
		}
		
		/// <summary>
		/// The primary key of the current row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.SOROperatorsId;
			}
		}		
		
		/// <summary>
		/// If the current row does not exists in the database this property is true.
		/// </summary>
		public override bool IsNew {
			get { return _persistedSOROperatorsId == 0; }
		}
		
		/// <summary>
		/// Marks the row as new.
		/// </summary>
		public override void SetRowAsNew() {
			// Setting the persisted key to 0 makes IsNew true. Setting the current key to -1 makes
			// it differ from the persisted one, so IsDirty is also true and the next save writes
			// every column.
			_persistedSOROperatorsId = 0;
			_currentSOROperatorsId = -1;
		}

		/// <summary>
		/// If the current row is dirty this property is true.
		/// </summary>
		public override bool IsDirty {
			// Every column takes part in the comparison. A row is dirty if any current value
			// differs from its persisted value, including the key.
			get { return (_currentSOROperatorsId != _persistedSOROperatorsId || _currentOperatorType != _persistedOperatorType || _currentDescription != _persistedDescription || _currentDescriptionResId != _persistedDescriptionResId || _currentOperator1 != _persistedOperator1 || _currentOperator2 != _persistedOperator2 || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount); }
		}
		
		/// <summary>
		/// Field name value pairs initialized with changed values in the current row.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs {
			get {
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
				// A new row sends every column, including the key and unchanged defaults, so the
				// insert gets a full set of values.
				if (IsNew) {
					fieldValuePairs[_tableInfo.SOROperatorsId] = S.Parameter(_currentSOROperatorsId);
					fieldValuePairs[_tableInfo.OperatorType] = S.Parameter(_currentOperatorType);
					fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					fieldValuePairs[_tableInfo.DescriptionResId] = S.Parameter(_currentDescriptionResId);
					fieldValuePairs[_tableInfo.Operator1] = S.Parameter(_currentOperator1);
					fieldValuePairs[_tableInfo.Operator2] = S.Parameter(_currentOperator2);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				} else {
					// An update is keyed on the persisted key, so a changed current key cannot be
					// written. Only key changes made directly through the fields reach this point,
					// since the public indexer and InternalSetValue refuse to assign the key.
					if (_currentSOROperatorsId != _persistedSOROperatorsId) {
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SOROperators.SOROperatorsId) should be the same for an SQL UPDATE command!");
					}
				// Only columns whose current value differs from the persisted one go into the
				// update. For example, if only Description changed, the collection holds just that
				// one pair.
				if (_currentOperatorType != _persistedOperatorType) {
						fieldValuePairs[_tableInfo.OperatorType] = S.Parameter(_currentOperatorType);
					}
				if (_currentDescription != _persistedDescription) {
						fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
				if (_currentDescriptionResId != _persistedDescriptionResId) {
						fieldValuePairs[_tableInfo.DescriptionResId] = S.Parameter(_currentDescriptionResId);
					}
				if (_currentOperator1 != _persistedOperator1) {
						fieldValuePairs[_tableInfo.Operator1] = S.Parameter(_currentOperator1);
					}
				if (_currentOperator2 != _persistedOperator2) {
						fieldValuePairs[_tableInfo.Operator2] = S.Parameter(_currentOperator2);
					}
				if (_currentRegistered != _persistedRegistered) {
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
				if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
				if (_currentUpdated != _persistedUpdated) {
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
				if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
				if (_currentUpdatedCount != _persistedUpdatedCount) {
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					}
				}
				return fieldValuePairs;
			}
		}

		
		/// <summary>
		/// Gets the value of the <i>SOROperatorsId</i> database column.
		/// </summary>
		/// <value>The value must be between <c>-2147483648</c> and <c>2147483647</c>.</value>
		public virtual int SOROperatorsId {
			get {
				return _currentSOROperatorsId;
			}
		}
		
		/// <summary>
		/// Gets or sets the value of the <i>OperatorType</i> database column.
		/// </summary>
		/// <value>The value must be between <c>0</c> and <c>4</c> characters long, and not null.</value>
		public virtual string OperatorType {
			get {
				return _currentOperatorType;
			}
			set {
				// The permission demand comes before the equality check, so a caller without the
				// permission fails even when assigning the current value.
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				// The events fire only on a real change, and before the field is assigned.
				// Handlers receive the persisted value, the old current value and the new value.
				// Reading the property from inside a handler still returns the old value.
				if (_currentOperatorType != value) {
					if (_onValueChange != null) {
						// The general value-change event fires before the field-specific event. A
						// handler that throws stops the assignment, and the row keeps its old
						// value.
						_onValueChange(this, _tableInfo.OperatorType, _persistedOperatorType, _currentOperatorType, value);
					}
					if (_onOperatorTypeChange != null) {
						_onOperatorTypeChange(this, _persistedOperatorType, _currentOperatorType, value);
					}
					// Strings are compared by value with the != operator. Assigning an equal
					// string therefore leaves IsDirty and the events untouched.
					_currentOperatorType = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>Description</i> database column.
		/// </summary>
		/// <value>The value must be between <c>0</c> and <c>40</c> characters long, and not null.</value>
		public virtual string Description {
			get {
				return _currentDescription;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentDescription != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
					}
					if (_onDescriptionChange != null) {
						_onDescriptionChange(this, _persistedDescription, _currentDescription, value);
					}
					_currentDescription = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>DescriptionResId</i> database column.
		/// </summary>
		/// <value>The value must be between <c>0</c> and <c>4294967295</c>.</value>
		public virtual uint DescriptionResId {
			get {
				return _currentDescriptionResId;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentDescriptionResId != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.DescriptionResId, _persistedDescriptionResId, _currentDescriptionResId, value);
					}
					if (_onDescriptionResIdChange != null) {
						_onDescriptionResIdChange(this, _persistedDescriptionResId, _currentDescriptionResId, value);
					}
					_currentDescriptionResId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>Operator1</i> database column.
		/// </summary>
		/// <value>The value must be between <c>0</c> and <c>2</c> characters long.</value>
		public virtual string Operator1 {
			get {
				return _currentOperator1;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentOperator1 != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.Operator1, _persistedOperator1, _currentOperator1, value);
					}
					if (_onOperator1Change != null) {
						_onOperator1Change(this, _persistedOperator1, _currentOperator1, value);
					}
					_currentOperator1 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>Operator2</i> database column.
		/// </summary>
		/// <value>The value must be between <c>0</c> and <c>2</c> characters long.</value>
		public virtual string Operator2 {
			get {
				return _currentOperator2;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentOperator2 != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.Operator2, _persistedOperator2, _currentOperator2, value);
					}
					if (_onOperator2Change != null) {
						_onOperator2Change(this, _persistedOperator2, _currentOperator2, value);
					}
					_currentOperator2 = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>Registered</i> database column.
		/// The value is stored in UTC format and therefore has to be converted when used in ui.
		/// </summary>
		public virtual System.DateTime Registered {
			get {
				return _currentRegistered;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentRegistered != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					}
					if (_onRegisteredChange != null) {
						_onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					}
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>RegisteredAssociateId</i> database column.
		/// </summary>
		/// <value>The value must be between <c>-2147483648</c> and <c>2147483647</c>.</value>
		public virtual int RegisteredAssociateId {
			get {
				return _currentRegisteredAssociateId;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentRegisteredAssociateId != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					}
					if (_onRegisteredAssociateIdChange != null) {
						_onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					}
					_currentRegisteredAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>Updated</i> database column.
		/// The value is stored in UTC format and therefore has to be converted when used in ui.
		/// </summary>
		public virtual System.DateTime Updated {
			get {
				return _currentUpdated;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentUpdated != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					}
					if (_onUpdatedChange != null) {
						_onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					}
					_currentUpdated = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>UpdatedAssociateId</i> database column.
		/// </summary>
		/// <value>The value must be between <c>-2147483648</c> and <c>2147483647</c>.</value>
		public virtual int UpdatedAssociateId {
			get {
				return _currentUpdatedAssociateId;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentUpdatedAssociateId != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					}
					if (_onUpdatedAssociateIdChange != null) {
						_onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					}
					_currentUpdatedAssociateId = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <i>UpdatedCount</i> database column.
		/// </summary>
		/// <value>The value must be between <c>-32768</c> and <c>32767</c>.</value>
		public virtual short UpdatedCount {
			get {
				return _currentUpdatedCount;
			}
			set {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Demand();
				if (_currentUpdatedCount != value) {
					if (_onValueChange != null) {
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					}
					if (_onUpdatedCountChange != null) {
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					}
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Occurs before the <see cref="OperatorType"/> is changed.
		/// </summary>
		public event OnFieldChange<string> OnOperatorTypeChange {
			add {
				_onOperatorTypeChange += value;
			}
			remove {
				_onOperatorTypeChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="Description"/> is changed.
		/// </summary>
		public event OnFieldChange<string> OnDescriptionChange {
			add {
				_onDescriptionChange += value;
			}
			remove {
				_onDescriptionChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="DescriptionResId"/> is changed.
		/// </summary>
		public event OnFieldChange<uint> OnDescriptionResIdChange {
			add {
				_onDescriptionResIdChange += value;
			}
			remove {
				_onDescriptionResIdChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="Operator1"/> is changed.
		/// </summary>
		public event OnFieldChange<string> OnOperator1Change {
			add {
				_onOperator1Change += value;
			}
			remove {
				_onOperator1Change -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="Operator2"/> is changed.
		/// </summary>
		public event OnFieldChange<string> OnOperator2Change {
			add {
				_onOperator2Change += value;
			}
			remove {
				_onOperator2Change -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="Registered"/> is changed.
		/// </summary>
		public event OnFieldChange<System.DateTime> OnRegisteredChange {
			add {
				_onRegisteredChange += value;
			}
			remove {
				_onRegisteredChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="RegisteredAssociateId"/> is changed.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange {
			add {
				_onRegisteredAssociateIdChange += value;
			}
			remove {
				_onRegisteredAssociateIdChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="Updated"/> is changed.
		/// </summary>
		public event OnFieldChange<System.DateTime> OnUpdatedChange {
			add {
				_onUpdatedChange += value;
			}
			remove {
				_onUpdatedChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="UpdatedAssociateId"/> is changed.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange {
			add {
				_onUpdatedAssociateIdChange += value;
			}
			remove {
				_onUpdatedAssociateIdChange -= value;
			}
		}

		/// <summary>
		/// Occurs before the <see cref="UpdatedCount"/> is changed.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange {
			add {
				_onUpdatedCountChange += value;
			}
			remove {
				_onUpdatedCountChange -= value;
			}
		}

		/// <summary>
		/// Resets all values back to the persisted values.
		/// </summary>
		protected override void Reset() {
			// Assigning the fields directly, not through the properties, skips the change events
			// and the permission demand.
			_currentSOROperatorsId = _persistedSOROperatorsId;
			_currentOperatorType = _persistedOperatorType;
			_currentDescription = _persistedDescription;
			_currentDescriptionResId = _persistedDescriptionResId;
			_currentOperator1 = _persistedOperator1;
			_currentOperator2 = _persistedOperator2;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		/// <summary>
		/// Called during a read transaction after the current row has been changed.
		/// </summary>
		/// <param name="reader">The database reader.</param>
		/// <param name="tableInfo">The table info instance.</param>
#pragma warning disable 108
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
			// The table info is replaced by the one the reader was built with, so later field
			// lookups use that instance.
			_tableInfo = (ZenreTix.CRM.Data.SOROperatorsTableInfo)tableInfo;
			// The direct casts require the reader to return values of exactly these CLR types. A
			// DBNull or a differently typed value throws an InvalidCastException.
			_persistedSOROperatorsId = (int) reader[_tableInfo.SOROperatorsId];
			_persistedOperatorType = (string) reader[_tableInfo.OperatorType];
			_persistedDescription = (string) reader[_tableInfo.Description];
			_persistedDescriptionResId = (uint) reader[_tableInfo.DescriptionResId];
			_persistedOperator1 = (string) reader[_tableInfo.Operator1];
			_persistedOperator2 = (string) reader[_tableInfo.Operator2];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			// Reset copies the freshly loaded values into the current fields, so a just-loaded row
			// is neither new nor dirty.
			Reset();
		}

#pragma warning restore 108

		/// <summary>
		/// Sets the primary key.
		/// </summary>
		/// <param name="primaryKey">The primary key value that the current row will be populated by.</param>
		protected override void SetPrimaryKey(int primaryKey) {
			// Only the current key is set. The persisted key stays as it was until a successful
			// save copies it over.
			_currentSOROperatorsId = primaryKey;
		}

		/// <summary>
		/// Called before a save transaction to get a list of the row state values.
		/// </summary>
		/// <param name="batchSave">The save object that describes the state of the save.</param>
		protected override void OnSave(BatchSave batchSave) {
			// No row-specific state is added. All save preparation is left to the base class.
			base.OnSave(batchSave);
		}
		
		/// <summary>
		/// Called after a save transaction has been completed.
		/// </summary>
		protected override void OnSaved(bool bSucceeded) {
				if (bSucceeded) {
					// The current values become the persisted ones only after a successful insert
					// or update. After that IsDirty is false and the next save sends only later
					// changes. A failed save leaves both sets as they were, so the changes are
					// kept and can be retried.
					if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
						_persistedSOROperatorsId = _currentSOROperatorsId;
						_persistedOperatorType = _currentOperatorType;
						_persistedDescription = _currentDescription;
						_persistedDescriptionResId = _currentDescriptionResId;
						_persistedOperator1 = _currentOperator1;
						_persistedOperator2 = _currentOperator2;
						_persistedRegistered = _currentRegistered;
						_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
						_persistedUpdated = _currentUpdated;
						_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
						_persistedUpdatedCount = _currentUpdatedCount;
					}	
				}
			// The base class is called after the persisted values are updated, so anything it does
			// already sees the saved state.
			base.OnSaved(bSucceeded);
		}
#pragma warning restore 108

		/// <summary>
		/// Validates that the current row can be saved according to the data type, null restrictions, and min and max value restrictions of the database columns.
		/// </summary>
		/// <param name="rowValidator">An object that should know how to retreive validation information about the current row.</param>
		public override void Validate(RowValidator rowValidator) {
			// Each field is passed by reference, so the validator can adjust the current values in
			// place. Such adjustments can make the row dirty.
			rowValidator.ValidateField(ref _currentSOROperatorsId, _tableInfo.SOROperatorsId);
			rowValidator.ValidateField(ref _currentOperatorType, _tableInfo.OperatorType);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentDescriptionResId, _tableInfo.DescriptionResId);
			rowValidator.ValidateField(ref _currentOperator1, _tableInfo.Operator1);
			rowValidator.ValidateField(ref _currentOperator2, _tableInfo.Operator2);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

	
		/// <summary>
		/// Class for querying the SOROperators table.
		/// </summary>
		public abstract class SOROperatorsRowIdxBase : IdxBase<ZenreTix.CRM.Data.SOROperatorsTableInfo> {

			/// <summary>
			/// Constructor for the table query handler.
			/// </summary>
			protected SOROperatorsRowIdxBase() : base(TablesInfo.GetSOROperatorsTableInfo()) {}
			/// <summary>Gets the SOROperatorsTableInfo information about the columns in the parent table (Obsolete, use the inherited TableInfo property instead).</summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.SOROperatorsTableInfo SOROperatorsTableInfo { get { return TableInfo; } }

/// <summary>
			/// Reads a row from the SOROperators table given the row state context.
			/// </summary>
			/// <returns>A row from the table that matches the search critera.</returns>
			public SOROperatorsRow ToSOROperatorsRow() {
				// With no handler, the row is loaded without customization.
				return ToSOROperatorsRow(null);
			}
			
			/// <summary>
			/// Reads a row from the current SOROperators given the row state context and a row handler.
			/// </summary>
			/// <returns>A row from the table that matches the search critera.</returns>
			/// <param name="handler">An optional table row load handler used for customization of the retrieved row.</param>
			public SOROperatorsRow ToSOROperatorsRow(ITableRowLoadHandler handler) {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				// The permission is asserted, not demanded, so building the row through
				// ClassFactory does not require the permission from every caller up the stack.
				securityDemand.Assert();
				// The query is passed to the row's constructor, so the row takes this query's
				// table info.
				SOROperatorsRow row = (SOROperatorsRow)ClassFactory.Create(typeof(SOROperatorsRow), new object[] {this});
				// The optional handler may customize the row as it is loaded. Null means no
				// customization.
				row.RowLoad(handler);
				return row;
			}
			/// <summary>
			/// An implicit conversion between the SOROperators row query type (<see cref="SOROperatorsRowIdxBase"/>) and the <see cref="SOROperatorsRow"/> typed row.
			/// </summary>
			public static implicit operator SOROperatorsRow(SOROperatorsRow.SOROperatorsRowIdxBase pThis) {
				// The conversion runs the query when it happens, so each conversion reads from the
				// database again.
				return pThis.ToSOROperatorsRow();
			}
			/// <summary>
			/// Creates a SOROperatorsRows collection that represents the SOROperators table.
			/// </summary>
			/// <returns>The table as a collection of SOROperatorsRow.</returns>
			public SOROperatorsRows ToSOROperatorsRows() {
				// With no factory, the collection is created without custom row handlers.
				return ToSOROperatorsRows(null);
			}
	
			/// <summary>
			/// Creates a SOROperatorsRows collection that represents the SOROperators table. Allows specification of a table row handler.
			/// </summary>
			/// <param name="tableRowHandlerFactory">Factory for creating table row handlers.</param>
			/// <returns>The table as a collection of SOROperatorsRow.</returns>
			public SOROperatorsRows ToSOROperatorsRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
				System.Security.CodeAccessPermission securityDemand = SoStrongName.Permission;
				securityDemand.Assert();
				// The collection receives both the query and the optional handler factory.
				return (SOROperatorsRows)ClassFactory.Create(typeof(SOROperatorsRows), new object[] {this, tableRowHandlerFactory});
				
			}
			/// <summary>
			/// An implicit conversion between the query type and a <see cref="SOROperatorsRows"/> row collection.
			/// </summary>
			public static implicit operator SOROperatorsRows(SOROperatorsRow.SOROperatorsRowIdxBase pThis) {
				// Each conversion builds a new collection from the query.
				return pThis.ToSOROperatorsRows();
			}
		}

		/// <summary>
		/// Class for querying the SOROperators table.
		/// </summary>
		public abstract class SOROperatorsRowIdx : SOROperatorsRow.SOROperatorsRowIdxBase {
			/// <summary>
			/// Constructor for the table query handler.
			/// </summary>
			protected SOROperatorsRowIdx() : base () {}
		}
#pragma warning restore 1591
		/// <summary>
		/// Queries columns in the table using the primary key column, SOROperatorsId.
		/// </summary>
		
		public class IdxSOROperatorsId : SOROperatorsRow.SOROperatorsRowIdx {
			private int _sOROperatorsId;
			public IdxSOROperatorsId(int sOROperatorsId) : base() {
				_sOROperatorsId = sOROperatorsId;
			}
			/// <summary>
			/// Optionally updates values on rows retreived by this query.
			/// </summary>
			/// <param name="baseRow">The table row abstraction to update.</param>
			public override void UpdateRow(TableRowBase baseRow) {
				// The cast assumes the base row is a SOROperatorsRow. Any other type throws an
				// InvalidCastException.
				SOROperatorsRow row = (SOROperatorsRow)baseRow;
				// Rows read by this query get their current key set to the queried id.
				row._currentSOROperatorsId = _sOROperatorsId;
			}
			protected override Restriction InnerRestriction {
				// The restriction selects by equality on the key, so at most one row matches.
				get { return TableInfo.SOROperatorsId.Equal(S.Parameter(_sOROperatorsId)); }
			}
		}

	/// <summary>
		/// Custom database search class for the SOROperators table.
		/// </summary>
		public sealed class CustomSearch : SOROperatorsRow.SOROperatorsRowIdx {
			private Restriction _restriction;
			private OrderBy _orderBy;
			/// <summary>
			///	Constructor of the search class.
			/// </summary>
			public CustomSearch() {
				// The order by starts empty. Callers add fields to it through the OrderBy
				// property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Optionally updates values on rows retreived by this query.
			/// </summary>
			/// <param name="row">The table row abstraction to update.</param>
			public override void UpdateRow(TableRowBase row) {}

			protected override Restriction InnerRestriction {
				// A null restriction, the starting value, adds no condition of its own to the
				// query.
				get { return _restriction; }
			}
			
			protected override OrderBy InnerOrderBy {
				get { return _orderBy; }
			}
			/// <summary>
			/// Gets or sets the search restriction.
			/// </summary>
			public Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			/// <summary>
			/// Gets the requested order by fields.
			/// </summary>
			public OrderBy OrderBy {
				get { return _orderBy; }
			}
			/// <summary>
			/// Adds a new restriction to the search object using an <c>AND</c> operand. Will replace the current restriction if it <c>Null</c>.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionAnd(Restriction rightHandSide) {
				// The first restriction added becomes the whole condition. Later ones combine with
				// what is already there, so A, then And B, then Or C gives (A AND B) OR C.
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// Adds a new restriction to the search object using an <c>OR</c> operand. Will replace the current restriction if it <c>Null</c>.
			/// </summary>
			/// <param name="rightHandSide">The restriction to add.</param>
			public void RestrictionOr(Restriction rightHandSide) {
				// As with RestrictionAnd, the first call just stores the restriction, and later
				// calls combine it with the existing one.
				if (_restriction == null) {
					_restriction = rightHandSide;
				} else {
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
