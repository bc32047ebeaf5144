/*
 * Keeps one MailBlock row as two copies of each column: a persisted copy, set by OnLoad or after a
 * successful save, and a current copy that the property setters and indexer change. IsDirty
 * compares the two copies, and InnerFieldValuePairs turns them into column/parameter pairs for the
 * base class: every column for a new row, and only the changed ones for an update. Rows come from
 * ClassFactory, either blank or built from an index object whose restriction drives the load.
 * IdxMailBlockId matches one id, while CustomSearch builds its restriction by chaining And/Or
 * calls. Reads of persisted values are filtered through the field rights in _sentries.
 */
using System;
using System.IO;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A MailBlock row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class MailBlockRow : TableRowBase
	{   
		#region TableInfo

		/// <summary>
		/// Set in the constructor, either from the index or from the default table info, and
		/// replaced by OnLoad with the table info the reader was built for; every field lookup
		/// below goes through it.
		/// </summary>
		private MailBlockTableInfo _tableInfo;
        
		#endregion

		#region Private Fields
        
		/// <summary>
		/// Persisted values mirror the row as last loaded or saved; a persisted id of 0 is what
		/// IsNew treats as not yet stored.
		/// </summary>
		protected int _persistedMailBlockId;
		protected int _persistedLastUpdate;
		protected int _persistedTimePool;

		/// <summary>
		/// Current values hold unsaved edits; Reset copies the persisted values back over them.
		/// </summary>
		protected int _currentMailBlockId;
		protected int _currentLastUpdate;
		protected int _currentTimePool;
		#endregion

		#region Generic Indexer
		/// <summary>
		/// This is a generic indexer for this entity row
		/// </summary>
		/// <param name="fieldName">Name of the field you want the value of</param>
		public override object this[string fieldName]
		{
			get             
			{
				// Names are matched case-insensitively with underscores removed, so
				// "Mail_Block_Id", "MAILBLOCKID" and "id" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_",string.Empty)) 
				{
					case "id":
					case "mailblockid" :
						return MailBlockId;
					case "mailaddr" :
						return MailAddr;
					case "lastupdate" :
						return LastUpdate;
					case "timepool" :
						return TimePool;
					default :
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set             
			{
				switch (fieldName.ToLowerInvariant().Replace("_",string.Empty)) 
				{
					case "id":
					case "mailblockid" :
						// The key can only change through SetPrimaryKey, IdxMailBlockId.UpdateRow
						// or OnLoad, never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "mailaddr" :
						// The explicit casts throw InvalidCastException for a value of another
						// type, for example a boxed long passed for lastupdate.
						MailAddr = (string) value;
						return;
					case "lastupdate" :
						LastUpdate = (int) value;
						return;
					case "timepool" :
						TimePool = (int) value;
						return;
					default :
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		/// <summary>
		/// Same name matching and casts as the indexer setter, used by the base class to assign
		/// values by name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) 
		{
			switch (fieldName.ToLowerInvariant().Replace("_",string.Empty)) 
			{
				case "id":
				case "mailblockid" :
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "mailaddr" :
					MailAddr = (string) value;
					break;
				case "lastupdate" :
					LastUpdate = (int) value;
					break;
				case "timepool" :
					TimePool = (int) value;
					break;
				default :
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region GetPersistedFieldValue/IsPersistedFieldValueKnown
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The field must belong to this exact table info instance for a loaded row, or to any
			// table info of the same table for a new row; otherwise null is returned.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",string.Empty)) 
				{
					case "id" :
						// Without read rights the type's default (0 or empty string) is returned
						// instead of the stored value.
						if(_sentries.FieldRight(_tableInfo.MailBlockId).CanDo(EFieldRight.Read))
							return _persistedMailBlockId;
						return 0;
					case "mailaddr" :
						if(_sentries.FieldRight(_tableInfo.MailAddr).CanDo(EFieldRight.Read))
							return _persistedMailAddr;
						return string.Empty;
					case "lastupdate" :
						if(_sentries.FieldRight(_tableInfo.LastUpdate).CanDo(EFieldRight.Read))
							return _persistedLastUpdate;
						return 0;
					case "timepool" :
						if(_sentries.FieldRight(_tableInfo.TimePool).CanDo(EFieldRight.Read))
							return _persistedTimePool;
						return 0;
					default :
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			// Null signals that the field belongs to another table, not that the stored value is
			// null.
			return null;
		}
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same ownership test as GetPersistedFieldValue, but an unknown name yields false
			// instead of an exception.
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_",string.Empty)) 
				{
					case "id" :
						return _sentries.FieldRight(_tableInfo.MailBlockId).CanDo(EFieldRight.Read);
					case "mailaddr" :
						return _sentries.FieldRight(_tableInfo.MailAddr).CanDo(EFieldRight.Read);
					case "lastupdate" :
						return _sentries.FieldRight(_tableInfo.LastUpdate).CanDo(EFieldRight.Read);
					case "timepool" :
						return _sentries.FieldRight(_tableInfo.TimePool).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}
		#endregion

		#region Private Persist variables
		protected string _persistedMailAddr = string.Empty;

		protected string _currentMailAddr = string.Empty;
		#endregion

		#region Constructors

		protected internal MailBlockRow(MailBlockRow.MailBlockRowIdxBase idx) : base(idx)
		{
			// A null index means a row created without a query, so it falls back to the default
			// MailBlock table info.
			if(idx != null)
			{   
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetMailBlockTableInfo();
			}
		}
		#endregion

		/// <summary>
		/// static method to create a new MailBlockRow
		/// </summary>
		/// <returns>created MailBlockRow</returns>
		public new static MailBlockRow CreateNew()
		{
			return (MailBlockRow)ClassFactory.Create(typeof(MailBlockRow));
		}

		public static MailBlockRow GetFromReader(SoDataReader reader, MailBlockTableInfo tableInfo)
		{
			MailBlockRow row = CreateNew();
			// Load runs only when the id column is non-null; otherwise a blank row is returned
			// whose persisted id is 0, so IsNew is true.
			if(reader[tableInfo.MailBlockId] != null) 
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<MailBlockRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToMailBlockRowAsync(cancellationToken).ConfigureAwait(false);
		}
		
		public static async System.Threading.Tasks.Task<MailBlockRow> GetFromIdxMailBlockIdAsync(int mailBlockId,
		                                                 System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Wraps the id in a single-key index and loads the first matching row through it.
			IdxMailBlockId idx = new IdxMailBlockId(mailBlockId);
			return await idx.ToMailBlockRowAsync(cancellationToken).ConfigureAwait(false);
		}
		
		#region Public Properties
		/// <summary>
		/// The table info.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// The table info as MailBlockTableInfo.
		/// </summary>
		public MailBlockTableInfo MailBlockTableInfo
		{
			get { return _tableInfo; }
		}

		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
		}
		#endregion

		#region ToString override
		/// <summary>
		/// Convert this object to its string representation.
		/// </summary>
		/// <returns>The string representation of this object</returns>
		public override string ToString()
		{
			string ret = "MailBlock ";
			if(IsNew) 
				ret += "[New] ";
			if(IsDirty) 
				ret += "[Dirty] ";
			// Example: a loaded row with id 42, address "x" and a changed TimePool prints
			// "MailBlock [Dirty] (42) x, "; the address part is left out when it is empty.
			ret += "(" + MailBlockId.ToString() + ") ";

			if(_currentMailAddr != string.Empty) 
				ret += _currentMailAddr + ", ";
			return ret;
		}
		#endregion		

		#region Members of TableRowBase
		protected override Parameter InnerPrimaryKeyValue
		{
			// The current id, not the persisted one, is used as the key value.
			get { return S.Parameter(Convert.ToInt32(_currentMailBlockId)); }
		}            
		protected override FieldInfo InnerPrimaryKey
		{
			get {return _tableInfo.MailBlockId;}
		}
		
		public override bool IsNew
		{
			// Any nonzero persisted id, including negative ones, counts as stored.
			get {return (_persistedMailBlockId == 0);}
		}            

		public override void SetRowAsNew()
		{
			// Persisted 0 makes IsNew true, and a current id of -1 differs from it, so IsDirty
			// also reports true right away.
			_persistedMailBlockId = 0;
			_currentMailBlockId = -1;
		}        

		public override bool IsDirty
		{
			get
			{
				// A row is dirty when any current column differs from its persisted copy; a setter
				// that writes back the old value leaves it clean.
				return _currentMailBlockId != _persistedMailBlockId
				|| _currentMailAddr != _persistedMailAddr
				|| _currentLastUpdate != _persistedLastUpdate
				|| _currentTimePool != _persistedTimePool;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs 
		{
			get
			{
				ArgumentParameterCollection pairs = new ArgumentParameterCollection();
				// A new row sends all four columns, the current id included.
				if(IsNew) 
				{
					pairs[_tableInfo.MailBlockId] = S.Parameter(_currentMailBlockId);
					pairs[_tableInfo.MailAddr] = S.Parameter(_currentMailAddr);
					pairs[_tableInfo.LastUpdate] = S.Parameter(_currentLastUpdate);
					pairs[_tableInfo.TimePool] = S.Parameter(_currentTimePool);
				}
				else
				{
					// An update addresses the row by its key, so a changed key is refused rather
					// than sent.
					if(_currentMailBlockId != _persistedMailBlockId) 
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. MailBlock.MailBlockId) should be the same for an SQL UPDATE command!", true);
                
					// Only changed columns are sent; for example, if TimePool alone went from 0 to
					// 5, the collection holds a single pair.
					if(_currentMailAddr != _persistedMailAddr) 
						pairs[_tableInfo.MailAddr] = S.Parameter(_currentMailAddr);
					if(_currentLastUpdate != _persistedLastUpdate) 
						pairs[_tableInfo.LastUpdate] = S.Parameter(_currentLastUpdate);
					if(_currentTimePool != _persistedTimePool) 
						pairs[_tableInfo.TimePool] = S.Parameter(_currentTimePool);
				}
				return pairs;
			}
		}
		
		#endregion
        
        #region Field Properties

		/// <summary>
		/// Get the MailBlockId field in the MailBlock table.
		/// </summary>
		/// <value>The current value of MailBlockId</value>
		public virtual int MailBlockId
		{
			get { return _currentMailBlockId; }
		}

		/// <summary>
		/// Get or set the MailAddr field in the MailBlock table.
		/// </summary>
		/// <value>The current value of MailAddr</value>
		public virtual string MailAddr
		{
			get { return _currentMailAddr; }
			// The setter only compares and assigns; dirtiness comes from comparison with the
			// persisted copy, not from a flag.
			set { if(_currentMailAddr != value) _currentMailAddr = value;}
		}

		/// <summary>
		/// Get or set the LastUpdate field in the MailBlock table.
		/// </summary>
		/// <value>The current value of LastUpdate</value>
		public virtual int LastUpdate
		{
			get { return _currentLastUpdate; }
			set { if(_currentLastUpdate != value) _currentLastUpdate = value;}
		}

		/// <summary>
		/// Get or set the TimePool field in the MailBlock table.
		/// </summary>
		/// <value>The current value of TimePool</value>
		public virtual int TimePool
		{
			get { return _currentTimePool; }
			set { if(_currentTimePool != value) _currentTimePool = value;}
		}
		#endregion
        
		#region Private healpers
		protected override void Reset()
		{
			// Discards unsaved edits by copying every persisted value over its current value.
			_currentMailBlockId = _persistedMailBlockId;
			_currentMailAddr = _persistedMailAddr;
			_currentLastUpdate = _persistedLastUpdate;
			_currentTimePool = _persistedTimePool;
		}   

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (MailBlockTableInfo)tableInfo;
			// The direct casts need an int or string value in each column; a DBNull or another
			// type makes the cast throw.
			_persistedMailBlockId = (int)reader[_tableInfo.MailBlockId];
			_persistedMailAddr = (string)reader[_tableInfo.MailAddr];
			_persistedLastUpdate = (int)reader[_tableInfo.LastUpdate];
			_persistedTimePool = (int)reader[_tableInfo.TimePool];
				
			// After a load the current values equal the persisted ones, so the row starts clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes; the persisted id follows after a successful save in
			// OnSavedAsync.
			_currentMailBlockId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave).ConfigureAwait(false);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				// After a successful insert or update the persisted copy takes the current values,
				// so IsDirty becomes false; after a failure both copies stay as they were and the
				// edits remain pending.
				if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) 
				{
					_persistedMailBlockId = _currentMailBlockId;
					_persistedMailAddr = _currentMailAddr;
					_persistedLastUpdate = _currentLastUpdate;
					_persistedTimePool = _currentTimePool;
				}
			}
			await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
		}		

		public override void Validate(RowValidator rowValidator)
		{
			// Current values are passed by ref, so the validator can replace them in place.
			rowValidator.ValidateField(ref _currentMailBlockId, _tableInfo.MailBlockId);
			rowValidator.ValidateField(ref _currentMailAddr, _tableInfo.MailAddr);
			rowValidator.ValidateField(ref _currentLastUpdate, _tableInfo.LastUpdate);
			rowValidator.ValidateField(ref _currentTimePool, _tableInfo.TimePool);
		}
		#endregion        

		#region IdxBase, Idx and CustomSearch classes

		/// <summary>
		/// Base index class for MailBlockRows and MailBlockRow, do not inherit this class directly
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class MailBlockRowIdxBase : IdxBase<MailBlockTableInfo>
		{
			/// <summary>
			/// Converting an index to a row runs the synchronous ToMailBlockRow, which loads the
			/// row at that point.
			/// </summary>
			public static implicit operator MailBlockRow(MailBlockRowIdxBase pThis)
			{
			    return pThis.ToMailBlockRow();
			}

			protected MailBlockRowIdxBase() : base(TablesInfo.GetMailBlockTableInfo())
			{}

			/// <summary>
			/// This property returns a more precise version of the inherited TableInfo property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public MailBlockTableInfo MailBlockTableInfo
			{
				get { return this.TableInfo; }
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MailBlockRow> ToMailBlockRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToMailBlockRowAsync(null, cancellationToken).ConfigureAwait(false);
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MailBlockRow> ToMailBlockRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The index is passed to the constructor, so the row takes its table info from the
				// index before RowLoadAsync loads it; the handler may be null.
				MailBlockRow row = (MailBlockRow) ClassFactory.Create(typeof(MailBlockRow), new object[]{this});

				await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);

				return row;
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MailBlockRows> ToMailBlockRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToMailBlockRowsAsync(null, cancellationToken).ConfigureAwait(false);
			}
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<MailBlockRows> ToMailBlockRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The collection is built around this index, and RowsLoadAsync fills it.
				MailBlockRows rows = new MailBlockRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);

				return rows;
			}
		}
		/// <summary>
		/// Index base class for the MailBlock row class, do not inherit this class directly
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MailBlockRowIdx : MailBlockRowIdxBase
		{
			protected MailBlockRowIdx() {}
		}
		[ExcludeFromCodeCoverage]
		public class IdxMailBlockId : MailBlockRowIdx
		{
			private int _mailBlockId;

			public IdxMailBlockId(int mailBlockId)
			{
				_mailBlockId = mailBlockId;
			}

			/// <summary>
			/// Writes the id into a row created from this index, for example by
			/// MailBlockRows.CreateChild, so new child rows carry the searched key.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((MailBlockRow)baseRow)._currentMailBlockId = _mailBlockId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to MailBlockId equal to the stored id, passed as a
					// parameter.
					return TableInfo.MailBlockId.Equal(S.Parameter(_mailBlockId));
				}
			}
		}

		/// <summary>
		/// This is the "CustomSearch" containing members for a custom search that accepts a Parameter based
		/// SQL where clause provided by the caller. To get the first row found, call ToMailBlockRow() method.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MailBlockRowIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
   
			public CustomSearch() 
			{
				// Starts with an order by that callers can extend through the OrderBy property.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// An arbitrary restriction fixes no column value, so rows created from this search are
			/// left unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row) 
			{
				//No action required..!
			}   

			protected override Restriction InnerRestriction
			{
				get {return _restriction;}
			}
			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}

			/// <summary>
			/// Manually set the restriction (the suggested way is to use our fluent api using the RestrictionAnd,RestrictionOr methods)
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get {return _restriction;}
				set {_restriction = value;}
			}

			/// <summary>
			/// With this property you can get the current order by and modify it as you wish.
			/// </summary>
			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}

			/// <summary>
			/// Concat the next restriction using an AND operator
			/// </summary>
			/// <param name="rightHandSide">Restriction to add with and</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores its argument; for example, RestrictionAnd(a), then
				// RestrictionOr(b), then RestrictionAnd(c) yields a.Or(b).And(c).
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}


			/// <summary>
			/// Concat the next restriction using an OR operator
			/// </summary>
			/// <param name="rightHandSide">Restriction to add with or</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Starts from the argument when nothing is set yet, the same way as
				// RestrictionAnd.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}			
		}
		#endregion
	}
}
