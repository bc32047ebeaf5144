using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;


namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class VisibleForRows : TableRowsBase
	{
		/// <summary>
		/// The idx is kept by the base class and used by CreateChild to fill key values into new
		/// rows. When it is null, rows are created without those values.
		/// </summary>
		internal VisibleForRows(VisibleForRow.VisibleForRowIdxBase idx) : base(idx)
		{
		}

		public void ForEach(Action<VisibleForRow> whatToDo)
		{
			foreach (VisibleForRow row in _innerList)
			{
				// The action runs on each row in list order. Adding or removing rows from inside
				// it changes the list while it is being enumerated.
				whatToDo(row);
			}
		}

		public VisibleForRow Find(Predicate<VisibleForRow> condition)
		{
			foreach (VisibleForRow row in _innerList)
			{
				// This returns the first row that matches, in list order, or null when no row
				// matches or the list is empty.
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		public VisibleForRows FindAll(Predicate<VisibleForRow> condition)
		{
			// The result is a fresh collection made through CreateNew, so it has no index. Rows
			// later created with AddNew on it get no key values.
			VisibleForRows retVal = CreateNew();
			foreach (VisibleForRow row in _innerList)
			{
				if (condition(row))
				{
					// The matching rows are the same instances, not copies, so changing one also
					// changes the row in this collection.
					retVal.Add(row);
				}
			}
			return retVal;
		}

		/// <summary>
		/// Creates a new table row collection
		/// </summary>
		public static VisibleForRows CreateNew()
		{
			// The collection is created through ClassFactory, so a registered subtype can replace
			// this class. The cast fails if the registered type does not derive from
			// VisibleForRows.
			return (VisibleForRows) ClassFactory.Create(typeof (VisibleForRows));
		}


		/// <summary>
		/// Gets a VisibleForRow collection that contains the search result, using the query method
		/// </summary>
		/// <param name="query">Holds the criterias for the search</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<VisibleForRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// The query's own restriction and sort order decide the result. A CustomSearch whose
			// restriction was never set passes a null restriction on.
			return await query.ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}


		/// <summary>
		/// Gets an instance of class, using appointmentId, using the query method
		/// </summary>
		/// <param name="appointmentId">Selects all rows matching appointmentId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxAppointmentIdAsync(int appointmentId, CancellationToken cancellationToken = default)
		{
			return await new IdxAppointmentId(appointmentId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using saleId, using the query method
		/// </summary>
		/// <param name="saleId">Selects all rows matching saleId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxSaleIdAsync(int saleId, CancellationToken cancellationToken = default)
		{
			return await new IdxSaleId(saleId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using saleHistId, using the query method
		/// </summary>
		/// <param name="saleHistId">Selects all rows matching saleHistId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxSaleHistIdAsync(int saleHistId, CancellationToken cancellationToken = default)
		{
			return await new IdxSaleHistId(saleHistId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using selectionId, using the query method
		/// </summary>
		/// <param name="selectionId">Selects all rows matching selectionId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxSelectionIdAsync(int selectionId, CancellationToken cancellationToken = default)
		{
			return await new IdxSelectionId(selectionId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using recordId, using the query method
		/// </summary>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxRecordIdAsync(int recordId, CancellationToken cancellationToken = default)
		{
			return await new IdxRecordId(recordId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using recordId, tableId, using the query method
		/// </summary>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxRecordIdTableIdAsync(int recordId, short tableId, CancellationToken cancellationToken = default)
		{
			// This takes the same keys as GetFromIdxTableIdRecordIdAsync but in a different order,
			// and each index reads its own parameter order. Swapped arguments compile only where
			// both keys have the same type, so check the order.
			return await new IdxRecordIdTableId(recordId, tableId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using tableId, using the query method
		/// </summary>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxTableIdAsync(short tableId, CancellationToken cancellationToken = default)
		{
			return await new IdxTableId(tableId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using tableId, recordId, using the query method
		/// </summary>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxTableIdRecordIdAsync(short tableId, int recordId, CancellationToken cancellationToken = default)
		{
			return await new IdxTableIdRecordId(tableId, recordId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using tableId, recordId, forAll, using the query method
		/// </summary>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		/// <param name="forAll">Selects all rows matching forAll equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxTableIdRecordIdForAllAsync(short tableId, int recordId, int forAll, CancellationToken cancellationToken = default)
		{
			return await new IdxTableIdRecordIdForAll(tableId, recordId, forAll).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using tableId, recordId, forAll, forGroupId, using the query method
		/// </summary>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		/// <param name="forAll">Selects all rows matching forAll equal to the passed value</param>
		/// <param name="forGroupId">Selects all rows matching forGroupId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxTableIdRecordIdForAllForGroupIdAsync(short tableId, int recordId, int forAll, int forGroupId, CancellationToken cancellationToken = default)
		{
			return await new IdxTableIdRecordIdForAllForGroupId(tableId, recordId, forAll, forGroupId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets an instance of class, using tableId, recordId, forAll, forGroupId, forAssocId, using the query method
		/// </summary>
		/// <param name="tableId">Selects all rows matching tableId equal to the passed value</param>
		/// <param name="recordId">Selects all rows matching recordId equal to the passed value</param>
		/// <param name="forAll">Selects all rows matching forAll equal to the passed value</param>
		/// <param name="forGroupId">Selects all rows matching forGroupId equal to the passed value</param>
		/// <param name="forAssocId">Selects all rows matching forAssocId equal to the passed value</param>
		public static async Task<VisibleForRows> GetFromIdxTableIdRecordIdForAllForGroupIdForAssocIdAsync(short tableId, int recordId, int forAll, int forGroupId, int forAssocId, CancellationToken cancellationToken = default)
		{
			return await new IdxTableIdRecordIdForAllForGroupIdForAssocId(tableId, recordId, forAll, forGroupId, forAssocId).ToVisibleForRowsAsync(cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Creates an instance and populates it using the reader
		/// </summary>
		/// <param name="reader">Reader to get data from</param>
		public static async Task<VisibleForRows> GetFromReaderAsync(SoDataReader reader, VisibleForTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			VisibleForRows retVal = CreateNew();
			// The rows are read until the reader is exhausted, so the collection keeps the
			// reader's order. An empty result gives an empty collection, never null.
			while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
			{
				// Each row is built with the given tableInfo, which has to describe the columns
				// the reader returns.
				retVal.Add(VisibleForRow.GetFromReader(reader,
									  tableInfo));
			}
			return retVal;
		}

		/// <summary>
		/// This hides the base indexer so callers get a typed row. A plain cast means an element of
		/// any other type would throw InvalidCastException.
		/// </summary>
		public new VisibleForRow this[int index] => (VisibleForRow) _innerList[index];

		/// <summary>
		/// Adds a new row at the end of the collection and return the index of it
		/// </summary>
		/// <param name="row">Instance of VisibleForRow</param>
		public new int Add(VisibleForRow row)
		{
			return base.Add(row);
		}

		public VisibleForRows AddRange(IEnumerable<VisibleForRow> rows)
		{
			// The rows are added one by one in enumeration order, and duplicates are kept. The
			// method returns this collection, so calls can be chained.
			foreach (var onerow in rows)
			{
				Add(onerow);
			}
			return this;
		}

		/// <summary>
		///  Creates a new row of type VisibleForRow and adds it the collection. Sets all default values
		/// </summary>
		public VisibleForRow AddNew()
		{
			// The row comes from CreateChild, so it already carries the index key values before it
			// joins the collection.
			VisibleForRow newRow = (VisibleForRow) CreateChild();
			base.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes the VisibleForRow from the collection
		/// </summary>
		/// <param name="row">The row to remove</param>
		public new void Remove(VisibleForRow row)
		{
			base.Remove(row);
		}


		/// <summary>
		/// Every child is built through ClassFactory instead of a constructor, so a replacement
		/// type registered for VisibleForRow is the one that gets created.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			VisibleForRow child = (VisibleForRow) ClassFactory.Create(typeof (VisibleForRow));
			// Children are created with the index's key values already filled in, so a row made by
			// AddNew on a collection loaded through IdxSaleId(7) starts with SaleId 7. Without an
			// index the row keeps only its own defaults.
			if (_idx != null)
			{
				// The sentries are detached before the index writes its key values into the new
				// row and reattached afterwards, so that setting those values does not pass
				// through the row's sentries. If this order changes, the sentries see the key
				// assignments.
				SentryCollection removedSentryTable = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(removedSentryTable);
			}
			return child;
		}

		/// <summary>
		/// This simulates an ordinary array. It is fast, but it gets invalid if something is added to the database collections.
		/// </summary>
		/// <returns>An array of regular VisibleForRow instances </returns>
		public VisibleForRow[] ToArray()
		{
			// The result is a copy taken at call time. Rows added to or removed from the
			// collection afterwards do not appear in it.
			return (VisibleForRow[]) _innerList.ToArray(typeof (VisibleForRow));
		}

		/// <summary>
		/// Returns a string representation of the collection
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder build = new System.Text.StringBuilder();
			build.AppendFormat("{0} :", Count);
			// Only the first five rows are listed, followed by "..." when there are more. For 12
			// rows the output is "12 :", then five rows, then "...".
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				build.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
			}

			if (Count > 5)
			{
				build.AppendFormat("{0}...", Environment.NewLine);
			}
			return build.ToString();
		}


		/// <summary>
		/// Base class for index restrictions on VisibleForRows
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class VisibleForRowsIdx : VisibleForRow.VisibleForRowIdxBase
		{
			/// <summary>
			/// Constructor for abstract class VisibleForRowsIdx
			/// </summary>
			protected VisibleForRowsIdx()
			{
			}
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the AppointmentId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAppointmentId : VisibleForRowsIdx
		{
			private int _appointmentId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="appointmentId">The search restriction for this index</param>
			public IdxAppointmentId(int appointmentId) => this._appointmentId = appointmentId;

			/// <summary>
			/// The AppointmentId search restriction
			/// </summary>
			public int AppointmentId
			{
				get => _appointmentId;

				set
				{
					// Each setter calls OnIndexChanged after storing the value, so anything built
					// from the old restriction is told that the key has changed. Writing the field
					// directly would skip that notice.
					_appointmentId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).AppointmentId = _appointmentId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.AppointmentId.Equal(S.Parameter(_appointmentId));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the SaleId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleId : VisibleForRowsIdx
		{
			private int _saleId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="saleId">The search restriction for this index</param>
			public IdxSaleId(int saleId) => this._saleId = saleId;

			/// <summary>
			/// The SaleId search restriction
			/// </summary>
			public int SaleId
			{
				get => _saleId;

				set
				{
					_saleId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).SaleId = _saleId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.SaleId.Equal(S.Parameter(_saleId));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the SaleHistId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleHistId : VisibleForRowsIdx
		{
			private int _saleHistId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="saleHistId">The search restriction for this index</param>
			public IdxSaleHistId(int saleHistId) => this._saleHistId = saleHistId;

			/// <summary>
			/// The SaleHistId search restriction
			/// </summary>
			public int SaleHistId
			{
				get => _saleHistId;

				set
				{
					_saleHistId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).SaleHistId = _saleHistId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.SaleHistId.Equal(S.Parameter(_saleHistId));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the SelectionId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSelectionId : VisibleForRowsIdx
		{
			private int _selectionId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="selectionId">The search restriction for this index</param>
			public IdxSelectionId(int selectionId) => this._selectionId = selectionId;

			/// <summary>
			/// The SelectionId search restriction
			/// </summary>
			public int SelectionId
			{
				get => _selectionId;

				set
				{
					_selectionId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).SelectionId = _selectionId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.SelectionId.Equal(S.Parameter(_selectionId));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the RecordId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordId : VisibleForRowsIdx
		{
			private int _recordId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="recordId">The search restriction for this index</param>
			public IdxRecordId(int recordId) => this._recordId = recordId;

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).RecordId = _recordId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.RecordId.Equal(S.Parameter(_recordId));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the RecordIdTableId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecordIdTableId : VisibleForRowsIdx
		{
			private int _recordId;
			private short _tableId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="recordId">The search restriction for this index</param>
			/// <param name="tableId">The search restriction for this index</param>
			public IdxRecordIdTableId(int recordId, short tableId)
			{
				this._recordId = recordId; this._tableId = tableId;
			}

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = ((VisibleForRow) baseRow);
				// The values written here must match the columns in InnerRestriction, so that a
				// new row satisfies the same search that loaded its collection.
				row.RecordId = _recordId;
				row.TableId = _tableId;
			}

			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.RecordId.Equal(S.Parameter(_recordId)).And(TableInfo.TableId.Equal(S.Parameter(_tableId, true)));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the TableId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTableId : VisibleForRowsIdx
		{
			private short _tableId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="tableId">The search restriction for this index</param>
			public IdxTableId(short tableId) => this._tableId = tableId;

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow) => ((VisibleForRow) baseRow).TableId = _tableId;
			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TableId.Equal(S.Parameter(_tableId, true));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the TableIdRecordId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTableIdRecordId : VisibleForRowsIdx
		{
			private short _tableId;
			private int _recordId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="tableId">The search restriction for this index</param>
			/// <param name="recordId">The search restriction for this index</param>
			public IdxTableIdRecordId(short tableId, int recordId)
			{
				this._tableId = tableId; this._recordId = recordId;
			}

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = ((VisibleForRow) baseRow);
				row.TableId = _tableId;
				row.RecordId = _recordId;
			}

			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TableId.Equal(S.Parameter(_tableId, true)).And(TableInfo.RecordId.Equal(S.Parameter(_recordId)));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the TableIdRecordIdForAll index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTableIdRecordIdForAll : VisibleForRowsIdx
		{
			private short _tableId;
			private int _recordId;
			private int _forAll;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="tableId">The search restriction for this index</param>
			/// <param name="recordId">The search restriction for this index</param>
			/// <param name="forAll">The search restriction for this index</param>
			public IdxTableIdRecordIdForAll(short tableId, int recordId, int forAll)
			{
				this._tableId = tableId; this._recordId = recordId; this._forAll = forAll;
			}

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForAll search restriction
			/// </summary>
			public int ForAll
			{
				get => _forAll;

				set
				{
					_forAll = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = ((VisibleForRow) baseRow);
				row.TableId = _tableId;
				row.RecordId = _recordId;
				row.ForAll = _forAll;
			}

			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TableId.Equal(S.Parameter(_tableId, true)).And(TableInfo.RecordId.Equal(S.Parameter(_recordId))).And(TableInfo.ForAll.Equal(S.Parameter(_forAll)));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the TableIdRecordIdForAllForGroupId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTableIdRecordIdForAllForGroupId : VisibleForRowsIdx
		{
			private short _tableId;
			private int _recordId;
			private int _forAll;
			private int _forGroupId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="tableId">The search restriction for this index</param>
			/// <param name="recordId">The search restriction for this index</param>
			/// <param name="forAll">The search restriction for this index</param>
			/// <param name="forGroupId">The search restriction for this index</param>
			public IdxTableIdRecordIdForAllForGroupId(short tableId, int recordId, int forAll, int forGroupId)
			{
				this._tableId = tableId; this._recordId = recordId; this._forAll = forAll; this._forGroupId = forGroupId;
			}

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForAll search restriction
			/// </summary>
			public int ForAll
			{
				get => _forAll;

				set
				{
					_forAll = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForGroupId search restriction
			/// </summary>
			public int ForGroupId
			{
				get => _forGroupId;

				set
				{
					_forGroupId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = ((VisibleForRow) baseRow);
				row.TableId = _tableId;
				row.RecordId = _recordId;
				row.ForAll = _forAll;
				row.ForGroupId = _forGroupId;
			}

			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TableId.Equal(S.Parameter(_tableId, true)).And(TableInfo.RecordId.Equal(S.Parameter(_recordId))).And(TableInfo.ForAll.Equal(S.Parameter(_forAll))).And(TableInfo.ForGroupId.Equal(S.Parameter(_forGroupId)));
		}

		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the TableIdRecordIdForAllForGroupIdForAssocId index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTableIdRecordIdForAllForGroupIdForAssocId : VisibleForRowsIdx
		{
			private short _tableId;
			private int _recordId;
			private int _forAll;
			private int _forGroupId;
			private int _forAssocId;

			/// <summary>
			/// Constructor that specifies all default restrictions
			/// </summary>
			/// <param name="tableId">The search restriction for this index</param>
			/// <param name="recordId">The search restriction for this index</param>
			/// <param name="forAll">The search restriction for this index</param>
			/// <param name="forGroupId">The search restriction for this index</param>
			/// <param name="forAssocId">The search restriction for this index</param>
			public IdxTableIdRecordIdForAllForGroupIdForAssocId(short tableId, int recordId, int forAll, int forGroupId, int forAssocId)
			{
				this._tableId = tableId; this._recordId = recordId; this._forAll = forAll; this._forGroupId = forGroupId; this._forAssocId = forAssocId;
			}

			/// <summary>
			/// The TableId search restriction
			/// </summary>
			public short TableId
			{
				get => _tableId;

				set
				{
					_tableId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The RecordId search restriction
			/// </summary>
			public int RecordId
			{
				get => _recordId;

				set
				{
					_recordId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForAll search restriction
			/// </summary>
			public int ForAll
			{
				get => _forAll;

				set
				{
					_forAll = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForGroupId search restriction
			/// </summary>
			public int ForGroupId
			{
				get => _forGroupId;

				set
				{
					_forGroupId = value; OnIndexChanged();
				}
			}

			/// <summary>
			/// The ForAssocId search restriction
			/// </summary>
			public int ForAssocId
			{
				get => _forAssocId;

				set
				{
					_forAssocId = value; OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = ((VisibleForRow) baseRow);
				row.TableId = _tableId;
				row.RecordId = _recordId;
				row.ForAll = _forAll;
				row.ForGroupId = _forGroupId;
				row.ForAssocId = _forAssocId;
			}

			/// <summary>
			/// Holds the search restriction for the Index (does not include ORDER BY)
			/// </summary>
			protected override Restriction InnerRestriction => TableInfo.TableId.Equal(S.Parameter(_tableId, true)).And(TableInfo.RecordId.Equal(S.Parameter(_recordId))).And(TableInfo.ForAll.Equal(S.Parameter(_forAll))).And(TableInfo.ForGroupId.Equal(S.Parameter(_forGroupId))).And(TableInfo.ForAssocId.Equal(S.Parameter(_forAssocId)));
		}



		/// <summary>
		/// Holds information about a specific index with sort and search restrictions. This is the CustomSearch index
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : VisibleForRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;


			/// <summary>
			/// Constructor that does not specify search and sort restrictions.
			/// Do not call this constructor without setting the search and sort restrictions.
			/// </summary>
			public CustomSearch()
			{
				// Only the sort order gets a starting value. The restriction stays null until
				// Restriction, RestrictionAnd or RestrictionOr sets it, and InnerRestriction hands
				// that null on unchanged.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// The body is left empty because a free-form restriction gives no key values that
			/// could be copied into a new row. Rows added under a CustomSearch keep their defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The Restriction holding the search restriction
			/// </summary>
			protected override Restriction InnerRestriction => _restriction;

			/// <summary>
			/// The OrderBy holding the sort restriction
			/// </summary>
			protected override OrderBy InnerOrderBy => _orderBy;

			/// <summary>
			/// The current search restriction. Must be set to something
			/// </summary>
			public Restriction Restriction
			{
				set => this._restriction = value;
				get => _restriction;
			}

			/// <summary>
			/// The current sort restriction.
			/// </summary>
			public OrderBy OrderBy => _orderBy;

			/// <summary>
			/// And the current search restriction with the specified restriction, and update the Restriction propery with the result
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// When nothing has been set yet, the first call adopts the right-hand side
				// unchanged, so a chain of calls can start from an empty search without a
				// placeholder term.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Or the current search restriction with the specified restriction, and update the Restriction property with the result
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// This takes the same first-call rule as RestrictionAnd. Each call wraps
				// everything set so far, so And(a), Or(b), And(c) builds ((a AND b... in call
				// order, ((a OR b) AND c), with no operator precedence applied.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
