using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Net;
using ZenreTix.Net.Attributes;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Web;
using ZenreTix.Security;
using ZenreTix.Globalization;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a row in the "EjselMetaResult" table. 
	///  
	///  
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class EjselMetaResultRow : TableRowBase
	{
		private EjselMetaResultTableInfo _tableInfo = null;

		#region PersistedFieldValues and CurrentFieldValues

		#region Primary key:

		protected int _persistedEjselMetaResultId = 0;
		protected int _currentEjselMetaResultId = -1;

		#endregion

		#region GetPersistedFieldValue/SetFieldValue

		public override object this[string fieldName]
		{
		get
			{
				// The name is lower-cased and underscores are dropped before matching, so
				// "Ejsel_Meta_Result_Id", "EjselMetaResultId" and "ID" all reach the same case.
				string internalName = fieldName.ToLowerInvariant().Replace("_", "");
			
				switch (internalName)
				{
					case "id":
					case "ejselmetaresultid":
						// Returns the current value, not the persisted one. For a row that has
						// never been saved this is -1.
						return EjselMetaResultId;
					case "ejselection":
						return Ejselection;
					case "owner":
						return Owner;
					case "createdat":
						return CreatedAt;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				string internalName = fieldName.ToLowerInvariant().Replace("_", "");
			
				switch (internalName)
				{
					case "id":
					case "ejselmetaresultid":
						// The primary key is read-only here. It is only set through SetPrimaryKey,
						// an Idx, or loading.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "ejselection":
						// The value is cast directly, so a boxed value of another type, such as a
						// long, throws InvalidCastException. A null value throws as well.
						Ejselection = (int)value;
						break;
					case "owner":
						Owner = (int)value;
						break;
					case "createdat":
						CreatedAt = (DateTime)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

        /// <summary>
        /// Uses the same name matching and casting rules as the indexer setter. Keep the two
        /// switches in step when fields are added.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
			string internalName = fieldName.ToLowerInvariant().Replace("_", "");
			
			switch (internalName)
			{
				case "id":
				case "ejselmetaresultid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "ejselection":
					Ejselection = (int)value;
					break;
				case "owner":
					Owner = (int)value;
					break;
				case "createdat":
					CreatedAt = (DateTime)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
			
        }

		/// <summary>
		/// Returns the value last loaded or saved, masked by field rights. Without Read right the
		/// field's default is returned instead: 0 for the id, -1 for ints, DateTime.MinValue for
		/// CreatedAt. This means callers cannot tell a hidden value from an unset one.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Is it an update and the field is known, or is it the field is new

			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				string internalName = field.Name.ToLowerInvariant().Replace("_", "");

				switch (internalName)
				{
					case "id":
						if (_sentries.FieldRight(_tableInfo.EjselMetaResultId).CanDo(EFieldRight.Read))
							return _persistedEjselMetaResultId;
						else
							return 0;
					case "ejselection":
						if (_sentries.FieldRight(_tableInfo.Ejselection).CanDo(EFieldRight.Read))
							return _persistedEjselection;
						else
							return -1;
					case "owner":
						if (_sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read))
							return _persistedOwner;
						else
							return -1;
					case "createdat":
						if (_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read))
							return _persistedCreatedAt;
						else
							return DateTime.MinValue;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Reports false both for fields the user may not read and for fields of another table. An
		/// unknown name also gives false here rather than throwing as GetPersistedFieldValue does.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Is it an update and the field is known, or is it the field is new

			if ((field.Parent == TableInfo) && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				string internalName = field.Name.ToLowerInvariant().Replace("_", "");
				
				switch (internalName)
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.EjselMetaResultId).CanDo(EFieldRight.Read);
					case "ejselection":
						return _sentries.FieldRight(_tableInfo.Ejselection).CanDo(EFieldRight.Read);
					case "owner":
						return _sentries.FieldRight(_tableInfo.Owner).CanDo(EFieldRight.Read);
					case "createdat":
						return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}

		#endregion

		/// <summary>
		/// These defaults match what GetPersistedFieldValue returns for unreadable fields, and the
		/// defaults in EjselMetaResultRecordData.
		/// </summary>
		protected int	_persistedEjselection = -1;
		protected int	_persistedOwner = -1;
		protected DateTime	_persistedCreatedAt = DateTime.MinValue;

		protected int	_currentEjselection = -1;
		protected int	_currentOwner = -1;
		protected DateTime	_currentCreatedAt = DateTime.MinValue;
        #endregion

		/// <summary>
		/// A null idx makes the row use the shared default TableInfo. OnLoad may later replace it
		/// with the reader's TableInfo, for example for a subtable.
		/// </summary>
		protected internal EjselMetaResultRow(EjselMetaResultRowIdxBase idx) : base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetEjselMetaResultTableInfo();
			
			// No initial values
		}

		/// <summary>
		/// creates a new instance of an EjselMetaResultRow using the Factory pattern
		/// </summary>
		/// <returns></returns>
		public static EjselMetaResultRow CreateNew()
		{
			return (EjselMetaResultRow) ClassFactory.Create(typeof(EjselMetaResultRow));
		}

		/// <summary>
		/// always returns a loaded EjselMetaResultRow (excluding resticted rows). 
		/// 
		/// If the primary key exists in the reader then values in the
		/// reader will be used to create the actual instance.
		/// 
		/// Otherwise the instance will be left unloaded/blank.
		/// 
		/// You can use the row.HasData property to find out
		/// if the row is loaded.</summary>
		/// <param name="reader">The reader from the select on the EjselMetaResult table</param>
		/// <param name="tableInfo">Table info has to be provided if we are actually reading from a subtable so we can get the right field names etc.</param>
		public static EjselMetaResultRow GetFromReader(SoDataReader reader, EjselMetaResultTableInfo tableInfo)
		{
			EjselMetaResultRow row = CreateNew();

			// A null primary key column means no matching row was joined. The row is returned
			// unloaded instead of failing on the casts in OnLoad.
			if (reader[tableInfo.EjselMetaResultId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		[CreateSyncVersion]
		public static async Task<EjselMetaResultRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToEjselMetaResultRowAsync(cancellationToken);
		}
		/// <summary>Use this idx. if you need a concrete instance of an EjselMetaResultRow for a given EjselMetaResultId.
		/// <p><b>PERFORMANCE: This idx. is quite slow because it will perform a SELECT statement on the DB, to avoid
		/// performance problems see if the EjselMetaResultRow exists in a given in memory EjselMetaResultRows collection.</b></p></summary>
		/// <param name="ejselMetaResultId"></param>
		public static async Task<EjselMetaResultRow> GetFromIdxEjselMetaResultIdAsync(int ejselMetaResultId, CancellationToken cancellationToken = default)
		{
			IdxEjselMetaResultId idx = new IdxEjselMetaResultId(ejselMetaResultId);
			return await idx.ToEjselMetaResultRowAsync(cancellationToken);
		}

		/// <inheritdoc />
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		public EjselMetaResultTableInfo EjselMetaResultTableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Set default field values for a newly created <see cref="EjselMetaResultRow" />.
		/// 
		/// Don't run this method unless the row is new. see <see cref="IsNew" />.
		/// 
		/// If a concrete row has a more complex defaulting scheme then overwrite this method.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		#region ToString() override

		public override String ToString()
		{
			// For example, a fresh row gives "EjselMetaResult [New] [Dirty] (-1) ". A clean loaded
			// row with id 7 gives "EjselMetaResult (7) ".
			string resVal = "EjselMetaResult ";
			if (IsNew)
				resVal += "[New] ";
			if (IsDirty)
				resVal += "[Dirty] ";
			resVal += "(" + EjselMetaResultId + ") ";

			return resVal;
		}

		#endregion

		#region Primary key methods

		/// <inheritdoc />
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				return S.Parameter(Convert.ToInt32(_currentEjselMetaResultId));
			}
		}

		/// <inheritdoc />
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.EjselMetaResultId; }
		}

		#endregion

		/// <summary>
		/// A persisted id of 0 is the only marker of a new row. It stays new until OnSavedAsync
		/// copies a non-zero current id across after a successful insert.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedEjselMetaResultId == 0; }
		}

		/// <summary>
		/// Restores the fresh-row state. Because the current id (-1) differs from the persisted id
		/// (0), the row also counts as dirty, so the next save will insert.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedEjselMetaResultId = 0;
			_currentEjselMetaResultId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Any difference counts, including the -1 and 0 id pair of a new row. A new row is
				// therefore always dirty, even with no fields set.
				return _currentEjselMetaResultId != _persistedEjselMetaResultId
					|| _currentEjselection != _persistedEjselection
					|| _currentOwner != _persistedOwner
					|| _currentCreatedAt != _persistedCreatedAt;
			}
		}

		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert sends every column, including the current id. An update sends only the
				// columns whose current value differs from the persisted one. An update with no
				// changes therefore yields an empty collection.
				if (IsNew)
				{
					fieldValuePairs[_tableInfo.EjselMetaResultId] = S.Parameter(_currentEjselMetaResultId);
					fieldValuePairs[_tableInfo.Ejselection] = S.Parameter(_currentEjselection);
					fieldValuePairs[_tableInfo.Owner] = S.Parameter(_currentOwner);
					fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
				}
				else
				{
					// Changing the key is never sent as an update. A mismatch here throws instead
					// of writing to a different row.
					if (_currentEjselMetaResultId != _persistedEjselMetaResultId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjselMetaResult.EjselMetaResultId) should be the same for an SQL UPDATE command!", true);
					if (_currentEjselection != _persistedEjselection)
						fieldValuePairs[_tableInfo.Ejselection] = S.Parameter(_currentEjselection);
					if (_currentOwner != _persistedOwner)
						fieldValuePairs[_tableInfo.Owner] = S.Parameter(_currentOwner);
					if (_currentCreatedAt != _persistedCreatedAt)
						fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
				}
				return fieldValuePairs;
			}
		}
		#region Virtual reflection methods for fetching field values

		public virtual int EjselMetaResultId
		{
			get { return _currentEjselMetaResultId; }
		}

		public virtual int Ejselection
		{
			get { return _currentEjselection; }
			set
			{
				// Assigning an equal value leaves the field untouched. Dirtiness comes only from
				// comparing with the persisted value, so setting the value back to the original
				// makes the row clean again.
				if (_currentEjselection != value)
					_currentEjselection = value;
			}
		}

		public virtual int Owner
		{
			get { return _currentOwner; }
			set
			{
				if (_currentOwner != value)
					_currentOwner = value;
			}
		}

		public virtual DateTime CreatedAt
		{
			get { return _currentCreatedAt; }
			set
			{
				if (_currentCreatedAt != value)
					_currentCreatedAt = value;
			}
		}
		#endregion

		/// <summary>
		/// This discards unsaved changes, including an id set by SetPrimaryKey.
		/// </summary>
		protected override void Reset()
		{
			_currentEjselMetaResultId = _persistedEjselMetaResultId;
			_currentEjselection = _persistedEjselection;
			_currentOwner = _persistedOwner;
			_currentCreatedAt = _persistedCreatedAt;
		}

		/// <inheritdoc />
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's TableInfo replaces the current one, so later field lookups use the
			// names the reader was selected with.
			_tableInfo = (EjselMetaResultTableInfo)tableInfo;

			// These are direct casts. A NULL or differently typed column throws here, so the
			// columns must be non-null int and DateTime.
			_persistedEjselMetaResultId = (int) reader[_tableInfo.EjselMetaResultId];
			_persistedEjselection = (int) reader[_tableInfo.Ejselection];
			_persistedOwner = (int) reader[_tableInfo.Owner];
			_persistedCreatedAt = (DateTime) reader[_tableInfo.CreatedAt];

			// Reset must follow the persisted assignments. Current then equals persisted, so a
			// freshly loaded row is neither new nor dirty.
			Reset();
		}

		/// <inheritdoc />
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes. The persisted id stays 0 until a successful save, so
			// IsNew remains true until then.
			_currentEjselMetaResultId = primaryKey;
		}

		/// <inheritdoc />
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values move forward only after a successful insert or update. A failed
			// save keeps the old persisted values, so the row stays dirty and can be retried. This
			// runs before the base call so base handlers see the saved state.
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedEjselMetaResultId = _currentEjselMetaResultId;
				_persistedEjselection = _currentEjselection;
				_persistedOwner = _currentOwner;
				_persistedCreatedAt = _currentCreatedAt;
			}

			await base.OnSavedAsync(bSucceeded);
		}

		[SuppressMessage("Microsoft.Security", "CA2100:SqlQueriesMustUseParameters", MessageId = "rowValidator.ValidateField(System.Single&,ZenreTix.Data.SQL.FieldInfo)", Justification = "Values are received from Validate(), which takes care of quoting")]
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by ref, so the validator may rewrite current values, for
			// example to trim or clamp them. Validating can therefore change IsDirty.
			rowValidator.ValidateField(ref _currentEjselMetaResultId, _tableInfo.EjselMetaResultId);
			rowValidator.ValidateField(ref _currentEjselection, _tableInfo.Ejselection);
			rowValidator.ValidateField(ref _currentOwner, _tableInfo.Owner);
			rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
		}

		#region Idx classes
		
		
		[ExcludeFromCodeCoverage]
		public abstract class EjselMetaResultRowIdxBase : IdxBase<EjselMetaResultTableInfo>
		{
			public static implicit operator EjselMetaResultRow(EjselMetaResultRowIdxBase pThis)
			{
			    return pThis.ToEjselMetaResultRow();
			}

			public static implicit operator EjselMetaResultRows(EjselMetaResultRowIdxBase pThis)
			{
			    return pThis.ToEjselMetaResultRows();
			}

			protected EjselMetaResultRowIdxBase() : base(TablesInfo.GetEjselMetaResultTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public EjselMetaResultTableInfo EjselMetaResultTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			///  Execute query and iterate result set to create enumeration with each rows data.
			///  <p>
			///  <i>Note: This idx must return at most one row.
			///  Throws a SoIllegalOperationException if this idx returns more than one row.</i>
			/// </summary>
			[CreateSyncVersion]
			public async Task<EjselMetaResultRow> ToEjselMetaResultRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjselMetaResultRowAsync(null, cancellationToken);
			}

			/// <summary>
			///  Execute query and iterate result set to create enumeration with each rows data.
			///  <p>
			///  <i>Note: This idx must return at most one row.
			///  Throws a SoIllegalOperationException if this idx returns more than one row.</i>
			/// </summary>
			/// <param name="handler">
			///  The handler parameter delegates the responsibility for creating and disposing 
			///  the row implementation to the caller of this method. 
			///  If you provide the handler the caller is responsible for working with
			///  the returned rows's dispose method. 
			///  See the various row handler classes and their use for more information.
			/// </param>
			[CreateSyncVersion]
			public async Task<EjselMetaResultRow> ToEjselMetaResultRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The factory gets this idx, so the row's constructor takes the idx's TableInfo,
				// and UpdateRow can seed the row.
				EjselMetaResultRow row = (EjselMetaResultRow) ClassFactory.Create(typeof(EjselMetaResultRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			///  Execute query and iterate result set to create collection containing multiple rows data.
			/// </summary>
			[CreateSyncVersion]
			public async Task<EjselMetaResultRows> ToEjselMetaResultRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToEjselMetaResultRowsAsync(null, cancellationToken);
			}

			/// <summary>
			///  Execute query and iterate result set to create collection containing multiple rows data.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			/// You can set a row handler factory to override the concrete creation of the 
			/// a sub-class of ItemRows (returned from ItemIdx.ToItemRows(), etc.).
			/// </param>
			[CreateSyncVersion]
			public async Task<EjselMetaResultRows> ToEjselMetaResultRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				EjselMetaResultRows rows = new EjselMetaResultRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		
			/// <summary>
			///  Execute query and iterate result set to create enumeration with each rows data.
			///  <p>
			///  <i>Note: This idx must return at most one row.
			///  Throws a SoIllegalOperationException if this idx returns more than one row.</i>
			/// </summary>
			public EjselMetaResultRow ToEjselMetaResultRow()
			{
				return ToEjselMetaResultRow(null);
			}

			/// <summary>
			///  Execute query and iterate result set to create enumeration with each rows data.
			///  <p>
			///  <i>Note: This idx must return at most one row.
			///  Throws a SoIllegalOperationException if this idx returns more than one row.</i>
			/// </summary>
			/// <param name="handler">
			///  The handler parameter delegates the responsibility for creating and for
			///  calling the dispose method for the row implementation to the 
			///  caller of this method. If you provide the handler the caller is responsible for creating (if needed) and working with
			///  the returned rows's dispose method. 
			///  See the various row handler classes and their use for more information.
			/// </param>
			public EjselMetaResultRow ToEjselMetaResultRow(ITableRowLoadHandler handler)
			{
				EjselMetaResultRow row = (EjselMetaResultRow) ClassFactory.Create(typeof(EjselMetaResultRow), this);
				row.RowLoad(handler);
				return row;
			}

			/// <summary>
			///  Execute query and iterate result set to create collection containing multiple rows data.
			/// </summary>
			public EjselMetaResultRows ToEjselMetaResultRows()
			{
				return ToEjselMetaResultRows(null);
			}

			/// <summary>
			///  Execute query and iterate result set to create collection containing multiple rows data.
			/// </summary>
			/// <param name="tableRowHandlerFactory">
			/// You can set a row handler factory to override the concrete creation of the 
			/// a sub-class of ItemRows (returned from ItemIdx.ToItemRows(), etc.).
			/// </param>
			public EjselMetaResultRows ToEjselMetaResultRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				EjselMetaResultRows rows = new EjselMetaResultRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class EjselMetaResultRowIdx : EjselMetaResultRowIdxBase
		{
		}

		[ExcludeFromCodeCoverage]
		public class IdxEjselMetaResultId : EjselMetaResultRowIdx
		{
			private int _ejselMetaResultId;

			public IdxEjselMetaResultId(int ejselMetaResultId)
			{
				_ejselMetaResultId = ejselMetaResultId;
			}

			/// <summary>
			/// Seeds the current id with the searched key. A row that ends up unloaded still
			/// reports that id as EjselMetaResultId.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				EjselMetaResultRow row = (EjselMetaResultRow) baseRow;
				row._currentEjselMetaResultId = _ejselMetaResultId;
			}
			
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.EjselMetaResultId.Equal(S.Parameter(_ejselMetaResultId)); }
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : EjselMetaResultRowIdx
		{
			private Restriction _restriction = null;
			private OrderBy _orderBy;

			/// <summary>
			/// The OrderBy is created once and exposed for callers to add to. Replacing it is not
			/// possible through this class.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into the row, so nothing is seeded.
			/// </summary>
			public override void UpdateRow(TableRowBase ignoredRow)
			{
			}
			
			/// <summary>
			/// A null restriction adds no condition to the select, which means every row of the
			/// table.
			/// </summary>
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
			/// The first call just stores its argument, and later calls combine it with the
			/// existing restriction. For example, And(a), then Or(b), then And(c) gives ((a OR b)
			/// AND c), grouped in call order.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}

	/// <summary>
	/// Table EjselMetaResult's data converted to a plain data structure representation.
	///  
	///  
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EjselMetaResultRecordData
	{
		/// <summary>
		/// The defaults match a new EjselMetaResultRow, except the id, which defaults to 0 here
		/// rather than -1.
		/// </summary>
		public int EjselMetaResultId;
		public int Ejselection = -1;
		public int Owner = -1;
		public DateTime CreatedAt = DateTime.MinValue;
	}

}
