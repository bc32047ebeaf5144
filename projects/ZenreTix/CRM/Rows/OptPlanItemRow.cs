/*
 * Maps one row of the OptPlanItem table to an object that keeps a persisted and a current copy of
 * each of its twelve columns. It also supplies index classes that fetch rows either by primary key
 * or by a restriction and sort order the caller builds. An index becomes a row or a row collection
 * through ClassFactory, and the row is then loaded through the base class. OnLoad fills the
 * persisted copies from a reader, and Reset mirrors them into the current copies. Property setters
 * change only the current copies and raise change events first; IsDirty compares the two copies.
 * On save, InnerFieldValuePairs yields every column for an insert or only the changed columns for
 * an update, and OnSaved then copies current into persisted so the row reads as clean.
 */
using System;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Keeps two values per column: the persisted value, as last loaded or saved, and the current
	/// value, as edited. The row counts as new while the persisted primary key is 0, and as dirty
	/// while any current value differs from its persisted one.
	/// </summary>
	public class OptPlanItemRow : TableRowBase
	{
		#region Indexing classes
		// ======================================================================================
		//	INDEXING
		// ======================================================================================

		public abstract class OptPlanItemRowIdxBase : IdxBase<CRM.Data.OptPlanItemTableInfo>
		{
			#region Constructor(s)

			/// <summary>
			/// Every index is bound at construction to the table info returned by TablesInfo. Rows
			/// created from the index take that same instance, and GetPersistedFieldValue compares
			/// it by reference for loaded rows.
			/// </summary>
			protected OptPlanItemRowIdxBase() : base(TablesInfo.GetOptPlanItemTableInfo())
			{
			}

			#endregion

			/// <summary>
			/// Returns exactly the object of the inherited TableInfo, typed as
			/// OptPlanItemTableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public CRM.Data.OptPlanItemTableInfo OptPlanItemTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

#region To TableRow(s)
			/// <remarks>
			/// Returns an OptPlanItemRow.
			/// 
			/// Example:
			/// <code>
			/// IdxOptPlanItemId idx = new IdxOptPlanItemId(optPlanItemId);
			/// OptPlanItemRow row = idx.ToOptPlanItemRow();
			/// </code>
			/// </remarks>
			public OptPlanItemRow ToOptPlanItemRow()
			{
				// Loads with no load handler.
				return ToOptPlanItemRow((ITableRowLoadHandler)null);
			}

			/// <remarks>
			/// Returns an OptPlanItemRow.
			/// 
			/// Example:
			/// <code>
			/// IdxOptPlanItemId idx = new IdxOptPlanItemId(optPlanItemId);
			/// OptPlanItemRow row = idx.ToOptPlanItemRow(onRowLoadHandler);
			/// </code>
			/// </remarks>
			public OptPlanItemRow ToOptPlanItemRow(ITableRowLoadHandler handler)
			{
				// The row is built through ClassFactory with this index as its single constructor
				// argument, so the constructor takes its table info from the index. The load runs
				// afterwards with the given handler, which may be null.
				OptPlanItemRow row = (OptPlanItemRow)ClassFactory.Create(typeof(OptPlanItemRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			/// Lets an index stand wherever a row is expected. Each conversion calls
			/// ToOptPlanItemRow again, so converting the same index twice builds and loads a row
			/// twice.
			/// </summary>
			public static implicit operator OptPlanItemRow(OptPlanItemRowIdxBase pThis)
			{
				return pThis.ToOptPlanItemRow();
			}

			/// <remarks>
			/// Returns an OptPlanItemRows.
			/// 
			/// Example:
			/// <code>
			/// IdxOptPlanItemId idx = new IdxOptPlanItemId(optPlanItemId);
			/// OptPlanItemRows rows = idx.ToOptPlanItemRows();
			/// </code>
			/// </remarks>
			public OptPlanItemRows ToOptPlanItemRows()
			{
				return ToOptPlanItemRows((ITableRowLoadHandlerFactory)null);
			}

			/// <remarks>
			/// Returns an OptPlanItemRows.
			/// 
			/// Example:
			/// <code>
			/// IdxOptPlanItemId idx = new IdxOptPlanItemId(optPlanItemId);
			/// OptPlanItemRows rows = idx.ToOptPlanItemRows(onRowLoadHandlerFactory);
			/// </code>
			/// </remarks>
			public OptPlanItemRows ToOptPlanItemRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// The collection is only constructed here, with this index and the handler factory
				// as its arguments; unlike ToOptPlanItemRow, no load call is made in this method.
				OptPlanItemRows rows = (OptPlanItemRows)ClassFactory.Create(typeof(OptPlanItemRows), new object[] {this, tableRowHandlerFactory});
				return rows;
			}

			/// <summary>
			/// Lets an index stand wherever a row collection is expected; the conversion passes no
			/// handler factory.
			/// </summary>
			public static implicit operator OptPlanItemRows(OptPlanItemRowIdxBase pThis)
			{
				return pThis.ToOptPlanItemRows();
			}
#endregion
		}

		/// <summary>
		/// Common base for the concrete index classes below; it adds nothing to
		/// OptPlanItemRowIdxBase beyond the constructor.
		/// </summary>
		public abstract class OptPlanItemRowIdx : OptPlanItemRowIdxBase
		{
			protected OptPlanItemRowIdx() : base() {}
		}


		/// <remarks>
		/// Indexing classes are used for acquiring one or more rows from the
		/// database. All indexing classes have one or more To-methods which
		/// makes it an easy job to get a row -- for example:
		/// 
		/// <code>OptPlanItemRow row = new IdxOptPlanItemId(optPlanItemId).ToOptPlanItemRow();</code>
		/// </remarks>
		public class IdxOptPlanItemId : OptPlanItemRowIdx
		{
			#region Public Constructor

			/// <summary>
			/// The id is kept both for the restriction and for stamping the row in UpdateRow.
			/// </summary>
			public IdxOptPlanItemId(int optPlanItemId)
				: base()
			{
				_optPlanItemId = optPlanItemId;
			}

			#endregion

			#region Implementation methods

			/// <summary>
			/// Sets only the row's current primary key to the searched id. The persisted key is
			/// untouched, so the row still counts as new until OnLoad or OnSaved sets it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				OptPlanItemRow optPlanItemRow = (OptPlanItemRow)row;
				optPlanItemRow._currentOptPlanItemId = _optPlanItemId;
			}

			#endregion

			#region Implementation properties

			protected override Restriction InnerRestriction
			{
				get
				{
					// Matches by primary key, with the id passed as a query parameter rather than
					// written into the restriction as text.
					return TableInfo.OptPlanItemId.Equal(S.Parameter(_optPlanItemId));
				}
			}
			#endregion

			private int _optPlanItemId;
		}

		/// <summary>
		/// Lets callers build an arbitrary restriction and sort order. UpdateRow leaves the row
		/// untouched, because no single key is known for such a search.
		/// </summary>
		public sealed class CustomSearch : OptPlanItemRowIdx
		{
			#region Public constructors
			public CustomSearch()
				: base()
			{
				// The order-by object exists from construction on, and the OrderBy property has no
				// setter, so callers work on this one instance.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#endregion
		
			#region Implementation methods
			public override void UpdateRow(TableRowBase row)
			{
			}

			#endregion
			#region Public properties

			/// <summary>
			/// Setting this property replaces anything built by RestrictionAnd or RestrictionOr;
			/// setting null clears it.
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

			#region Public methods

			/// <summary>
			/// The first call, made while nothing is set yet, just stores rightHandSide; later
			/// calls wrap the existing restriction. For example, RestrictionAnd(a) followed by
			/// RestrictionAnd(b) leaves a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (null == _restriction)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Calls group from left to right: RestrictionAnd(a), then RestrictionOr(b), then
			/// RestrictionAnd(c) leaves (a.Or(b)).And(c).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (null == _restriction)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}

			#endregion
			#region Implementation properties
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set or combined.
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

			#region Private fields
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion
		}
		#endregion

		#region Public static Create/GetFrom methods
		/// <summary>
		/// Goes through ClassFactory instead of the protected internal constructor. The new row
		/// counts as new because its persisted key starts at 0.
		/// </summary>
		public static OptPlanItemRow CreateNew()
		{
			OptPlanItemRow newRow = (OptPlanItemRow)ClassFactory.Create(typeof(OptPlanItemRow));
			return newRow;
		}

		public static OptPlanItemRow GetFromReader(ZenreTix.Data.SoDataReader reader, CRM.Data.OptPlanItemTableInfo tableInfo)
		{
			OptPlanItemRow row = OptPlanItemRow.CreateNew();
			
			// avoid error on unavailable primary key, which
			// could be the case during a custom select.
			if (reader[tableInfo.OptPlanItemId] != null)
				row.Load(reader, tableInfo);
			
			// When the key column was null, the returned row has IsNew true and every field at its
			// default, 0 or DateTime.MinValue.
			return row;
		}

		public static OptPlanItemRow GetFromCustomSearch(CustomSearch query)
		{
			// The cast to the base index type invokes its implicit conversion, which builds and
			// loads a row from the search; the outer cast then only states the result type.
			OptPlanItemRow row = (OptPlanItemRow)(OptPlanItemRowIdxBase) query;
			return row;
		}

		public static OptPlanItemRow GetFromIdxOptPlanItemId(int optPlanItemId)
		{
			// Takes the same route as GetFromCustomSearch, keyed by a single primary key.
			return (OptPlanItemRow)(OptPlanItemRowIdxBase)new IdxOptPlanItemId(optPlanItemId);
		}
		#endregion

		#region Public TableInfo methods
		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				// Returns the instance chosen by the constructor, or the one last passed to
				// OnLoad.
				return _tableInfo;
			}
		}

		public CRM.Data.OptPlanItemTableInfo OptPlanItemTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		#endregion

		#region Public methods
		public override void SetDefaults()
		{
			// Defaults come from RowDefaulter, not from the field initializers below.
			RowDefaulter.SetDefaults(this);
		}

		public override string ToString()
		{
			// A freshly created row gives "OptPlanItem [New] (0) ". After Rank is changed it gives
			// "OptPlanItem [New] [Dirty] (0) ". The text always ends with a space.
			string str = "OptPlanItem ";

			if (IsNew)
				str += "[New] ";

			if (IsDirty)
				str += "[Dirty] ";

			str += "("+_currentOptPlanItemId.ToString()+") ";

			return str;
		}
		#endregion

		#region Public primary key methods
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Built from the current key, not the persisted one; InnerFieldValuePairs refuses
				// an update when the two differ.
				return S.Parameter(Convert.ToInt32(_currentOptPlanItemId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.OptPlanItemId;
			}
		}
		#endregion

		#region State properties
		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key. A row whose current key was set by
				// IdxOptPlanItemId.UpdateRow or SetPrimaryKey stays new until OnLoad or OnSaved
				// copies a nonzero key into _persistedOptPlanItemId.
				return (_persistedOptPlanItemId == 0);
			}
		}

		public override bool IsDirty
		{
			get
			{
				// Compares all twelve current/persisted pairs, the primary key included. A setter
				// that puts back the persisted value makes the row clean again: Rank 2, then 5,
				// then 2 is not dirty.
				return ! (_currentOptPlanItemId==_persistedOptPlanItemId &&
					_currentOptPlanId==_persistedOptPlanId &&
					_currentTaskId==_persistedTaskId &&
					_currentDaybefore==_persistedDaybefore &&
					_currentRank==_persistedRank &&
					_currentRecordType==_persistedRecordType &&
					_currentDirection==_persistedDirection &&
					_currentRegistered==_persistedRegistered &&
					_currentRegisteredAssociateId==_persistedRegisteredAssociateId &&
					_currentUpdated==_persistedUpdated &&
					_currentUpdatedAssociateId==_persistedUpdatedAssociateId &&
					_currentUpdatedCount==_persistedUpdatedCount);
			}
		}
		#endregion

		#region Public Get/GetPersisted/IsPersistedValueKnown methods

		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after underscores are removed and letters lowercased, so
				// "Opt_Plan_Id", "OPTPLANID" and "optplanid" all read OptPlanId. Any other name
				// throws SoException.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optplanitemid":
						return OptPlanItemId;
						
					case "optplanid":
						return OptPlanId;
						
					case "taskid":
						return TaskId;
						
					case "daybefore":
						return Daybefore;
						
					case "rank":
						return Rank;
						
					case "recordtype":
						return RecordType;
						
					case "direction":
						return Direction;
						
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
						throw new SoException("Unknown field: "+fieldName);
				}
			}
			set
			{
				// Each value is unboxed to the exact field type. A boxed int given for a short
				// column such as rank throws InvalidCastException, so pass (short)3 rather than 3;
				// a null value also fails to unbox. Assignments go through the properties and so
				// raise change events.
				switch (fieldName.Replace("_","").ToLowerInvariant())
				{
					case "optplanitemid":
						// The key is read-only through the indexer; it changes only through
						// SetPrimaryKey, IdxOptPlanItemId.UpdateRow, OnLoad or Reset.
						throw new SoException("It is not possible assign a value to the primary key.");
						
					case "optplanid":
						OptPlanId = (int)value;
						break;
						
					case "taskid":
						TaskId = (int)value;
						break;
						
					case "daybefore":
						Daybefore = (short)value;
						break;
						
					case "rank":
						Rank = (short)value;
						break;
						
					case "recordtype":
						RecordType = (short)value;
						break;
						
					case "direction":
						Direction = (short)value;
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
						throw new SoException("Unknown field: "+fieldName);
				}
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row accepts only fields whose Parent is this very TableInfo instance, while
			// a new row accepts any instance for the same table. Fields that fail the check return
			// null rather than throwing.
			if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optplanitemid":
						// Without read right, the type's default comes back boxed, so 0 can mean
						// either a stored 0 or an unreadable value; IsPersistedFieldValueKnown
						// tells the two apart.
						return _sentries.FieldRight(_tableInfo.OptPlanItemId).CanDo(EFieldRight.Read)?_persistedOptPlanItemId:default(int);
						
					case "optplanid":
						return _sentries.FieldRight(_tableInfo.OptPlanId).CanDo(EFieldRight.Read)?_persistedOptPlanId:default(int);
						
					case "taskid":
						return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read)?_persistedTaskId:default(int);
						
					case "daybefore":
						return _sentries.FieldRight(_tableInfo.Daybefore).CanDo(EFieldRight.Read)?_persistedDaybefore:default(short);
						
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read)?_persistedRank:default(short);
						
					case "recordtype":
						return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read)?_persistedRecordType:default(short);
						
					case "direction":
						return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read)?_persistedDirection:default(short);
						
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)?_persistedRegistered:default(DateTime);
						
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)?_persistedRegisteredAssociateId:default(int);
						
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)?_persistedUpdated:default(DateTime);
						
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)?_persistedUpdatedAssociateId:default(int);
						
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)?_persistedUpdatedCount:default(short);
						
					default:
						// Unknown names throw here, but make IsPersistedFieldValueKnown return
						// false.
						throw new SoException("Unknown field: "+field.Name);
				}
			}
			else
				return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue, and answers with the read right
			// alone.
			if ((field.Parent == TableInfo && ! IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.Replace("_","").ToLowerInvariant())
				{
					case "optplanitemid":
						return _sentries.FieldRight(_tableInfo.OptPlanItemId).CanDo(EFieldRight.Read);
						
					case "optplanid":
						return _sentries.FieldRight(_tableInfo.OptPlanId).CanDo(EFieldRight.Read);
						
					case "taskid":
						return _sentries.FieldRight(_tableInfo.TaskId).CanDo(EFieldRight.Read);
						
					case "daybefore":
						return _sentries.FieldRight(_tableInfo.Daybefore).CanDo(EFieldRight.Read);
						
					case "rank":
						return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
						
					case "recordtype":
						return _sentries.FieldRight(_tableInfo.RecordType).CanDo(EFieldRight.Read);
						
					case "direction":
						return _sentries.FieldRight(_tableInfo.Direction).CanDo(EFieldRight.Read);
						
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
			
			// Reached for fields that fail the table check and for names the switch does not
			// match.
			return false;
		}
		#endregion
		#region Events plus On<Property>Change methods

		#region Persisted value events
		
		/// <summary>
		/// Per-field change events; the primary key has none because it has no setter. Each
		/// property setter raises its event right after the shared _onValueChange.
		/// </summary>
		protected event OnFieldChange<int> _onOptPlanIdChange;
		
		protected event OnFieldChange<int> _onTaskIdChange;
		
		protected event OnFieldChange<short> _onDaybeforeChange;
		
		protected event OnFieldChange<short> _onRankChange;
		
		protected event OnFieldChange<short> _onRecordTypeChange;
		
		protected event OnFieldChange<short> _onDirectionChange;
		
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		
		protected event OnFieldChange<short> _onUpdatedCountChange;
		
		#endregion

		#endregion
		#region Assignment methods

		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into its current field,
		/// after which IsDirty is false. The fields are written directly, so no change events fire.
		/// </summary>
		protected override void Reset()
		{
			_currentOptPlanItemId = _persistedOptPlanItemId;
			_currentOptPlanId = _persistedOptPlanId;
			_currentTaskId = _persistedTaskId;
			_currentDaybefore = _persistedDaybefore;
			_currentRank = _persistedRank;
			_currentRecordType = _persistedRecordType;
			_currentDirection = _persistedDirection;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the one from the constructor, which changes what
			// GetPersistedFieldValue accepts as this table for a loaded row.
			_tableInfo = (OptPlanItemTableInfo)tableInfo;
			// Each column is cast straight to its field type, so a value that is not a boxed value
			// of exactly that type throws InvalidCastException.
			_persistedOptPlanItemId = (int)reader[_tableInfo.OptPlanItemId];
			_persistedOptPlanId = (int)reader[_tableInfo.OptPlanId];
			_persistedTaskId = (int)reader[_tableInfo.TaskId];
			_persistedDaybefore = (short)reader[_tableInfo.Daybefore];
			_persistedRank = (short)reader[_tableInfo.Rank];
			_persistedRecordType = (short)reader[_tableInfo.RecordType];
			_persistedDirection = (short)reader[_tableInfo.Direction];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Mirrors the freshly read values into the current fields so the loaded row starts
			// clean.
			Reset();
		}

		#endregion

		#region Properties
		#region Persisted values

		/// <summary>
		/// A persisted key of 0 is what IsNew tests for.
		/// </summary>
		protected int _persistedOptPlanItemId = 0;

		protected int _persistedOptPlanId = 0;

		protected int _persistedTaskId = 0;

		protected short _persistedDaybefore = 0;

		protected short _persistedRank = 0;

		protected short _persistedRecordType = 0;

		protected short _persistedDirection = 0;

		/// <summary>
		/// DateTime.MinValue serves as the unset value for both date fields.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;

		protected int _persistedRegisteredAssociateId = 0;

		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected int _persistedUpdatedAssociateId = 0;

		protected short _persistedUpdatedCount = 0;

		#endregion

		#region Current values

		/// <summary>
		/// Current values start equal to the persisted defaults, so a new row begins not dirty.
		/// </summary>
		protected int _currentOptPlanItemId = 0;

		protected int _currentOptPlanId = 0;

		protected int _currentTaskId = 0;

		protected short _currentDaybefore = 0;

		protected short _currentRank = 0;

		protected short _currentRecordType = 0;

		protected short _currentDirection = 0;

		protected DateTime _currentRegistered = DateTime.MinValue;

		protected int _currentRegisteredAssociateId = 0;

		protected DateTime _currentUpdated = DateTime.MinValue;

		protected int _currentUpdatedAssociateId = 0;

		protected short _currentUpdatedCount = 0;

		#endregion

		#endregion

		#region ToDataWriter methods
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					// An insert sends all twelve columns, including the key with its current
					// value, which is 0 unless it was set. Short columns are widened to int
					// parameters.
					fieldValuePairs[_tableInfo.OptPlanItemId] = S.Parameter(_currentOptPlanItemId);
					fieldValuePairs[_tableInfo.OptPlanId] = S.Parameter(_currentOptPlanId);
					fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
					fieldValuePairs[_tableInfo.Daybefore] = S.Parameter((int)_currentDaybefore);
					fieldValuePairs[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					fieldValuePairs[_tableInfo.RecordType] = S.Parameter((int)_currentRecordType);
					fieldValuePairs[_tableInfo.Direction] = S.Parameter((int)_currentDirection);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}
				else
				{
					// An update is keyed on the current id through InnerPrimaryKeyValue, so a
					// changed key would address a different row; the method throws instead.
					if (_currentOptPlanItemId != _persistedOptPlanItemId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. OptPlanItem.OptPlanItemId) should be the same for an SQL UPDATE command!");

					// Only differing columns are sent. For example, a loaded row with Rank changed
					// from 2 to 5 yields a single Rank pair, and an untouched row yields an empty
					// collection.
					if (_currentOptPlanId != _persistedOptPlanId)
						fieldValuePairs[_tableInfo.OptPlanId] = S.Parameter(_currentOptPlanId);
					if (_currentTaskId != _persistedTaskId)
						fieldValuePairs[_tableInfo.TaskId] = S.Parameter(_currentTaskId);
					if (_currentDaybefore != _persistedDaybefore)
						fieldValuePairs[_tableInfo.Daybefore] = S.Parameter((int)_currentDaybefore);
					if (_currentRank != _persistedRank)
						fieldValuePairs[_tableInfo.Rank] = S.Parameter((int)_currentRank);
					if (_currentRecordType != _persistedRecordType)
						fieldValuePairs[_tableInfo.RecordType] = S.Parameter((int)_currentRecordType);
					if (_currentDirection != _persistedDirection)
						fieldValuePairs[_tableInfo.Direction] = S.Parameter((int)_currentDirection);
					if (_currentRegistered != _persistedRegistered)
						fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
				}

				return fieldValuePairs;
			}
		}

		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here; the persisted key, and with it IsNew, follows in
			// OnSaved once the save has succeeded.
			_currentOptPlanItemId = primaryKey;
		}

		protected override void OnSaved(bool bSucceeded)
		{
			// A failed save, or any SQL type other than insert or update, leaves the persisted
			// values untouched, so the row stays dirty (and new, after a failed insert).
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedOptPlanItemId = _currentOptPlanItemId;
				_persistedOptPlanId = _currentOptPlanId;
				_persistedTaskId = _currentTaskId;
				_persistedDaybefore = _currentDaybefore;
				_persistedRank = _currentRank;
				_persistedRecordType = _currentRecordType;
				_persistedDirection = _currentDirection;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
			}
			// Runs after the copy, so the base class already sees the saved values as persisted.
			base.OnSaved(bSucceeded);
		}
		#endregion

		#region Add events

		/// <summary>
		/// The public accessors forward to the protected events, so subclasses can raise them
		/// directly while other code can only subscribe and unsubscribe.
		/// </summary>
		public event OnFieldChange<int> OnOptPlanIdChange
		{
			add
			{
				_onOptPlanIdChange += value;
			}
			remove
			{
				_onOptPlanIdChange -= value;
			}
		}

		public event OnFieldChange<int> OnTaskIdChange
		{
			add
			{
				_onTaskIdChange += value;
			}
			remove
			{
				_onTaskIdChange -= value;
			}
		}

		public event OnFieldChange<short> OnDaybeforeChange
		{
			add
			{
				_onDaybeforeChange += value;
			}
			remove
			{
				_onDaybeforeChange -= value;
			}
		}

		public event OnFieldChange<short> OnRankChange
		{
			add
			{
				_onRankChange += value;
			}
			remove
			{
				_onRankChange -= value;
			}
		}

		public event OnFieldChange<short> OnRecordTypeChange
		{
			add
			{
				_onRecordTypeChange += value;
			}
			remove
			{
				_onRecordTypeChange -= value;
			}
		}

		public event OnFieldChange<short> OnDirectionChange
		{
			add
			{
				_onDirectionChange += value;
			}
			remove
			{
				_onDirectionChange -= value;
			}
		}

		public event OnFieldChange<DateTime> OnRegisteredChange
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

		public event OnFieldChange<DateTime> OnUpdatedChange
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

		#endregion

		#region Data fields

		#region Values from TableInfo

		/// <summary>
		/// Read-only; the key changes only through SetPrimaryKey, IdxOptPlanItemId.UpdateRow,
		/// OnLoad or Reset.
		/// </summary>
		public virtual int OptPlanItemId
		{
			get
			{
				return _currentOptPlanItemId;
			}
		}

		public virtual int OptPlanId
		{
			set
			{
				// Setting the value already held does nothing. Otherwise _onValueChange and then
				// the per-field event receive the persisted, old current and new values before the
				// field is written. A handler that reads OptPlanId therefore still sees the old
				// value, and a handler that throws leaves the field unchanged.
				if (_currentOptPlanId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.OptPlanId, _persistedOptPlanId, _currentOptPlanId, value);
					if (_onOptPlanIdChange != null)
						_onOptPlanIdChange(this,_persistedOptPlanId, _currentOptPlanId, value);

					_currentOptPlanId = value;
				}
			}
			get
			{
				return _currentOptPlanId;
			}
		}

		public virtual int TaskId
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentTaskId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.TaskId, _persistedTaskId, _currentTaskId, value);
					if (_onTaskIdChange != null)
						_onTaskIdChange(this,_persistedTaskId, _currentTaskId, value);

					_currentTaskId = value;
				}
			}
			get
			{
				return _currentTaskId;
			}
		}

		public virtual short Daybefore
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentDaybefore != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Daybefore, _persistedDaybefore, _currentDaybefore, value);
					if (_onDaybeforeChange != null)
						_onDaybeforeChange(this,_persistedDaybefore, _currentDaybefore, value);

					_currentDaybefore = value;
				}
			}
			get
			{
				return _currentDaybefore;
			}
		}

		public virtual short Rank
		{
			set
			{
				// With persisted Rank 2, setting 5 passes (2, 2, 5) to the handlers, and a
				// following set of 7 passes (2, 5, 7); the persisted value stays 2 until a save.
				if (_currentRank != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
					if (_onRankChange != null)
						_onRankChange(this,_persistedRank, _currentRank, value);

					_currentRank = value;
				}
			}
			get
			{
				return _currentRank;
			}
		}

		public virtual short RecordType
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentRecordType != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RecordType, _persistedRecordType, _currentRecordType, value);
					if (_onRecordTypeChange != null)
						_onRecordTypeChange(this,_persistedRecordType, _currentRecordType, value);

					_currentRecordType = value;
				}
			}
			get
			{
				return _currentRecordType;
			}
		}

		public virtual short Direction
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentDirection != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Direction, _persistedDirection, _currentDirection, value);
					if (_onDirectionChange != null)
						_onDirectionChange(this,_persistedDirection, _currentDirection, value);

					_currentDirection = value;
				}
			}
			get
			{
				return _currentDirection;
			}
		}

		public virtual DateTime Registered
		{
			set
			{
				// Follows the same change pattern as OptPlanId; DateTime values compare by exact
				// ticks.
				if (_currentRegistered != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null)
						_onRegisteredChange(this,_persistedRegistered, _currentRegistered, value);

					_currentRegistered = value;
				}
			}

			get
			{
				return _currentRegistered;
			}
		}

		public virtual int RegisteredAssociateId
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentRegisteredAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null)
						_onRegisteredAssociateIdChange(this,_persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);

					_currentRegisteredAssociateId = value;
				}
			}
			get
			{
				return _currentRegisteredAssociateId;
			}
		}

		public virtual DateTime Updated
		{
			set
			{
				// Follows the same change pattern as OptPlanId; DateTime values compare by exact
				// ticks.
				if (_currentUpdated != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null)
						_onUpdatedChange(this,_persistedUpdated, _currentUpdated, value);

					_currentUpdated = value;
				}
			}

			get
			{
				return _currentUpdated;
			}
		}

		public virtual int UpdatedAssociateId
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentUpdatedAssociateId != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null)
						_onUpdatedAssociateIdChange(this,_persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);

					_currentUpdatedAssociateId = value;
				}
			}
			get
			{
				return _currentUpdatedAssociateId;
			}
		}

		public virtual short UpdatedCount
		{
			set
			{
				// Follows the same change pattern as OptPlanId.
				if (_currentUpdatedCount != value)
				{
					if (_onValueChange != null)
						_onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null)
						_onUpdatedCountChange(this,_persistedUpdatedCount, _currentUpdatedCount, value);

					_currentUpdatedCount = value;
				}
			}
			get
			{
				return _currentUpdatedCount;
			}
		}

		#endregion
		#endregion

		#region Constructor
		/// <summary>
		/// Given an index, the row shares that index's table info instance; given null, it looks
		/// the table info up in TablesInfo. In both cases the index, null included, is passed on to
		/// the base constructor.
		/// </summary>
		protected internal OptPlanItemRow(OptPlanItemRowIdxBase idx): base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetOptPlanItemTableInfo();
			}
		}
		#endregion
		#region Validation

		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator can rewrite current values in place; such
			// a rewrite raises no change events but can make the row dirty.
			rowValidator.ValidateField(ref _currentOptPlanItemId, _tableInfo.OptPlanItemId);
			rowValidator.ValidateField(ref _currentOptPlanId, _tableInfo.OptPlanId);
			rowValidator.ValidateField(ref _currentTaskId, _tableInfo.TaskId);
			rowValidator.ValidateField(ref _currentDaybefore, _tableInfo.Daybefore);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentRecordType, _tableInfo.RecordType);
			rowValidator.ValidateField(ref _currentDirection, _tableInfo.Direction);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		#region Fields

		/// <summary>
		/// Set in the constructor and replaced by OnLoad; every column's FieldInfo is looked up
		/// through it.
		/// </summary>
		private OptPlanItemTableInfo _tableInfo;

		#endregion
	}
}
