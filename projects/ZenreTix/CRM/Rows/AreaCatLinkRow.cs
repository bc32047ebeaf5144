/*
 * Keeps one row of the area/category link table as two parallel sets of field values: a persisted
 * set, last read from the database or confirmed by a save, and a current set, edited through the
 * properties and the string indexer. IsNew and IsDirty are derived purely by comparing the two
 * sets, and InnerFieldValuePairs turns their difference into the column/value pairs for an insert
 * or an update. OnLoad fills the persisted set and then calls Reset to copy it into the current
 * set, while OnSaved copies current into persisted after a successful insert or update. Rows are
 * located through nested index classes, a primary-key index and a free-form CustomSearch, which
 * build the row with ClassFactory and load it. The two private factories at the end construct rows
 * and row collections for ClassFactory.
 */
using ZenreTix.CRM.Rows.PrivateFactory;
using System;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Rows
{
	/* Man må forstå hvordan raden sporer hva som er endret sammenlignet med hva som er lagret for at koden skal kunne endres enkelt.
       * Det er også viktig å forstå hvordan flyten er når en rad lagres og oppdateringen av vise-synlige felt (OnSaved og Reset). */
	/// <summary>
	/// <para><b>AreaCatLinkRow</b> represents a row in the <see cref="ZenreTix.CRM.Data.AreaCatLinkTable">AreaCatLinkTable</see> and provides access to its values.</para>
	/// <para>You can read the value of any <see cref="ZenreTix.Data.SQL.FieldInfo">field</see> listed below using the indexer property.</para>
	/// <para>
	///   <b>OnFieldChange</b> events are provided for each of the fields you can update. In order to listen to these events, you must write an event
	///   handler in the business logic file for the class that holds the row. You then use the += operator to assign the event handler to be raised on the update event. For example:<br/>
	///   <c>AccessorRowInstance.OnAreaIdChange += new ZenreTix.CRM.Rows.OnFieldChange(AccessorRowInstance_OnAreaIdChange);</c>
	/// </para>
	/// <para>Field summary information is below.</para>
	/// </summary>
	/// <remarks>To obtain a complete overview of all fields in a row, use the <i>EntityExplorer</i> to access the the <b>AreaCatLinkTable</b>, selecting <b>Show Full Table Description</b> from the context menu.</remarks>
	public class AreaCatLinkRow : TableRowBase
	{
		#region Private fields

		/// <summary>
		/// Set in the constructor from the index, or from TablesInfo when there is no index, and
		/// replaced by the table info passed to OnLoad; every field lookup in this class goes
		/// through it.
		/// </summary>
		private AreaCatLinkTableInfo _tableInfo;

		/// <summary>
		/// A persisted key of 0 is what makes IsNew true, so a row counts as new until a load or a
		/// successful save gives it a non-zero key.
		/// </summary>
		protected int _persistedAreacatlinkId = 0;
		protected int _persistedAreaId = ((System.Int32)(0));
		protected int _persistedCategoryId = ((System.Int32)(0));
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = ((System.Int32)(0));
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = ((System.Int32)(0));
		protected short _persistedUpdatedCount = ((System.Int16)(0));

		/// <summary>
		/// These start equal to the persisted defaults, so a freshly created row is new but not
		/// dirty until a setter, SetDefaults or the validator changes one of them.
		/// </summary>
		protected int _currentAreacatlinkId = 0;
		protected int _currentAreaId = ((System.Int32)(0));
		protected int _currentCategoryId = ((System.Int32)(0));
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected int _currentRegisteredAssociateId = ((System.Int32)(0));
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected int _currentUpdatedAssociateId = ((System.Int32)(0));
		protected short _currentUpdatedCount = ((System.Int16)(0));

		#endregion  // Private fields

		#region Public events

		/// <summary>
		/// Backing delegates for the public events further down; each setter raises the matching
		/// one only when the value really changes.
		/// </summary>
		protected event OnFieldChange<int> _onAreaIdChange;
		protected event OnFieldChange<int> _onCategoryIdChange;
		protected event OnFieldChange<System.DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<System.DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;

		#endregion // Public events

		/// <summary>
		/// Get a field value from the row by passing the logical name of the field.
		/// </summary>
		public override Object this[string fieldName]
		{
			// Names are matched after removing underscores and lowercasing, so "Area_Id", "AREAID"
			// and "areaId" all resolve to AreaId; an unmatched name throws SoException rather than
			// returning null.
			get
			{

				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "areacatlinkid":
						return AreacatlinkId;
					case "areaid":
						return AreaId;
					case "categoryid":
						return CategoryId;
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
						throw new SoException("Unknown field: " + fieldName);
				}
			}

			// Writes go through the typed properties, so the permission demand and the change
			// events run as for a direct assignment. The casts are unboxing conversions: a boxed
			// long for "areaid" throws InvalidCastException, and so does a boxed int for
			// "updatedcount", which needs a short.
			set
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The key can change only through SetPrimaryKey, an index's UpdateRow or
					// OnLoad, so the indexer refuses it.
					case "areacatlinkid":
						throw new SoException("It is not possible assign a value to the primary key.");
					case "areaid":
						AreaId = (System.Int32)value;
						break;
					case "categoryid":
						CategoryId = (System.Int32)value;
						break;
					case "registered":
						Registered = (System.DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (System.Int32)value;
						break;
					case "updated":
						Updated = (System.DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (System.Int32)value;
						break;
					case "updatedcount":
						UpdatedCount = (System.Int16)value;
						break;
					default:
						throw new SoException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Return column value in the database. This might not be the same as the column value
		/// as it appeared at the last Lookup, if you update a value in the table manually - e.g.
		/// without using the Save() method of this RowClass.
		/// 
		/// The method is SLOW and is intended only for statistical, logging and debugging
		/// </summary>
		/// <param name="field">The field to return a value for</param>
		/// <returns>Value of the field, or <c>null</c> if the value cannot be found or if you
		/// don't have access to the field.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row only answers for the TableInfo instance it holds, compared with ==,
			// while a new row accepts any table info that IsSameTable reports as the same table.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "areacatlinkid":
						// Without read rights the field's default (0 or DateTime.MinValue) is
						// returned, so a 0 result does not prove that the database holds 0.
						return _sentries.FieldRight(_tableInfo.AreacatlinkId).CanDo(EFieldRight.Read) ? _persistedAreacatlinkId : 0;
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read) ? _persistedAreaId : ((System.Int32)(0));
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read) ? _persistedCategoryId : ((System.Int32)(0));
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : ((System.Int32)(0));
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : ((System.Int32)(0));
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : ((System.Int16)(0));
					default:
						throw new SoException("Unknown field: " + field.Name);
				}
			}
			// Reached for fields of other tables, or for a loaded row that is given a table info
			// other than its own.
			return null;
		}

		/// <summary>
		/// Return a value indicating if the column value in the database can be relied upon
		/// to be persisted - e.g. if the relied upon is not synthesized or created by calling Save().
		/// This method is used to optimize the Lookup mechanism.
		/// </summary>
		/// <param name="field">The field to check</param>
		/// <returns>true if the field value is after the row has been loaded or saved</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table test as GetPersistedFieldValue; a value counts as known only
			// when the caller has read rights on that field.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "areacatlinkid":
						return _sentries.FieldRight(_tableInfo.AreacatlinkId).CanDo(EFieldRight.Read);
					case "areaid":
						return _sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
					case "categoryid":
						return _sentries.FieldRight(_tableInfo.CategoryId).CanDo(EFieldRight.Read);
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
			// There is no default case above, so an unknown field name falls through to false
			// instead of throwing as the other lookups do.
			return false;
		}

		#region Constructors and Gettors

		/// <summary>
		/// The row factory passes the index that is being loaded, or null for a blank row.
		/// </summary>
		protected internal AreaCatLinkRow(AreaCatLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetAreaCatLinkTableInfo();
		}

		/// <summary>
		/// ClassFactory is called with no constructor arguments; the row factory registered at the
		/// end of this file answers that with a row built from a null index, so the row starts new
		/// and empty.
		/// </summary>
		public static AreaCatLinkRow CreateNew()
		{
			AreaCatLinkRow row = (AreaCatLinkRow) ClassFactory.Create(typeof(AreaCatLinkRow));

			return row;
		}

		/// <summary>
		/// If the key column reads null, the row is returned unloaded, which means it is still new
		/// and holds default values, rather than null.
		/// </summary>
		public static AreaCatLinkRow GetFromReader(SoDataReader reader, AreaCatLinkTableInfo tableInfo)
		{
			AreaCatLinkRow row = CreateNew();

			if (reader[tableInfo.AreacatlinkId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Returning the query uses the implicit conversion on the index base, so the row is built
		/// and loaded here; the search's restriction decides which record is read.
		/// </summary>
		public static AreaCatLinkRow GetFromCustomSearch(CustomSearch query)
		{
			return query;
		}

		/// <summary>
		/// Uses the same implicit conversion, restricted to AreacatlinkId equal to the given key.
		/// </summary>
		public static AreaCatLinkRow GetFromIdxAreacatlinkId(int areacatlinkId)
		{
			return new IdxAreacatlinkId(areacatlinkId);
		}

		#endregion // Constructors and Gettors

		#region Public properties

		/// <summary>
		/// This property returns the Tableinfo instance for the <i>AreaCatLinkTableInfo</i> table. Use this if you need a 
		/// direct reference to the table info class in your business logic.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// This property returns the Tableinfo instance for the <i>AreaCatLinkTableInfo</i> table. Use this if you need a 
		/// direct reference to the table info class in your business logic.
		/// </summary>
		public AreaCatLinkTableInfo AreaCatLinkTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Any current value that RowDefaulter changes will make IsDirty true.
		/// </summary>
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}

		/// <summary>
		/// Produces text such as "AreaCatLink [New] [Dirty] (0) " for an unsaved row with an edited
		/// field, or "AreaCatLink (42) " for a clean loaded row; the id shown is the current key,
		/// not the persisted one.
		/// </summary>
		public override string ToString()
		{
			string dirtyInfo = "AreaCatLink ";
			if (IsNew) dirtyInfo += "[New] ";
			if (IsDirty) dirtyInfo += "[Dirty] ";

			dirtyInfo += "(" + _currentAreacatlinkId + ") ";

			return dirtyInfo;
		}
		
		/// <summary>
		/// Built from the current key, so after SetPrimaryKey it already reflects the new key even
		/// though the persisted key is still 0.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentAreacatlinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.AreacatlinkId;
			}
		}

		/// <summary>
		/// Example: CreateNew leaves the persisted key at 0, so IsNew is true; once OnLoad reads
		/// key 17, or OnSaved copies an assigned key, it turns false. SetPrimaryKey alone does not
		/// change it, because it writes only the current key.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedAreacatlinkId == 0; }
		}

		/// <summary>
		/// No change history is kept, so assigning a field back to its persisted value makes the
		/// row clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return !(
					   _currentAreacatlinkId == _persistedAreacatlinkId &&
					   _currentAreaId == _persistedAreaId &&
					   _currentCategoryId == _persistedCategoryId &&
					   _currentRegistered == _persistedRegistered &&
					   _currentRegisteredAssociateId == _persistedRegisteredAssociateId &&
					   _currentUpdated == _persistedUpdated &&
					   _currentUpdatedAssociateId == _persistedUpdatedAssociateId &&
					   _currentUpdatedCount == _persistedUpdatedCount							);
			}
		}

		/// <summary>
		/// Example: for a loaded row where only CategoryId went from 3 to 5, this yields the single
		/// pair CategoryId = 5, and an unchanged loaded row yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fields = new ArgumentParameterCollection();

				// For an insert all eight columns are sent, including the key as it currently
				// stands and any field still at 0 or DateTime.MinValue.
				if (IsNew)
				{
					fields[_tableInfo.AreacatlinkId] = S.Parameter(_currentAreacatlinkId);
					fields[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
					fields[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}
				else
				{
					// The update is addressed by the key, so a current key that differs from the
					// persisted one is refused with SoIllegalOperationException.
					if(_currentAreacatlinkId != _persistedAreacatlinkId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AreaCatLink.AreacatlinkId) should be the same for an SQL UPDATE command!");
					if (_currentAreaId != _persistedAreaId)
						fields[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
					if (_currentCategoryId != _persistedCategoryId)
						fields[_tableInfo.CategoryId] = S.Parameter(_currentCategoryId);
					if (_currentRegistered != _persistedRegistered)
						fields[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fields[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fields[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fields[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fields[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
				}

				return fields;
			}
		}


		/// <summary>
		/// Read-only here; the value changes only via SetPrimaryKey, IdxAreacatlinkId.UpdateRow or
		/// the Reset at the end of OnLoad.
		/// </summary>
		public virtual int AreacatlinkId
		{
			get { return _currentAreacatlinkId; }
		}

		#region Local
		public virtual int AreaId
		{
			get { return _currentAreaId; }
			set
			{
				// The demand runs on every assignment, even one that leaves the value unchanged,
				// so a caller without the permission fails before any comparison.
				SoStrongName.Permission.Demand();
				// Both events fire before the field is written, so a handler reading AreaId from
				// the row still sees the old value. Handlers receive the persisted, the old
				// current and the new value, and if one throws, the assignment does not happen.
				if (_currentAreaId != value)
				{
					// The general event goes first and carries the FieldInfo, so one handler can
					// serve every field; the field-specific event follows.
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.AreaId, _persistedAreaId, _currentAreaId, value);
					if (_onAreaIdChange != null)
						_onAreaIdChange(this, _persistedAreaId, _currentAreaId, value);
					_currentAreaId = value;
				}
			}
		}
		#endregion // Local
		#region Local
		public virtual int CategoryId
		{
			get { return _currentCategoryId; }
			set
			{
				SoStrongName.Permission.Demand();
				// Same order as AreaId: demand, compare, raise both events, then store.
				if (_currentCategoryId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.CategoryId, _persistedCategoryId, _currentCategoryId, value);
					if (_onCategoryIdChange != null)
						_onCategoryIdChange(this, _persistedCategoryId, _currentCategoryId, value);
					_currentCategoryId = value;
				}
			}
		}
		#endregion // Local
		#region Local
		public virtual System.DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				SoStrongName.Permission.Demand();
				// DateTime equality compares ticks only, so a value that differs only in Kind
				// counts as unchanged and raises no events.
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
		#endregion // Local
		#region Local
		public virtual int RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
			set
			{
				SoStrongName.Permission.Demand();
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
		#endregion // Local
		#region Local
		public virtual System.DateTime Updated
		{
			get { return _currentUpdated; }
			set
			{
				SoStrongName.Permission.Demand();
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
		#endregion // Local
		#region Local
		public virtual int UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				SoStrongName.Permission.Demand();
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
		#endregion // Local
		#region Local
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				// The setter does no range checking; a caller that increments the count past 32767
				// must deal with the short overflow itself.
				SoStrongName.Permission.Demand();
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}
		#endregion // Local

		#endregion // Public properties

		#region Public events

		/// <summary>
		/// The add and remove accessors only forward to the protected backing events.
		/// </summary>
		public event OnFieldChange<int> OnAreaIdChange
		{
			add
			{
				_onAreaIdChange += value;
			}
			remove
			{
				_onAreaIdChange -= value;
			}
		}
		public event OnFieldChange<int> OnCategoryIdChange
		{
			add
			{
				_onCategoryIdChange += value;
			}
			remove
			{
				_onCategoryIdChange -= value;
			}
		}
		public event OnFieldChange<System.DateTime> OnRegisteredChange
		{
			add
			{
				_onRegisteredChange += value;
			}
			remove
			{
				_onRegisteredChange -= value;
			}
		}
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add
			{
				_onRegisteredAssociateIdChange += value;
			}
			remove
			{
				_onRegisteredAssociateIdChange -= value;
			}
		}
		public event OnFieldChange<System.DateTime> OnUpdatedChange
		{
			add
			{
				_onUpdatedChange += value;
			}
			remove
			{
				_onUpdatedChange -= value;
			}
		}
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add
			{
				_onUpdatedAssociateIdChange += value;
			}
			remove
			{
				_onUpdatedAssociateIdChange -= value;
			}
		}
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add
			{
				_onUpdatedCountChange += value;
			}
			remove
			{
				_onUpdatedCountChange -= value;
			}
		}

		#endregion // Public events

		#region Save, Load & Delete

		/// <summary>
		/// Reset this row to reflect the server data
		/// </summary>
		protected override void Reset()
		{
			// Discards all unsaved edits by copying the persisted values back; no change events
			// are raised for the values it overwrites.
			_currentAreacatlinkId = _persistedAreacatlinkId;
			_currentAreaId = _persistedAreaId;
			_currentCategoryId = _persistedCategoryId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// The table info used by the reader's query replaces the one from the constructor, so
		/// later lookups use the column definitions the reader was built with.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (AreaCatLinkTableInfo)tableInfo;

			// Each cast is an unboxing, so the reader must return every column as exactly int,
			// DateTime or Int16; any other type, or null, throws.
			_persistedAreacatlinkId = (int) reader[_tableInfo.AreacatlinkId];
			_persistedAreaId = (int) reader[_tableInfo.AreaId];
			_persistedCategoryId = (int) reader[_tableInfo.CategoryId];
			_persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16) reader[_tableInfo.UpdatedCount];

			// Copies the freshly read values into the current set, so a just-loaded row with a
			// non-zero key is neither new nor dirty.
			Reset();
		}

		/// <summary>
		/// Only the current key changes, so IsNew stays true and InnerFieldValuePairs keeps
		/// producing the full insert list until OnSaved runs.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentAreacatlinkId = primaryKey;
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		/// <summary>
		/// After the save, if successful, this method will call the overriden Reset()
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			// Persisted values are moved forward only after a successful insert or update; after a
			// failure, or for any other SqlType, the difference between the two sets remains and
			// the row stays dirty.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedAreacatlinkId = _currentAreacatlinkId;
				_persistedAreaId = _currentAreaId;
				_persistedCategoryId = _currentCategoryId;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}

			// Runs after the copy, so on success the base class is notified while the row already
			// reads as neither new nor dirty.
			base.OnSaved(bSucceeded);
		}

		/// <summary>
		/// Perform validation checks for all fields
		/// </summary>
		/// <param name="rowValidator">The RowValidator to use to perform field validation</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each field is passed by ref, so the validator can replace a value in place; such a
			// replacement bypasses the setters, which means no permission demand and no change
			// event.
			rowValidator.ValidateField(ref _currentAreacatlinkId, _tableInfo.AreacatlinkId);
			rowValidator.ValidateField(ref _currentAreaId, _tableInfo.AreaId);
			rowValidator.ValidateField(ref _currentCategoryId, _tableInfo.CategoryId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion  // public methods
	

		#region IdxFactories

		/// <summary>
		/// Common base for locating rows of this table: it fixes the table info and turns a
		/// restriction into a single loaded row or a row collection, either explicitly or through
		/// the implicit conversions.
		/// </summary>
		public abstract class AreaCatLinkRowIdxBase : IdxBase<AreaCatLinkTableInfo>
		{
			protected AreaCatLinkRowIdxBase()
				: base(TablesInfo.GetAreaCatLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public AreaCatLinkTableInfo AreaCatLinkTableInfo
			{
				get { return TableInfo; }
			}

			public AreaCatLinkRow ToAreaCatLinkRow()
			{
				return ToAreaCatLinkRow(null);
			}

			/// <summary>
			/// The permission is asserted before ClassFactory builds the row from this index, and
			/// the row then loads itself through RowLoad with the handler; the parameterless
			/// overload passes null.
			/// </summary>
			public AreaCatLinkRow ToAreaCatLinkRow(ITableRowLoadHandler handler)
			{

				SoStrongName.Permission.Assert();
				AreaCatLinkRow row = (AreaCatLinkRow) ClassFactory.Create(typeof (AreaCatLinkRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Lets an index be used wherever a row is expected; each conversion builds and loads a
			/// fresh row, so converting twice gives two separate row objects.
			/// </summary>
			public static implicit operator AreaCatLinkRow(AreaCatLinkRowIdxBase pThis)
			{
				return pThis.ToAreaCatLinkRow();
			}

			public AreaCatLinkRows ToAreaCatLinkRows()
			{
				return ToAreaCatLinkRows(null);
			}

			/// <summary>
			/// Builds a collection from this index and the handler factory, which may be null;
			/// unlike ToAreaCatLinkRow, no load call is made here.
			/// </summary>
			public AreaCatLinkRows ToAreaCatLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				SoStrongName.Permission.Assert();
				AreaCatLinkRows rows = (AreaCatLinkRows) ClassFactory.Create(typeof (AreaCatLinkRows), new object[] {this, tableRowHandlerFactory});
				return rows;
			}

			public static implicit operator AreaCatLinkRows(AreaCatLinkRowIdxBase pThis)
			{
				return pThis.ToAreaCatLinkRows();
			}
		}

		public abstract class AreaCatLinkRowIdx : AreaCatLinkRowIdxBase
		{
			protected AreaCatLinkRowIdx()
				: base()
			{
			}
		}
	
		/// <summary>
		/// Locates a single row by primary key; the restriction is AreacatlinkId equal to the
		/// stored key.
		/// </summary>
		public class IdxAreacatlinkId : AreaCatLinkRowIdx
		{
			private int _areacatlinkId;

			public IdxAreacatlinkId(int areacatlinkId)
			{
				_areacatlinkId = areacatlinkId;
			}

			/// <summary>
			/// Writes the requested key into the row's current key only, leaving the persisted key
			/// at 0, so the row counts as new until OnLoad fills it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				AreaCatLinkRow areaCatLink = (AreaCatLinkRow) row;
				areaCatLink._currentAreacatlinkId = _areacatlinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.AreacatlinkId.Equal(S.Parameter(_areacatlinkId));
				}
			}
		}
		/// <summary>
		/// Uses a restriction and ordering built by the caller, and copies nothing into the row
		/// before loading.
		/// </summary>
		public sealed class CustomSearch : AreaCatLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
				: base()
			{
				// A null restriction means that no condition has been added yet, and
				// RestrictionAnd and RestrictionOr replace it instead of combining with it.
				_restriction = null;

				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row)
			{ }

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call adopts the argument as it is, and later calls wrap the existing
			/// restriction. Example: RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) gives (a Or b) And c, built left to right with no operator
			/// precedence.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Because of the same null handling, an Or made as the very first call simply becomes
			/// the whole restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

		}
		#endregion // IdxFactories

	}
}
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// Registered through the ClassFactory attribute as the builder of AreaCatLinkRows; it picks a
	/// constructor by inspecting the arguments it is given.
	/// </summary>
	[ClassFactory(typeof(AreaCatLinkRows))]
	public class PrivateAreaCatLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Two arguments: a rows index plus a handler factory, where null is accepted for the
			// factory.
			if (constructorArguments.Length == 2 && 
				constructorArguments[0] is AreaCatLinkRows.AreaCatLinkRowsIdx && 
				(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				return new AreaCatLinkRows((AreaCatLinkRows.AreaCatLinkRowsIdx) constructorArguments[0], 
					constructorArguments[1] as ITableRowLoadHandlerFactory);
			} 
			else if (constructorArguments.Length == 1 && constructorArguments[0] is AreaCatLinkRows.AreaCatLinkRowsIdx)
			{
				return new AreaCatLinkRows((AreaCatLinkRows.AreaCatLinkRowsIdx) constructorArguments[0]);
			}
			else if (constructorArgumentTypes.Length == 0)
				return new AreaCatLinkRows((AreaCatLinkRow.AreaCatLinkRowIdxBase) null);

			// Any other argument shape yields null rather than an exception.
			return null;
		}
	}

	[ClassFactory(typeof(AreaCatLinkRow))]
	public class PrivateAreaCatLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only the argument type is checked, so any AreaCatLinkRowIdxBase subclass is
			// accepted; with no argument types, the row is built with a null index and takes its
			// table info from TablesInfo.
			if (constructorArgumentTypes.Length == 1 && 
				typeof(AreaCatLinkRow.AreaCatLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new AreaCatLinkRow((AreaCatLinkRow.AreaCatLinkRowIdxBase) constructorArguments[0]);
			else if (constructorArgumentTypes.Length == 0)
				return new AreaCatLinkRow(null);

			return null;
		}
	}
}
