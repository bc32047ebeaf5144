namespace ZenreTix.CRM.Rows 
{

	#region Using Directives

	using System;
	using ZenreTix;
	using ZenreTix.Util;
	using ZenreTix.Data;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Services;
	using ZenreTix.Factory;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Security;

	#endregion

	/// <summary>
	/// Represents a row in the <c>SelCriterion</c> table.
	/// </summary>
	/// <remarks>
	/// <para>
	/// This table is no longer in use, and all rows are deleted from the table.
	/// </para>
	/// </remarks>
	[Obsolete("Table SelCriterion is no longer in use", true)]
	public class SelCriterionRow : TableRowBase
	{
		#region Onchange handlers for the SelCriterionRow table

		///////////////////// OnChange handlers for the SelectionId field /////////////////////
		/// <summary>
		/// The selection the criterion belongs to.
		/// </summary> 
		protected event OnFieldChange<int> _onSelectionIdChange;

		///////////////////// OnChange handlers for the Tablename field /////////////////////
		/// <summary>
		/// Indicates which table should be included in the query.
		/// <para>
		/// SQL (SQL Server):  nvarchar(100)
		/// </para>
		/// </summary> 
		protected event OnFieldChange<string> _onTablenameChange;

		///////////////////// OnChange handlers for the Fieldname field /////////////////////
		/// <summary>
		/// The name of the column in the table that you want to filter on.
		/// <para>
		/// SQL (SQL Server):  nvarchar(100)
		/// </para>
		/// </summary> 
		protected event OnFieldChange<string> _onFieldnameChange;

		///////////////////// OnChange handlers for the Oper field /////////////////////
		/// <summary>
		/// Filter operation to be used in the query
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </summary> 
		protected event OnFieldChange<short> _onOperChange;

		///////////////////// OnChange handlers for the Fieldvalue field /////////////////////
		/// <summary>
		/// The value to be used in the filter.
		/// <para>
		/// SQL (SQL Server):  nvarchar(60)
		/// </para>
		/// </summary> 
		protected event OnFieldChange<string> _onFieldvalueChange;

		///////////////////// OnChange handlers for the Arrayindicator field /////////////////////
		/// <summary>
		/// SPEC SC  3.1    MEMBERINFO IN SELCRITERION Notes-003
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </summary> 
		protected event OnFieldChange<short> _onArrayindicatorChange;

		///////////////////// OnChange handlers for the Registered field /////////////////////
		/// <summary>
		/// Date of creation.
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  datetime
		/// </para>
		/// </summary> 
		protected event OnFieldChange<DateTime> _onRegisteredChange;

		///////////////////// OnChange handlers for the RegisteredAssociateId field /////////////////////
		/// <summary>
		/// The user that created selection criterion.
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  int
		/// </para>
		/// </summary> 
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;

		///////////////////// OnChange handlers for the Updated field /////////////////////
		/// <summary>
		/// Last date of update
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  datetime
		/// </para>
		/// </summary> 
		protected event OnFieldChange<DateTime> _onUpdatedChange;

		///////////////////// OnChange handlers for the UpdatedAssociateId field /////////////////////
		/// <summary>
		/// Who updated last.
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  int
		/// </para>
		/// </summary> 
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;

		///////////////////// OnChange handlers for the UpdatedCount field /////////////////////
		/// <summary>
		/// Number of times updated.
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </summary> 
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion // On change handlers.

		#region Property access method

		/// <summary>
		/// The property access method.  
		/// Gets/sets a field given its name.
		/// <para>
		/// Get only return the in-memory value, not the value stored in the database.
		/// </para>
		/// </summary>
		public override object this[string fieldName] 
		{ 
			get 
			{
				// Underscores are removed and case is ignored, so "Selection_Id", "SELECTIONID"
				// and "selectionid" all reach the same case.
				switch(fieldName.Replace("_", "").ToLowerInvariant()) 
				{
					case "selcriterionid": return SelCriterionId;
					case "selectionid": return SelectionId;
					case "tablename": return Tablename;
					case "fieldname": return Fieldname;
					case "oper": return Oper;
					case "fieldvalue": return Fieldvalue;
					case "arrayindicator": return Arrayindicator;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
			set 
			{
				// Uses the same normalization as the getter, so any name accepted for reading is
				// also accepted for writing.
				switch(fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The key is set only through SetPrimaryKey or an index's UpdateRow, never
					// through the indexer.
					case "selcriterionid":  throw new SoException("It is not possible assign a value to the primary key.");
					// The casts unbox, so the boxed type must match exactly. A boxed int passed
					// for a short field such as Oper throws InvalidCastException, and null throws
					// for any value-type field.
					case "selectionid": SelectionId = (int)(value); break;
					case "tablename": Tablename = (string)(value); break;
					case "fieldname": Fieldname = (string)(value); break;
					// Oper, Arrayindicator and UpdatedCount are short here although the column is
					// tinyint, so a value above 255 passes this setter.
					case "oper": Oper = (short)(value); break;
					case "fieldvalue": Fieldvalue = (string)(value); break;
					case "arrayindicator": Arrayindicator = (short)(value); break;
					case "registered": Registered = (DateTime)(value); break;
					case "registeredassociateid": RegisteredAssociateId = (int)(value); break;
					case "updated": Updated = (DateTime)(value); break;
					case "updatedassociateid": UpdatedAssociateId = (int)(value); break;
					case "updatedcount": UpdatedCount = (short)(value); break;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Gets the field name value as it is stored in the SQL Server.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This method is called by IsPersistedFieldValueKnown during save changes. The
		/// returned value is used to determine if the field value is the same .
		/// </para>
		/// </remarks>
		public override object GetPersistedFieldValue(FieldInfo field) {
			// && binds tighter than ||, so a saved row accepts only a field whose Parent is this
			// exact TableInfo instance, while a new row accepts any field of the same table. Any
			// other field returns null, not a default value.
			if( field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch(field.Name.Replace("_", "").ToLowerInvariant()) {
					// Without read rights on the field, the type's default (0, empty string or
					// DateTime.MinValue) is returned instead of the stored value, so callers
					// cannot tell it apart from a real default.
					case "selcriterionid":  return _sentries.FieldRight(_tableInfo.SelCriterionId).CanDo(EFieldRight.Read) 
								 ? _persistedSelCriterionId 
								 : 0;
					case "selectionid":  return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) 
								 ? _persistedSelectionId 
								 : 0;
					case "tablename":  return _sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read) 
								 ? _persistedTablename 
								 : string.Empty;
					case "fieldname":  return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read) 
								 ? _persistedFieldname 
								 : string.Empty;
					case "oper":  return _sentries.FieldRight(_tableInfo.Oper).CanDo(EFieldRight.Read) 
								 ? _persistedOper 
								 : (short)0;
					case "fieldvalue":  return _sentries.FieldRight(_tableInfo.Fieldvalue).CanDo(EFieldRight.Read) 
								 ? _persistedFieldvalue 
								 : string.Empty;
					case "arrayindicator":  return _sentries.FieldRight(_tableInfo.Arrayindicator).CanDo(EFieldRight.Read) 
								 ? _persistedArrayindicator 
								 : (short)0;
					case "registered":  return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) 
								 ? _persistedRegistered 
								 : DateTime.MinValue;
					case "registeredassociateid":  return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) 
								 ? _persistedRegisteredAssociateId 
								 : 0;
					case "updated":  return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) 
								 ? _persistedUpdated 
								 : DateTime.MinValue;
					case "updatedassociateid":  return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) 
								 ? _persistedUpdatedAssociateId 
								 : 0;
					case "updatedcount":  return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) 
								 ? _persistedUpdatedCount 
								 : (short)0;
					// An unknown name throws here. IsPersistedFieldValueKnown returns false for
					// the same name instead.
					default: throw new SoException("Unknown field: " + field.Name);
				}
			}
			return null;
		}   

		/// <summary>
		/// Returns true if the named field was retrived from the SQL database.
		/// </summary>
		/// <remarks>
		/// <para>
		/// If this method returns false the field value will not be sent to
		/// to the SQL database.  Thus the SQL default value will be used.
		/// </para>
		/// </remarks>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue. Keep both in step, or a field
			// could be reported known while its value comes back as null.
			if( field.Parent == TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew) )
			{
				switch(field.Name.Replace("_", "").ToLowerInvariant()) {
					// The answer depends only on read rights, so a field the user cannot read is
					// reported unknown even on a loaded row.
					case "selcriterionid":  return _sentries.FieldRight(_tableInfo.SelCriterionId).CanDo(EFieldRight.Read);
					case "selectionid":  return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
					case "tablename":  return _sentries.FieldRight(_tableInfo.Tablename).CanDo(EFieldRight.Read);
					case "fieldname":  return _sentries.FieldRight(_tableInfo.Fieldname).CanDo(EFieldRight.Read);
					case "oper":  return _sentries.FieldRight(_tableInfo.Oper).CanDo(EFieldRight.Read);
					case "fieldvalue":  return _sentries.FieldRight(_tableInfo.Fieldvalue).CanDo(EFieldRight.Read);
					case "arrayindicator":  return _sentries.FieldRight(_tableInfo.Arrayindicator).CanDo(EFieldRight.Read);
					case "registered":  return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid":  return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated":  return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid":  return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount":  return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
				}
			}
			// Reached both for fields of another table and for unknown names. Neither case throws.
			return false;
		}

		#endregion
        
		#region Private Member Variables

		private SelCriterionTableInfo _tableInfo;

		protected int _persistedSelCriterionId			= 0;
		protected int _persistedSelectionId				= 0;
		protected string _persistedTablename			= string.Empty;
		protected string _persistedFieldname			= string.Empty;
		protected short _persistedOper					= 0;
		protected string _persistedFieldvalue			= string.Empty;
		protected short _persistedArrayindicator		= 0;
		protected DateTime _persistedRegistered			= DateTime.MinValue;
		protected int _persistedRegisteredAssociateId	= 0;
		protected DateTime _persistedUpdated			= DateTime.MinValue;
		protected int _persistedUpdatedAssociateId		= 0;
		protected short _persistedUpdatedCount			= 0;

		protected int _currentSelCriterionId			= 0;
		protected int _currentSelectionId				= 0;
		protected string _currentTablename				= string.Empty;
		protected string _currentFieldname				= string.Empty;
		protected short _currentOper					= 0;
		protected string _currentFieldvalue				= string.Empty;
		protected short _currentArrayindicator			= 0;
		protected DateTime _currentRegistered			= DateTime.MinValue;
		protected int _currentRegisteredAssociateId		= 0;
		protected DateTime _currentUpdated				= DateTime.MinValue;
		protected int _currentUpdatedAssociateId		= 0;
		protected short _currentUpdatedCount			= 0;
		#endregion

		#region Constructor
		
		/// <summary>
		/// The SelCriterionRow constructor is internal so all SelCriterionRow objects
		/// must be coreated by the framework.  This ensures that each row
		/// is correctly initialized and ready for use.
		/// </summary>
		protected internal SelCriterionRow(SelCriterionRowIdxBase idx) : base(idx) 
		{
			// An index passes its own table info so that aliases or joins set on it are kept.
			// Without an index, the shared table info is used.
			if(idx != null) 
			{ 
				_tableInfo = idx.TableInfo; 
			}
			else
			{ 
				_tableInfo = TablesInfo.GetSelCriterionTableInfo(); 
			}
		}

		#endregion
	
		#region create methods

		/// <summary>
		/// Creates a new object of class SelCriterionRow.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This table is no longer in use, and all rows are deleted from the table.
		/// </para>
		/// </remarks>
		[Obsolete("Table SelCriterion is no longer in use", true)]
		#pragma warning disable 0809
		public static SelCriterionRow CreateNew()
		{
			// Goes through ClassFactory rather than new, so a registered subtype can be returned
			// in place of this class.
			SelCriterionRow newInstance = (SelCriterionRow)ClassFactory.Create(typeof(SelCriterionRow));
			return newInstance;
		}
		#pragma warning restore 0809

		/// <summary>
		/// Creates a new SelCriterionRow object and initializes it using the reader data.
		/// </summary>
	    /// <remarks>
		/// <para>
        /// The method is called by the SelCriterionTableInfo class where the
        /// records are expanded into objects.
		/// </para>
		/// <para>
		/// This method is not needed when GetFromIdx methods are used.
		/// </para>
		/// </remarks>
		[Obsolete("Table SelCriterion is no longer in use", true)]
		public new static SelCriterionRow GetFromReader(SoDataReader reader, SelCriterionTableInfo tableInfo) 
		{
			SelCriterionRow row = CreateNew();
			// If the key column is null in the reader, Load is skipped and a new, unloaded row
			// with default values is returned.
			if(reader[tableInfo.SelCriterionId] != null) row.Load(reader, tableInfo);
			return row;
		} 

		/// <summary>
		/// Execute a custom search query using the custom search object and returns a SelCriterionRow object if exactly one match.  
		/// May throw a search exception if there is no match or if multiple rows match.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This table is no longer in use, and all rows are deleted from the table.
		/// </para>
		/// </remarks>
		[Obsolete("Table SelCriterion is no longer in use", true)]
		public static new SelCriterionRow GetFromCustomSearch(SelCriterionRow.CustomSearch query)
		{
			// The implicit conversion to SelCriterionRow runs the query and loads the single row
			// here.
			return query;
		}

		/// <summary>
		/// Returns an object of type SelCriterionRow.
		/// Retrieves a SelCriterionRow object using the primary key.
		/// May throw an exception if arguments are invalid or row is not found.
		/// </summary>
		[Obsolete("Table SelCriterion is no longer in use", true)]
		public static SelCriterionRow GetFromIdxSelCriterionId(int selCriterionId)
		{
			// The implicit conversion loads the row with this key. The key stays 0, and the row
			// stays new, if nothing is found.
			return new IdxSelCriterionId(selCriterionId);
		}

		/// <summary>
		/// Returns the table info for this class.
		/// </summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Returns the table info for this class. 
		/// Use TableInfo if possible to support the IdxBase types.
		/// </summary>
		public SelCriterionTableInfo SelCriterionTableInfo { get { return _tableInfo; } }

		#endregion

		#region Set Defaults method

		/// <summary>
		/// Sets default values on the non-primary key columns.
		/// This does not mean the database default, it is the value that is placed in the data row when created.
		/// Does not require dirty rows since SegDefaults is invoked after create.
		/// </summary>
		public override void SetDefaults() 
		{
			// Defaults are applied to the current values only, so the row becomes dirty if any
			// default differs from the persisted value.
			RowDefaulter.SetDefaults(this);
		}
		#endregion

		public override string ToString() 
		{
			string colString = "SelCriterion ";
			if (IsNew)
				colString += "[New] ";
			if (IsDirty)
				colString += "[Dirty] ";
			// Example: a new row whose Tablename is set to "A" gives "SelCriterion [New] [Dirty]
			// (0) A, ".
			colString += "(" + _currentSelCriterionId.ToString() + ") ";
			// A null string differs from string.Empty and adds nothing but ", ", because
			// concatenating null yields an empty string.
			if (_currentTablename != string.Empty)
				colString += _currentTablename + ", ";
			if (_currentFieldname != string.Empty)
				colString += _currentFieldname + ", ";
			if (_currentFieldvalue != string.Empty)
				colString += _currentFieldvalue + ", ";
			return colString;
		}

		#region Properties

		/// <summary>
		/// When true the row is new (Created and Save has not been called).  
		/// Otherwise the row was read from the database.
		/// </summary>
		public override bool IsNew { get { return (_persistedSelCriterionId == 0); } }

		/// <summary>
		/// True if any of the fields have different current and persisted values.
		/// </summary>
		public override bool IsDirty 
		{ 
			get 
			{ 
				// The key is part of the comparison, so a row whose key was set by SetPrimaryKey
				// or UpdateRow counts as dirty even when no other field changed.
				return (	// Compare Primary key.
							_currentSelCriterionId != _persistedSelCriterionId ||
				// Compare member fields.
							_currentSelectionId != _persistedSelectionId  ||
							_currentTablename != _persistedTablename  ||
							_currentFieldname != _persistedFieldname  ||
							_currentOper != _persistedOper  ||
							_currentFieldvalue != _persistedFieldvalue  ||
							_currentArrayindicator != _persistedArrayindicator  ||
							_currentRegistered != _persistedRegistered  ||
							_currentRegisteredAssociateId != _persistedRegisteredAssociateId  ||
							_currentUpdated != _persistedUpdated  ||
							_currentUpdatedAssociateId != _persistedUpdatedAssociateId  ||
							_currentUpdatedCount != _persistedUpdatedCount 
						);
			} 
		}
        
		/// <summary>
		/// Returns the primary key (PK) value of the row.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentSelCriterionId)); } }
		/// <summary>
		/// This field is the key used to identify the row when it is saved.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.SelCriterionId; } }
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{ 
			get 
			{ 
				// Pairs are collected for one of two reasons:
				// 1. Generate an INSERT. In this case we must collect Column/Values pairs for every column that was created. :
				// 2. Generate an UPDATE. In this case we can just collect Column/Values pairs for dirty column since that is all table update requires.
				ZenreTix.Data.SQL.ArgumentParameterCollection pairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

				// IsNew depends only on the persisted key being 0, so a row whose key was assigned
				// but never saved still builds an INSERT.
				if (IsNew)
				{
					// The current key goes into the INSERT too. It is 0 unless it was assigned
					// beforehand.
					pairs[ _tableInfo.SelCriterionId ] = S.Parameter( _currentSelCriterionId );

					// Put actuall value in collection regardless of dirty state, since we will create an INSERT and need all columns added.
					pairs[ _tableInfo.SelectionId ] = S.Parameter( _currentSelectionId );
					pairs[ _tableInfo.Tablename ] = S.Parameter( _currentTablename );
					pairs[ _tableInfo.Fieldname ] = S.Parameter( _currentFieldname );
					pairs[ _tableInfo.Oper ] = S.Parameter( _currentOper );
					pairs[ _tableInfo.Fieldvalue ] = S.Parameter( _currentFieldvalue );
					pairs[ _tableInfo.Arrayindicator ] = S.Parameter( _currentArrayindicator );
					pairs[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
					pairs[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
					pairs[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
					pairs[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
					pairs[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount );
				}
				else 
				{ 
					// An UPDATE requires the current key to equal the persisted key, so the key of
					// a loaded row can never be changed through a save.
					if (_currentSelCriterionId != _persistedSelCriterionId) 
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SelCriterion.SelCriterionId) should be the same for an SQL UPDATE command!");

					// Put actuall value in collection when dirty, this will create an UPDATE with a SET statement updating dirty columns.
					if (_currentSelectionId != _persistedSelectionId) 
						pairs[ _tableInfo.SelectionId ] = S.Parameter( _currentSelectionId );
					// Strings are compared by value with !=, so assigning an equal string does not
					// mark the column for update.
					if (_currentTablename != _persistedTablename) 
						pairs[ _tableInfo.Tablename ] = S.Parameter( _currentTablename );
					if (_currentFieldname != _persistedFieldname) 
						pairs[ _tableInfo.Fieldname ] = S.Parameter( _currentFieldname );
					if (_currentOper != _persistedOper) 
						pairs[ _tableInfo.Oper ] = S.Parameter( _currentOper );
					if (_currentFieldvalue != _persistedFieldvalue) 
						pairs[ _tableInfo.Fieldvalue ] = S.Parameter( _currentFieldvalue );
					if (_currentArrayindicator != _persistedArrayindicator) 
						pairs[ _tableInfo.Arrayindicator ] = S.Parameter( _currentArrayindicator );
					if (_currentRegistered != _persistedRegistered) 
						pairs[ _tableInfo.Registered ] = S.Parameter( _currentRegistered );
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
						pairs[ _tableInfo.RegisteredAssociateId ] = S.Parameter( _currentRegisteredAssociateId );
					if (_currentUpdated != _persistedUpdated) 
						pairs[ _tableInfo.Updated ] = S.Parameter( _currentUpdated );
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
						pairs[ _tableInfo.UpdatedAssociateId ] = S.Parameter( _currentUpdatedAssociateId );
					if (_currentUpdatedCount != _persistedUpdatedCount) 
						pairs[ _tableInfo.UpdatedCount ] = S.Parameter( _currentUpdatedCount );
				}
				
				// Each column appears at most once, because the indexer assignment replaces any
				// earlier value for the same field.
				return pairs; 
			} 
		}

		/// <summary>
		/// Gets the primary key value of the row.
		/// </summary>
		// This field is the primary key for the table.
		public virtual int SelCriterionId { get { return _currentSelCriterionId; } }

		/// <summary>
		/// This method executies when the field SelectionId is changed.
		/// </summary>
		// This field is not required and it is exposed.
		public virtual int SelectionId 
		{ 
			get { return _currentSelectionId;	}
			set 
			{ 
				// Assigning the value the field already has fires no events.
				if(_currentSelectionId != value) 
				{ 
					// Both notifications run before the field is assigned, so a handler still
					// reads the old value through the property. A handler that throws prevents the
					// assignment.
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.SelectionId, _persistedSelectionId, _currentSelectionId, value); }
					if (_onSelectionIdChange != null) { _onSelectionIdChange(this, _persistedSelectionId, _currentSelectionId, value); }
					_currentSelectionId = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Tablename is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Indicates which table should be included in the query.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// This field cannot be null, but may be an empty string.
		/// Any value set to null when saving is converted to an empty string.
		/// </para>
		/// <para>
		/// The SQL maximum length is 100 and the out of bounds values are discarded.
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual string Tablename 
		{ 
			get { return _currentTablename;	}
			set 
			{ 
				// Comparison is by string value, and null differs from string.Empty, so switching
				// between them fires the events.
				if(_currentTablename != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Tablename, _persistedTablename, _currentTablename, value); }
					if (_onTablenameChange != null) { _onTablenameChange(this, _persistedTablename, _currentTablename, value); }
					_currentTablename = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Fieldname is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The name of the column in the table that you want to filter on.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// This field cannot be null, but may be an empty string.
		/// Any value set to null when saving is converted to an empty string.
		/// </para>
		/// <para>
		/// The SQL maximum length is 100 and the out of bounds values are discarded.
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual string Fieldname 
		{ 
			get { return _currentFieldname;	}
			set 
			{ 
				if(_currentFieldname != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Fieldname, _persistedFieldname, _currentFieldname, value); }
					if (_onFieldnameChange != null) { _onFieldnameChange(this, _persistedFieldname, _currentFieldname, value); }
					_currentFieldname = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Oper is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual short Oper 
		{ 
			get { return _currentOper;	}
			set 
			{ 
				if(_currentOper != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Oper, _persistedOper, _currentOper, value); }
					if (_onOperChange != null) { _onOperChange(this, _persistedOper, _currentOper, value); }
					_currentOper = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Fieldvalue is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The value to be used in the filter.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// <para>
		/// This field cannot be null, but may be an empty string.
		/// Any value set to null when saving is converted to an empty string.
		/// </para>
		/// <para>
		/// The SQL maximum length is 60 and the out of bounds values are discarded.
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual string Fieldvalue 
		{ 
			get { return _currentFieldvalue;	}
			set 
			{ 
				if(_currentFieldvalue != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Fieldvalue, _persistedFieldvalue, _currentFieldvalue, value); }
					if (_onFieldvalueChange != null) { _onFieldvalueChange(this, _persistedFieldvalue, _currentFieldvalue, value); }
					_currentFieldvalue = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Arrayindicator is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// SPEC SC  3.1  MEMBERINFO IN SELCRITERION Notes-003
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual short Arrayindicator 
		{ 
			get { return _currentArrayindicator;	}
			set 
			{ 
				if(_currentArrayindicator != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Arrayindicator, _persistedArrayindicator, _currentArrayindicator, value); }
					if (_onArrayindicatorChange != null) { _onArrayindicatorChange(this, _persistedArrayindicator, _currentArrayindicator, value); }
					_currentArrayindicator = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Registered is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Date of creation.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// <c>DateTime.MinValue</c> is out of range.  
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual DateTime Registered 
		{ 
			get { return _currentRegistered;	}
			set 
			{ 
				// DateTime equality ignores Kind, so assigning the same ticks with another Kind
				// fires no event.
				if(_currentRegistered != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value); }
					if (_onRegisteredChange != null) { _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value); }
					_currentRegistered = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field RegisteredAssociateId is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// The user that created selection criterion.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual int RegisteredAssociateId 
		{ 
			get { return _currentRegisteredAssociateId;	}
			set 
			{ 
				if(_currentRegisteredAssociateId != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value); }
					if (_onRegisteredAssociateIdChange != null) { _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value); }
					_currentRegisteredAssociateId = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field Updated is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Last date of update
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// <c>DateTime.MinValue</c> is out of range.  
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual DateTime Updated 
		{ 
			get { return _currentUpdated;	}
			set 
			{ 
				if(_currentUpdated != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value); }
					if (_onUpdatedChange != null) { _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value); }
					_currentUpdated = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field UpdatedAssociateId is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Who updated last.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual int UpdatedAssociateId 
		{ 
			get { return _currentUpdatedAssociateId;	}
			set 
			{ 
				if(_currentUpdatedAssociateId != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value); }
					if (_onUpdatedAssociateIdChange != null) { _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value); }
					_currentUpdatedAssociateId = value;
				} 
			} 
		}
		/// <summary>
		/// This method executies when the field UpdatedCount is changed.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Number of times updated.
		/// </para>
		/// <para>
		/// This value is required (the column cannot be empty).
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		public virtual short UpdatedCount 
		{ 
			get { return _currentUpdatedCount;	}
			set 
			{ 
				if(_currentUpdatedCount != value) 
				{ 
					if (_onValueChange != null) { _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value); }
					if (_onUpdatedCountChange != null) { _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value); }
					_currentUpdatedCount = value;
				} 
			} 
		}
		#endregion // Properties

		#region OnChange subscribers

		///////////////////// OnChange subscribers for the SelectionId field /////////////////////
		/// <summary>
		/// Subscribe to the OnSelectionIdChange event to be notified whenever the SelectionId field value is changed.
		/// </summary>
		// This field is not required and it is exposed.
		/// <remarks>
		/// The SQL datatype is int
		/// </remarks>
		public event OnFieldChange<int> OnSelectionIdChange
		{
			add { _onSelectionIdChange += value; }
			remove { _onSelectionIdChange -= value; }
		}

		///////////////////// OnChange subscribers for the Tablename field /////////////////////
		/// <summary>
		/// Subscribe to the OnTablenameChange event to be notified whenever the Tablename field value is changed.
		/// </summary>
		/// <remarks>
		/// Indicates which table should be included in the query.
		/// <para>
		/// SQL (SQL Server):  nvarchar(100)
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL max length for this field is 100.
		/// </remarks>
		public event OnFieldChange<string> OnTablenameChange
		{
			add { _onTablenameChange += value; }
			remove { _onTablenameChange -= value; }
		}

		///////////////////// OnChange subscribers for the Fieldname field /////////////////////
		/// <summary>
		/// Subscribe to the OnFieldnameChange event to be notified whenever the Fieldname field value is changed.
		/// </summary>
		/// <remarks>
		/// The name of the column in the table that you want to filter on.
		/// <para>
		/// SQL (SQL Server):  nvarchar(100)
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL max length for this field is 100.
		/// </remarks>
		public event OnFieldChange<string> OnFieldnameChange
		{
			add { _onFieldnameChange += value; }
			remove { _onFieldnameChange -= value; }
		}

		///////////////////// OnChange subscribers for the Oper field /////////////////////
		/// <summary>
		/// Subscribe to the OnOperChange event to be notified whenever the Oper field value is changed.
		/// </summary>
		/// <remarks>
		/// Filter operation to be used in the query
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is tinyint
		/// </remarks>
		public event OnFieldChange<short> OnOperChange
		{
			add { _onOperChange += value; }
			remove { _onOperChange -= value; }
		}

		///////////////////// OnChange subscribers for the Fieldvalue field /////////////////////
		/// <summary>
		/// Subscribe to the OnFieldvalueChange event to be notified whenever the Fieldvalue field value is changed.
		/// </summary>
		/// <remarks>
		/// The value to be used in the filter.
		/// <para>
		/// SQL (SQL Server):  nvarchar(60)
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL max length for this field is 60.
		/// </remarks>
		public event OnFieldChange<string> OnFieldvalueChange
		{
			add { _onFieldvalueChange += value; }
			remove { _onFieldvalueChange -= value; }
		}

		///////////////////// OnChange subscribers for the Arrayindicator field /////////////////////
		/// <summary>
		/// Subscribe to the OnArrayindicatorChange event to be notified whenever the Arrayindicator field value is changed.
		/// </summary>
		/// <remarks>
		/// SPEC SC  3.1    MEMBERINFO IN SELCRITERION Notes-003
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is tinyint
		/// </remarks>
		public event OnFieldChange<short> OnArrayindicatorChange
		{
			add { _onArrayindicatorChange += value; }
			remove { _onArrayindicatorChange -= value; }
		}

		///////////////////// OnChange subscribers for the Registered field /////////////////////
		/// <summary>
		/// Subscribe to the OnRegisteredChange event to be notified whenever the Registered field value is changed.
		/// </summary>
		/// <remarks>
		/// Date of creation.
		/// <para>
		/// SQL (SQL Server):  datetime
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is datetime
		/// </remarks>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}

		///////////////////// OnChange subscribers for the RegisteredAssociateId field /////////////////////
		/// <summary>
		/// Subscribe to the OnRegisteredAssociateIdChange event to be notified whenever the RegisteredAssociateId field value is changed.
		/// </summary>
		/// <remarks>
		/// The user that created selection criterion.
		/// <para>
		/// SQL (SQL Server):  int
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is int
		/// </remarks>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}

		///////////////////// OnChange subscribers for the Updated field /////////////////////
		/// <summary>
		/// Subscribe to the OnUpdatedChange event to be notified whenever the Updated field value is changed.
		/// </summary>
		/// <remarks>
		/// Last date of update
		/// <para>
		/// SQL (SQL Server):  datetime
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is datetime
		/// </remarks>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}

		///////////////////// OnChange subscribers for the UpdatedAssociateId field /////////////////////
		/// <summary>
		/// Subscribe to the OnUpdatedAssociateIdChange event to be notified whenever the UpdatedAssociateId field value is changed.
		/// </summary>
		/// <remarks>
		/// Who updated last.
		/// <para>
		/// SQL (SQL Server):  int
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is int
		/// </remarks>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}

		///////////////////// OnChange subscribers for the UpdatedCount field /////////////////////
		/// <summary>
		/// Subscribe to the OnUpdatedCountChange event to be notified whenever the UpdatedCount field value is changed.
		/// </summary>
		/// <remarks>
		/// Number of times updated.
		/// <para>
		/// SQL (SQL Server):  tinyint
		/// </para>
		/// </remarks>
		// This field is required and it is exposed.
		/// <remarks>
		/// The SQL datatype is tinyint
		/// </remarks>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}

		#endregion // On change subscribers.

		#region Overridden TableRowBase methods (Save related)

		/// <summary>
		/// Resets the member variables to their persisted values discarding all changes.
		/// </summary>
		protected override void Reset() 
		{
			// The key is reset as well, so a key assigned before saving is discarded.
			_currentSelCriterionId					= _persistedSelCriterionId;
			_currentSelectionId						= _persistedSelectionId;
			_currentTablename						= _persistedTablename;
			_currentFieldname						= _persistedFieldname;
			_currentOper							= _persistedOper;
			_currentFieldvalue						= _persistedFieldvalue;
			_currentArrayindicator					= _persistedArrayindicator;
			_currentRegistered						= _persistedRegistered;
			_currentRegisteredAssociateId			= _persistedRegisteredAssociateId;
			_currentUpdated							= _persistedUpdated;
			_currentUpdatedAssociateId				= _persistedUpdatedAssociateId;
			_currentUpdatedCount					= _persistedUpdatedCount;
		}
    
		/// <summary>
		/// Sets the memeber variables to the current data in the data reader.
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
		{
			// The reader's table info replaces the one given at construction, so later field
			// lookups use the columns of this query.
			_tableInfo								= (SelCriterionTableInfo) tableInfo;

			// The casts unbox directly. A DBNull or a column of another type throws
			// InvalidCastException, so every column must be present and non-null in the reader.
			_persistedSelCriterionId				= (int)reader[ _tableInfo.SelCriterionId ];
			_persistedSelectionId					= (int)reader[ _tableInfo.SelectionId ];
			_persistedTablename						= (string)reader[ _tableInfo.Tablename ];
			_persistedFieldname						= (string)reader[ _tableInfo.Fieldname ];
			// The reader must give Oper, Arrayindicator and UpdatedCount as boxed shorts, not as
			// bytes, or the unboxing throws.
			_persistedOper							= (short)reader[ _tableInfo.Oper ];
			_persistedFieldvalue					= (string)reader[ _tableInfo.Fieldvalue ];
			_persistedArrayindicator				= (short)reader[ _tableInfo.Arrayindicator ];
			_persistedRegistered					= (DateTime)reader[ _tableInfo.Registered ];
			_persistedRegisteredAssociateId			= (int)reader[ _tableInfo.RegisteredAssociateId ];
			_persistedUpdated						= (DateTime)reader[ _tableInfo.Updated ];
			_persistedUpdatedAssociateId			= (int)reader[ _tableInfo.UpdatedAssociateId ];
			_persistedUpdatedCount					= (short)reader[ _tableInfo.UpdatedCount ];

            // Reset runs after every persisted field is filled, so the loaded row starts with
            // current equal to persisted and is not dirty.
            Reset();
		}

		/// <summary>
		/// Sets the primary key of the row.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey) 
		{
			// Set only the primary key.
			_currentSelCriterionId					= primaryKey;
		}

		/// <summary>
		/// Called before Save. This method should be overridden in derived classes by
		/// IDbTransaction.Update methods that need to set properties prior to saving.
		/// Note: This method is called within a SqlTransaction and should have minimal
		/// overhead since resources are locked until the transaction is committed or aborted.
		/// </summary>
		protected override void OnSave(BatchSave batchSave) 
		{
			// Does nothing beyond the base. Any field set here runs inside the save transaction.
			base.OnSave(batchSave);
		}

		/// <summary>
		/// If the IsDirty property is true, Save updates physical database table by saving
		/// the changed and new rows to the SelCriterion table.
		/// </summary>
		/// <remarks>
		/// Calling Save on an IsDirty == false row will have no effect.
		/// </remarks>
		protected override void OnSaved(bool bSucceeded) 
		{
			// If save is successfull update the members to reflect the persisted state by
			// copying the current values to the persisted values.			
			if(bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				// The copy is made only after a successful insert or update. The row is then
				// clean, and it is no longer new once the key is non-zero. A failed save keeps the
				// pending changes.
				_persistedSelCriterionId				= _currentSelCriterionId;
				_persistedSelectionId					= _currentSelectionId;
				_persistedTablename						= _currentTablename;
				_persistedFieldname						= _currentFieldname;
				_persistedOper							= _currentOper;
				_persistedFieldvalue					= _currentFieldvalue;
				_persistedArrayindicator				= _currentArrayindicator;
				_persistedRegistered					= _currentRegistered;
				_persistedRegisteredAssociateId			= _currentRegisteredAssociateId;
				_persistedUpdated						= _currentUpdated;
				_persistedUpdatedAssociateId			= _currentUpdatedAssociateId;
				_persistedUpdatedCount					= _currentUpdatedCount;
			}
			// The base call comes after the copy, so code running in the base already sees the
			// saved state.
			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// Validates a SelCriterionRow.
		/// </summary>
		public override void Validate(RowValidator rowValidator) 
		{
			// Each field is passed by ref, so the validator can replace the current value in
			// place. Such a change is not reported through the change events.
			rowValidator.ValidateField(ref _currentSelCriterionId, _tableInfo.SelCriterionId);
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
			rowValidator.ValidateField(ref _currentTablename, _tableInfo.Tablename);
			rowValidator.ValidateField(ref _currentFieldname, _tableInfo.Fieldname);
			rowValidator.ValidateField(ref _currentOper, _tableInfo.Oper);
			rowValidator.ValidateField(ref _currentFieldvalue, _tableInfo.Fieldvalue);
			rowValidator.ValidateField(ref _currentArrayindicator, _tableInfo.Arrayindicator);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#endregion // Overridden TableRowBase methods.

		#region Abstract base class for IdxBase

		/// <summary>
		/// Abstract base class for IdxBase that contains the static methods and properties.
		/// The class is inherited by the SelCriterionRow IdxBase classes.
		/// </summary>
		public abstract class SelCriterionRowIdxBase : IdxBase<SelCriterionTableInfo>
		{
			/// <summary>
			/// Creates a new object of class SelCriterionRowIdxBase.
			/// </summary>
			protected SelCriterionRowIdxBase() : base(TablesInfo.GetSelCriterionTableInfo())
			{
			}

			/// <summary>
			/// Returns the table info for this class. 
			/// Use base class property TableInfo if possible to support the other Idx types.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public SelCriterionTableInfo SelCriterionTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Returns a single SelCriterionRow.
			/// </summary>
			public SelCriterionRow ToSelCriterionRow() 
			{
				// Passing a null handler loads the row without any load hook.
				return ToSelCriterionRow( /* handler */ null );
			}

			/// <summary>
			/// Returns a single SelCriterionRow.
			/// </summary>
			/// <param name="handler">Handler to modify row load.</param>
			public SelCriterionRow ToSelCriterionRow(ITableRowLoadHandler handler) 
			{
				// Create a row of the custom row type from the fact table.
				SelCriterionRow row = (SelCriterionRow) ClassFactory.Create(typeof(SelCriterionRow), this);
				// Let the row load itself (this will call the handler as well).
				row.RowLoad( handler );
				// Return the filled object.
				return row;
			}

			/// <summary>
			/// Gives an implizit cast that returns a single SelCriterionRow.
			/// </summary>
			public static implicit operator SelCriterionRow(SelCriterionRowIdxBase pThis) 
			{
				// This conversion runs a database read. Assigning an index to a SelCriterionRow
				// variable triggers the query.
				return pThis.ToSelCriterionRow();
			}

			/// <summary>
			/// Returns an enumerable list of SelCriterionRows.
			/// </summary>
			public SelCriterionRows ToSelCriterionRows() 
			{
				return ToSelCriterionRows( /* handler */ null );
			}

			/// <summary>
			/// Returns an enumerable list of SelCriterionRows.
			/// </summary>
			/// <remarks>
			/// Creates a factory that preserves cached row objects if the rows are already in the cache,
			/// and updates the cached copy if the row is re-loaded from the database.
			/// </remarks>
			public SelCriterionRows ToSelCriterionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) 
			{
				// Create a new object of type SelCriterionRows.
				SelCriterionRows rows = (SelCriterionRows) ClassFactory.Create(typeof(SelCriterionRows), this, tableRowHandlerFactory);
				
				// Return the filled object.
				return rows;
			}

			/// <summary>
			/// Gives an implizit cast that returns a SelCriterionRows.
			/// </summary>
			public static implicit operator SelCriterionRows(SelCriterionRowIdxBase pThis) 
			{
				// Converting to the collection type picks this operator, and the row operator is
				// picked for the row type. The target type alone decides which read happens.
				return pThis.ToSelCriterionRows();
			}
		}
		#endregion

		#region Abstract derived class for IdxBase

		/// <summary>
		/// Abstract derived class for IdxBase with an empty constructor.
		/// The class is used to inherit the underlying class, but overriding the constructor 
		/// preventing it to be called by a non defined subclass.
		/// </summary>
		public abstract class SelCriterionRowIdx : SelCriterionRowIdxBase 
		{
			/// <summary>
			/// Creates a new object of class SelCriterionRowIdx.
			/// </summary>
			protected SelCriterionRowIdx()
			{
			}
		}

		#endregion // Idx row class.

		#region IdxSelCriterionId class - based on index for the SelCriterion table

		/// <summary>
		/// IdxSelCriterionId matches a unique record in SelCriterion using the index that consists of the following fields: SelCriterionId.
		/// This class should be instantiated when reading a SelCriterion row using the unique index mentioned above.
		/// </summary>
		[Obsolete("This table is no longer in use!", true)]
		public class IdxSelCriterionId : SelCriterionRow.SelCriterionRowIdx 
		{
			/// <summary>
			/// Internal variable that stores the primary key.
			/// </summary>
			private int _selCriterionId; // Not modifiable.	// INT
			
			/// <summary>
			/// IdxSelCriterionId constructor.
			/// </summary>
			[Obsolete("This table is no longer in use!", true)]
			public IdxSelCriterionId(int selCriterionId)
			{
				// The key is fixed at construction. An index object always targets one key.
				_selCriterionId = selCriterionId;
			}

			/// <summary>
			/// Updates the primary key of the provided row object updating the correct member variable.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
				// Throws InvalidCastException if the row passed in is not a SelCriterionRow.
				SelCriterionRow rowTemp			= (SelCriterionRow) row;

				// Do not check for IsNew as the primary key is always assigned "new".
				rowTemp._currentSelCriterionId = _selCriterionId;
			}

			/// <summary>
			/// Restricts the search to the row with the given primary key.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// Matches only the row whose key equals the stored value, so the result is
					// either that one row or no row.
					return TableInfo.SelCriterionId.Equal(S.Parameter(_selCriterionId));
				}
			}
		}

		#endregion

		#region CustomSearch class 

		/// <summary>
		/// Using the custom search object is useful when creating custom searches 
		/// where your do want to have a restriction and/or an order by.
		/// Instantiating this class and passing it to GetFromCustomSearch 
		/// (a subset of the GetFromIdx methods) is the new alternative to instantiating 
		/// the IdxBase class and calling ToFactTableRow/s.
		/// 
		/// <para>
		/// This class inherits SelCriterionRow.SelCriterionRowIdx.
		/// </para>
		/// </summary>
		///
		/// <example>
		/// The use of the custom search object is illustrated with a Company and Person example.
		/// Assume that we want to search for a Person by name, but we want to display the company
		/// that the person works for, so we need to do a search that returns a person object but does
		/// a join to the company table.
		///
		/// <code>
		///	const string lastname = "Hamilton";
		///	PersonRow.CustomSearch query = new PersonRow.CustomSearch();
		///	query.PersonTableInfo.AddField(query.PersonTableInfo.Lastname);
		///	query.PersonTableInfo.AddField(query.PersonTableInfo.Firstname);
		///	query.PersonTableInfo.RequestRelatedLink(query.PersonTableInfo.CompanyKey.CompanyId);
		///	CompanyTableInfo companyTableInfo = (CompanyTableInfo)query.PersonTableInfo.Relation(query.PersonTableInfo.CompanyKey);
		///	query.PersonTableInfo.AddField(companyTableInfo.Name, "CompanyName");
		///	query.Restriction = query.PersonTableInfo.Lastname.Equal(SqlParameter(lastname));
		///	PersonRow personRow = PersonRow.GetFromCustomSearch(query);
		///	Console.WriteLine(personRow.LoadPersonFromCustomSearch() + " now.");
		/// </code>
		/// </example>
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : SelCriterionRow.SelCriterionRowIdx 
		{
			#region Private variables

			/// <summary>
			/// Stores the restriction.
			/// </summary>
			private Restriction _restriction; // Not modifiable.
			
			/// <summary>
			/// Stores the orderby.
			/// </summary>
			private OrderBy _orderBy; // Not modifiable.
			
			#endregion

			/// <summary>
			/// CustomSearch constructor.
			/// </summary>
			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The order by is created at construction, so the OrderBy getter never returns
				// null. The restriction starts as null until it is set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
			#region Overloaded methods		

			/// <summary>
			/// There is no single row, so the method does nothing.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
				// Do nothing since there is no single row (Idx.ToFactTableRow and Idx.ToFactTableRows still works).
			}
			#endregion

			#region Overridden methods
			/// <overloaded />
			/// <summary>
			/// Returns the restriction set in the derived class.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get 
				{
					// Returns null until Restriction, RestrictionAnd or RestrictionOr has been
					// used.
					return _restriction;
				}
			}

			/// <overloaded />
			/// <summary>
			/// Returns the order by set in the derived class.
			/// </summary>
			protected override OrderBy InnerOrderBy 
			{ 
				get 
				{
					return _orderBy;
				} 
			}
			#endregion
		
			#region Exposed properties and methods
			
			/// <summary>
			/// Can be used to get and set the restriction:
			/// custObj.Restriction = myFactory.TableInfo.Field.Equal(SqlParameter("FieldName"))
			/// </summary>
			public Restriction Restriction 
			{ 
				get 
				{
					return _restriction;
				} 
				set 
				{
					// Replaces any restriction built up with RestrictionAnd or RestrictionOr.
					_restriction = value;
				} 
			}
		
			/// <summary>
			/// Can be used to get the Order By: 
			/// custObj.OrderBy.Asc(FactTableInfo.FieldName);
			/// </summary>
			public OrderBy OrderBy 
			{ 
				get 
				{
					// There is no setter. Callers add sort terms to this instance instead of
					// replacing it.
					return _orderBy;
				} 
			}
		
			/// <overloaded />
			/// <summary>
			/// Add another restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores the given restriction. Later calls combine it with
				// the existing one, so the first call never wraps a null.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <overloaded />
			/// <summary>
			/// Add another restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr nests in call order. Calling And(a),
				// Or(b), And(c) gives ((a or b) and c).
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
		#endregion  // CustomSearch class. 
		
	}
}
