using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using Table = ZenreTix.CRM.Data.CounterValueTableInfo;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// This class represents a collection of rows for the Counter Value Table (a table not visible in ZenreTix).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class CounterValueRows : TableRowsBase
	{
		/// <summary>
		/// Internal constructor. See also CounterValueRow.CreateNew()
		/// </summary>
		internal CounterValueRows(CounterValueRow.CounterValueRowIdxBase idx)
			: base(idx)
		{
		}

		#region Functions borrowed from Array, called only on _innerList
		// These functions assume that all items in the object are of type CounterValueRow
		/// <summary>
		/// See .Net Framework documentation for information about the Array type and its methods
		/// </summary>
		public void ForEach(System.Action<CounterValueRow> whatToDo)
		{
			// Every item is cast to CounterValueRow. An item of any other type in _innerList
			// throws InvalidCastException here and ends the loop partway through.
			foreach (var item in this._innerList)
				whatToDo((CounterValueRow)item);
		}

		/// <summary>
		/// See .Net Framework documentation for information about the Array type and its methods
		/// </summary>
		public CounterValueRow Find(System.Predicate<CounterValueRow> condition)
		{
			// Items are tested in list order, so when several rows match, the first one added
			// wins.
			foreach (var item in this._innerList)
				if (condition((CounterValueRow)item))
					return (CounterValueRow)item;

			// Null when nothing matches, and also when the collection is empty. Callers must check
			// for null before using the result.
			return null;

		}

		/// <summary>
		/// See .Net Framework documentation for information about the Array type and its methods
		/// </summary>
		public CounterValueRows FindAll(System.Predicate<CounterValueRow> condition)
		{
			// The result is a fresh collection created through the factory without an idx. Rows
			// later added to it with AddNew therefore get no key fields from the search that
			// loaded this collection.
			CounterValueRows newList = CounterValueRows.CreateNew();
			// The matching rows are the same instances as in this collection and are not copies. A
			// change made through either collection shows in both.
			foreach (var item in this._innerList)
				if (condition((CounterValueRow)item))
					newList.Add((CounterValueRow)item);

			return newList;
		}
		#endregion

		/// <summary>
		/// Returns a new instance of this table's row class
		/// </summary>
		public static CounterValueRows CreateNew()
		{
			// Goes through the class factory rather than calling new directly, so any registered
			// replacement type is what gets returned. The cast throws if the factory returns an
			// instance that is not a CounterValueRows.
			return (CounterValueRows)ZenreTix.Factory.ClassFactory.Create(typeof(CounterValueRows));
		}

		/// <summary>
		/// Generic async search method
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CounterValueRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query's Restriction may still be null at this point if nothing was ever set or
			// ANDed onto it.
			return await query.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxContactIdAsync(
			int contactId
			, CancellationToken cancellationToken = default)
		{
			IdxContactId fs = new IdxContactId(contactId);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxContactIdRecordTypeAsync(
			int contactId
			, Int16 recordType
			, CancellationToken cancellationToken = default)
		{
			IdxContactIdRecordType fs = new IdxContactIdRecordType(contactId, recordType);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxContactIdSaleStatusAsync(
			int contactId
			, ZenreTix.Data.SaleStatus saleStatus
			, CancellationToken cancellationToken = default)
		{
			IdxContactIdSaleStatus fs = new IdxContactIdSaleStatus(contactId, saleStatus);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxProjectIdAsync(
			int projectId
			, CancellationToken cancellationToken = default)
		{
			IdxProjectId fs = new IdxProjectId(projectId);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxProjectIdRecordTypeAsync(
			int projectId
			, Int16 recordType
			, CancellationToken cancellationToken = default)
		{
			IdxProjectIdRecordType fs = new IdxProjectIdRecordType(projectId, recordType);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxProjectIdSaleStatusAsync(
			int projectId
			, ZenreTix.Data.SaleStatus saleStatus
			, CancellationToken cancellationToken = default)
		{
			IdxProjectIdSaleStatus fs = new IdxProjectIdSaleStatus(projectId, saleStatus);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxRecordTypeAsync(
			Int16 recordType
			, CancellationToken cancellationToken = default)
		{
			IdxRecordType fs = new IdxRecordType(recordType);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxRecordTypeDirectionAsync(
			Int16 recordType
			, Int16 direction
			, CancellationToken cancellationToken = default)
		{
			IdxRecordTypeDirection fs = new IdxRecordTypeDirection(recordType, direction);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxRecordTypeDirectionIntentIdAsync(
			Int16 recordType
			, Int16 direction
			, int intentId
			, CancellationToken cancellationToken = default)
		{
			IdxRecordTypeDirectionIntentId fs = new IdxRecordTypeDirectionIntentId(recordType, direction, intentId);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxSaleStatusAsync(
			ZenreTix.Data.SaleStatus saleStatus
			, CancellationToken cancellationToken = default)
		{
			IdxSaleStatus fs = new IdxSaleStatus(saleStatus);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Search method
		/// </summary>
		public static async Task<CounterValueRows> GetFromIdxSaleStatusAmountClassIdAsync(
			ZenreTix.Data.SaleStatus saleStatus
			, int amountClassId
			, CancellationToken cancellationToken = default)
		{
			IdxSaleStatusAmountClassId fs = new IdxSaleStatusAmountClassId(saleStatus, amountClassId);
			return await fs.ToCounterValueRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Create from a datareader
		/// </summary>
		public static async Task<CounterValueRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, Table tableInfo, CancellationToken cancellationToken = default)
		{
			var result = CounterValueRows.CreateNew();
			// Reads until the reader runs out of rows. An empty result set gives an empty
			// collection, never null. Cancellation is passed to each ReadAsync call, so rows added
			// before a cancel are lost along with the collection.
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each row is built from the current record and the given tableInfo, so the reader
				// must be positioned with columns that match that table.
				CounterValueRow row = CounterValueRow.GetFromReader(reader, tableInfo);

				result.Add(row);
			}

			return result;
		}

		/// <summary>
		/// Returns the element at the given index
		/// </summary>
		public new CounterValueRow this[int index]
		{
			get
			{
				// Hides the base indexer so that callers get a typed row back. An index below zero
				// or not less than Count throws.
				return (CounterValueRow)_innerList[index];
			}
		}

		/// <summary>
		/// Adds the given row to this collection.
		///
		/// This row must be created by CounterValueRow.CreateNew()
		/// </summary>
		public int Add(CounterValueRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds all items contained in AddCollection to this CounterValueRows collection. 
		/// AddCollection must contain only CounterValueRow instances.
		///
		/// See also Add(CounterValueRow row).
		/// </summary>
		public CounterValueRows AddRange(System.Collections.Generic.IEnumerable<CounterValueRow> rows)
		{
			// Rows are added one at a time through Add. A null sequence throws before anything is
			// added, while a failure partway through leaves the earlier rows already added. The
			// method returns this collection so calls can be chained.
			foreach (CounterValueRow item in rows)
				this.Add(item);

			return this;
		}

		/// <summary>
		/// Creates a new row, adds it to this collection, and returns it.
		///
		/// Same as doing CounterValueRows.Add(CounterValueRow.CreateNew()).
		///
		/// </summary>
		public CounterValueRow AddNew()
		{
			// Uses CreateChild instead of CounterValueRow.CreateNew, so that a collection loaded
			// by a fixed search fills in its key fields.
			var ret = (CounterValueRow)CreateChild();
			this.Add(ret);
			return ret;
		}

		/// <summary>
		/// Removes the given row from this collection.
		///
		/// This does not alter the database. It simply prevents this collection from
		/// being saved to the database with the Save() method.
		/// </summary>
		public void Remove(CounterValueRow row)
		{
			// Removes the row only from this in-memory list.
			base.Remove(row);
		}

		/// <summary>
		/// Builds the row used by AddNew. When this collection came from a search, the row is given
		/// that search's key values, so a row added to the result of a search such as
		/// IdxContactId(5) starts with ContactId 5.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var ret = (CounterValueRow)ZenreTix.Factory.ClassFactory.Create(typeof(CounterValueRow));
			// A collection built without an idx skips the key filling and returns the row exactly
			// as the class factory made it.
			if (_idx != null)
			{
				// rowvalues were copied from the ctor during new()
				// remove sentries from the row, update the idx so any changes are result of searching, then set to all changed
				var sc = RemoveSentriesFrom(ret);
				// For a CustomSearch this does nothing, because there is no fixed key to copy. The
				// row keeps the values it was created with.
				_idx.UpdateRow(ret);
				ret.Sentries.Add(sc);
			}
			return ret;
		}

		/// <summary>
		/// Returns a regular array containing the items in this collection.
		/// </summary>
		public CounterValueRow[] ToArray()
		{
			// Copies the current contents into a new array. Adding or removing rows afterwards
			// does not change the array, but the row objects in it are shared with this
			// collection.
			return (CounterValueRow[])_innerList.ToArray(typeof(CounterValueRow));
		}

		/// <summary>
		/// Returns a debug string showing the first 5 rows in this collection followed by an ellipsis if there are more than five rows.
		/// </summary>
		public override string ToString()
		{
			var ret = new StringBuilder();
			ret.AppendFormat("{0} :", Count);
			// Lists at most 5 rows. For example, a collection of 7 rows gives the header "7 :",
			// then 5 lines, then "...".
			for (int i = 0; i < System.Math.Min(5, Count); i++)
			{
				ret.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			// Strictly more than five, so a collection of exactly 5 rows gets no ellipsis.
			if (Count > 5)
			{
				ret.AppendFormat("{0}...", System.Environment.NewLine);
			}
			return ret.ToString();
		}

		#region Search Implementations
		/// <summary>
		/// Search abstract base class for this table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class CounterValueRowsIdx : CounterValueRow.CounterValueRowIdxBase
		{
			protected CounterValueRowsIdx() { }
		}

		/// <summary>
		/// Fixed search for ContactId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : CounterValueRowsIdx
		{
			private int _contactId;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxContactId(
			int contactId
			)
			{
				this._contactId = contactId;
			}

			/// <summary>
			/// Gets or sets the contactId to be used for restricting this query.
			/// </summary>
			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					// Every setter raises OnIndexChanged after storing the new value, so the
					// search and the rows it fills follow the new key.
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				// Copies every key this search restricts on into the row, so that a row added
				// under this search would match the search itself.
				row.ContactId = _contactId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The value is passed as a parameter and not inlined into the SQL text.
					return TableInfo.ContactId.Equal(S.Parameter(_contactId));
				}
			}
		}

		/// <summary>
		/// Fixed search for ContactId_RecordType.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactIdRecordType : CounterValueRowsIdx
		{
			private int _contactId;
			private Int16 _recordType;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxContactIdRecordType(
			int contactId
			, Int16 recordType
			)
			{
				this._contactId = contactId;
				this._recordType = recordType;
			}

			/// <summary>
			/// Gets or sets the contactId to be used for restricting this query.
			/// </summary>
			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the recordType to be used for restricting this query.
			/// </summary>
			public Int16 RecordType
			{
				get { return _recordType; }
				set
				{
					_recordType = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.ContactId = _contactId;
				row.RecordType = _recordType;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// RecordType, and later Direction, are passed with the extra true flag that
					// the other Int16 and int parameters do not use. Keep this flag the same in
					// every search that uses these columns.
					return TableInfo.ContactId.Equal(S.Parameter(_contactId))
						.And(TableInfo.RecordType.Equal(S.Parameter(_recordType, true)));
				}
			}
		}

		/// <summary>
		/// Fixed search for ContactIdSaleStatus.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactIdSaleStatus : CounterValueRowsIdx
		{
			private int _contactId;
			private ZenreTix.Data.SaleStatus _saleStatus;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxContactIdSaleStatus(
			int contactId
			, ZenreTix.Data.SaleStatus saleStatus
			)
			{
				this._contactId = contactId;
				this._saleStatus = saleStatus;
			}

			/// <summary>
			/// Gets or sets the contactId to be used for restricting this query.
			/// </summary>
			public int ContactId
			{
				get { return _contactId; }
				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the saleStatus to be used for restricting this query.
			/// </summary>
			public ZenreTix.Data.SaleStatus SaleStatus
			{
				get { return _saleStatus; }
				set
				{
					_saleStatus = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.ContactId = _contactId;
				row.SaleStatus = _saleStatus;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ContactId.Equal(S.Parameter(_contactId))
						.And(TableInfo.SaleStatus.Equal(S.Parameter(_saleStatus)));
				}
			}
		}

		/// <summary>
		/// Fixed search for ProjectId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectId : CounterValueRowsIdx
		{
			private int _projectId;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxProjectId(
			int projectId
			)
			{
				this._projectId = projectId;
			}

			/// <summary>
			/// Gets or sets the projectId to be used for restricting this query.
			/// </summary>
			public int ProjectId
			{
				get { return _projectId; }
				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.ProjectId = _projectId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ProjectId.Equal(S.Parameter(_projectId));
				}
			}
		}

		/// <summary>
		/// Fixed search for ProjectId_RecordType.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdRecordType : CounterValueRowsIdx
		{
			private int _projectId;
			private Int16 _recordType;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxProjectIdRecordType(
			int projectId
			, Int16 recordType
			)
			{
				this._projectId = projectId;
				this._recordType = recordType;
			}

			/// <summary>
			/// Gets or sets the projectId to be used for restricting this query.
			/// </summary>
			public int ProjectId
			{
				get { return _projectId; }
				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the recordType to be used for restricting this query.
			/// </summary>
			public Int16 RecordType
			{
				get { return _recordType; }
				set
				{
					_recordType = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.ProjectId = _projectId;
				row.RecordType = _recordType;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ProjectId.Equal(S.Parameter(_projectId))
						.And(TableInfo.RecordType.Equal(S.Parameter(_recordType, true)));
				}
			}
		}

		/// <summary>
		/// Fixed search for ProjectIdSaleStatus.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdSaleStatus : CounterValueRowsIdx
		{
			private int _projectId;
			private ZenreTix.Data.SaleStatus _saleStatus;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxProjectIdSaleStatus(
			int projectId
			, ZenreTix.Data.SaleStatus saleStatus
			)
			{
				this._projectId = projectId;
				this._saleStatus = saleStatus;
			}

			/// <summary>
			/// Gets or sets the projectId to be used for restricting this query.
			/// </summary>
			public int ProjectId
			{
				get { return _projectId; }
				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the saleStatus to be used for restricting this query.
			/// </summary>
			public ZenreTix.Data.SaleStatus SaleStatus
			{
				get { return _saleStatus; }
				set
				{
					_saleStatus = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.ProjectId = _projectId;
				row.SaleStatus = _saleStatus;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ProjectId.Equal(S.Parameter(_projectId))
						.And(TableInfo.SaleStatus.Equal(S.Parameter(_saleStatus)));
				}
			}
		}

		/// <summary>
		/// Fixed search for RecordType.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordType : CounterValueRowsIdx
		{
			private Int16 _recordType;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxRecordType(
			Int16 recordType
			)
			{
				this._recordType = recordType;
			}

			/// <summary>
			/// Gets or sets the recordType to be used for restricting this query.
			/// </summary>
			public Int16 RecordType
			{
				get { return _recordType; }
				set
				{
					_recordType = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.RecordType = _recordType;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.RecordType.Equal(S.Parameter(_recordType, true));
				}
			}
		}

		/// <summary>
		/// Fixed search for RecordType_Direction.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordTypeDirection : CounterValueRowsIdx
		{
			private Int16 _recordType;
			private Int16 _direction;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxRecordTypeDirection(
			Int16 recordType
			, Int16 direction
			)
			{
				this._recordType = recordType;
				this._direction = direction;
			}

			/// <summary>
			/// Gets or sets the recordType to be used for restricting this query.
			/// </summary>
			public Int16 RecordType
			{
				get { return _recordType; }
				set
				{
					_recordType = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the direction to be used for restricting this query.
			/// </summary>
			public Int16 Direction
			{
				get { return _direction; }
				set
				{
					_direction = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.RecordType = _recordType;
				row.Direction = _direction;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.RecordType.Equal(S.Parameter(_recordType, true))
						.And(TableInfo.Direction.Equal(S.Parameter(_direction, true)));
				}
			}
		}

		/// <summary>
		/// Fixed search for RecordTypeDirectionIntentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordTypeDirectionIntentId : CounterValueRowsIdx
		{
			private Int16 _recordType;
			private Int16 _direction;
			private int _intentId;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxRecordTypeDirectionIntentId(
			Int16 recordType
			, Int16 direction
			, int intentId
			)
			{
				this._recordType = recordType;
				this._direction = direction;
				this._intentId = intentId;
			}

			/// <summary>
			/// Gets or sets the recordType to be used for restricting this query.
			/// </summary>
			public Int16 RecordType
			{
				get { return _recordType; }
				set
				{
					_recordType = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the direction to be used for restricting this query.
			/// </summary>
			public Int16 Direction
			{
				get { return _direction; }
				set
				{
					_direction = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the intentId to be used for restricting this query.
			/// </summary>
			public int IntentId
			{
				get { return _intentId; }
				set
				{
					_intentId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.RecordType = _recordType;
				row.Direction = _direction;
				row.IntentId = _intentId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.RecordType.Equal(S.Parameter(_recordType, true))
					.And(TableInfo.Direction.Equal(S.Parameter(_direction, true)))
					.And(TableInfo.IntentId.Equal(S.Parameter(_intentId)));
				}
			}
		}

		/// <summary>
		/// Fixed search for SaleStatus.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleStatus : CounterValueRowsIdx
		{
			private ZenreTix.Data.SaleStatus _saleStatus;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxSaleStatus(
			ZenreTix.Data.SaleStatus saleStatus
			)
			{
				this._saleStatus = saleStatus;
			}

			/// <summary>
			/// Gets or sets the saleStatus to be used for restricting this query.
			/// </summary>
			public ZenreTix.Data.SaleStatus SaleStatus
			{
				get { return _saleStatus; }
				set
				{
					_saleStatus = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.SaleStatus = _saleStatus;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.SaleStatus.Equal(S.Parameter(_saleStatus));
				}
			}
		}

		/// <summary>
		/// Fixed search for SaleStatusAmountClassId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleStatusAmountClassId : CounterValueRowsIdx
		{
			private ZenreTix.Data.SaleStatus _saleStatus;
			private int _amountClassId;

			/// <summary>
			/// Default constructor
			/// </summary>
			public IdxSaleStatusAmountClassId(
			ZenreTix.Data.SaleStatus saleStatus
			, int amountClassId
			)
			{
				this._saleStatus = saleStatus;
				this._amountClassId = amountClassId;
			}

			/// <summary>
			/// Gets or sets the saleStatus to be used for restricting this query.
			/// </summary>
			public ZenreTix.Data.SaleStatus SaleStatus
			{
				get { return _saleStatus; }
				set
				{
					_saleStatus = value;
					OnIndexChanged();
				}
			}
			/// <summary>
			/// Gets or sets the amountClassId to be used for restricting this query.
			/// </summary>
			public int AmountClassId
			{
				get { return _amountClassId; }
				set
				{
					_amountClassId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (CounterValueRow)baseRow;
				row.SaleStatus = _saleStatus;
				row.AmountClassId = _amountClassId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.SaleStatus.Equal(S.Parameter(_saleStatus))
						.And(TableInfo.AmountClassId.Equal(S.Parameter(_amountClassId)));
				}
			}
		}

		/// <summary>
		/// Custom search for this table
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : CounterValueRowsIdx
		{
			Restriction _restriction;
			OrderBy _orderBy;

			/// <summary>
			/// Default constructor
			/// </summary>
			public CustomSearch()
			{
				// The order by starts out empty and is never replaced, because OrderBy has only a
				// getter. Callers add sort terms to the object that is returned.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom restriction gives no fixed key values, so rows created under it are left as
			/// they are.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// do nothing
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the restriction where part used in the search.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}


			/// <summary>
			/// Gets the order by expression used in the search.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Extends the current restrictions by ANDing the new restriction to the current restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// When no restriction exists yet, the right-hand side simply becomes the
				// restriction. Passing null on that first call leaves the search with no
				// restriction at all.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Extends the current restrictions by ORing the new restriction to the current restriction.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The new restriction wraps the earlier one. For example, calling
				// RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives (a AND b)
				// OR c, so the order of the calls decides how the terms group.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
}
