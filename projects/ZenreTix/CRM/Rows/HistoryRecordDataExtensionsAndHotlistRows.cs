namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections;
    using System.Threading.Tasks;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using ZenreTix.Factory;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.ClientServer;
    using ZenreTix.Data.SQL.ClientServer.Argument;
    using ZenreTix.CRM.Data;

	[ExcludeFromCodeCoverage]
    public static partial class HistoryRecordDataExtensions
    {
        /// <remarks/>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static IAsyncEnumerable<HistoryRecordData> FromSelectAsync(this TargetedSelect<HistoryTableInfo> select, CancellationToken cancellationToken = default)
        {
            var args = select.Table.All;
            // Every column of the table is selected, so FromRecord can read any field by its
            // column info. Rows are mapped lazily as the async sequence is enumerated.
            return select.RecordsAsync(cancellationToken, args).Select((record) =>
            {
                return FromRecord(record);
            });
        }

        /// <remarks/>
        public static HistoryRecordData FromRecord(this TargetedDataRecord<HistoryTableInfo> record)
        {
            var info = record.Table;
            return new HistoryRecordData
            {
                HistoryId = (int)record.Reader[info.HistoryId],
				AssociateId = (int)record.Reader[info.AssociateId],
				TableId = (short)record.Reader[info.TableId],
				RecordId = (int)record.Reader[info.RecordId],
				ExtraId = (int)record.Reader[info.ExtraId],
				Rank = (short)record.Reader[info.Rank],
				UpdatedCount = (short)record.Reader[info.UpdatedCount],

            };
        }
		
		
        /// <remarks/>
        public static async Task<Insert> ToInsertAsync(this HistoryRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetHistoryTableInfo();
            var ins = S.NewInsert();
            // The generated id is written back onto the record, so the caller sees the key that
            // will be inserted. A non-zero HistoryId is used unchanged and consumes no sequence
            // value.
            record.HistoryId = record.HistoryId == default ? await Sequence.GetNextAsync(ti, cancellationToken) : record.HistoryId;
			ins.FieldValuePairs.Add(ti.HistoryId, S.Parameter(record.HistoryId));
			ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
			// TableId, Rank and UpdatedCount are short values and are passed with the extra true
			// flag. The int columns are passed without it. Keep that pairing when adding or
			// retyping columns.
			ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
			ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
			ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
			ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
			ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
            return ins;
        }
		
        /// <remarks/>
        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<HistoryRecordData> records, [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetHistoryTableInfo();
            // Determine the number of Historys that are missing a primary key
            var missingIdCount = records.Count((r) => r.HistoryId == default);
            // One sequence call reserves a block of missingIdCount ids, and seqN is its first
            // value. Rows that need an id take consecutive values in enumeration order. Example:
            // three rows with HistoryId 0 and a block starting at 500 get 500, 501 and 502. When
            // no row is missing an id, no sequence call is made.
            var seqN = missingIdCount > 0 ? await Sequence.GetNextAsync(ti, missingIdCount, cancellationToken) : 0;

            foreach (var record in records)
            {
                // A HistoryId equal to default (0) means "not yet assigned". A record that already
                // has a non-zero id keeps it, even when that id falls inside the reserved block.
                record.HistoryId = record.HistoryId == default ? seqN++ : record.HistoryId;
				var ins = S.NewInsert();
				ins.FieldValuePairs.Add(ti.HistoryId, S.Parameter(record.HistoryId));
				ins.FieldValuePairs.Add(ti.AssociateId, S.Parameter(record.AssociateId));
				ins.FieldValuePairs.Add(ti.TableId, S.Parameter(record.TableId, true));
				ins.FieldValuePairs.Add(ti.RecordId, S.Parameter(record.RecordId));
				ins.FieldValuePairs.Add(ti.ExtraId, S.Parameter(record.ExtraId));
				ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
				ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
                yield return ins;
            }
        }

        /// <remarks/>
        public static HistoryRecordData ToRecordData(this HistoryRow row)
        {
            return new HistoryRecordData
            {
                HistoryId = row.HistoryId,
				AssociateId = row.AssociateId,
				TableId = row.TableId,
				RecordId = row.RecordId,
				ExtraId = row.ExtraId,
				Rank = row.Rank,
				UpdatedCount = row.UpdatedCount,
            };
        }
    }

	[ExcludeFromCodeCoverage]
	public class HotlistRows: TableRowsBase
	{
		internal HotlistRows(HotlistRow.HotlistRowIdxBase idx) : base(idx) { }

        /// <summary>
        /// Iterator function to do something with every item in the collection.
        /// </summary>
		public void ForEach(Action<HotlistRow> whatToDo)
		{
			foreach( HotlistRow row in _innerList )
			{
				whatToDo(row);
			}
		}

        /// <summary>
        /// Search the collection for first item that matches a predicate.
        /// </summary>
		/// <returns>The first item that matches <paramref name="condition"/> or <see langword="null"/> if none is found.</returns>
        public HotlistRow Find(Predicate<HotlistRow> condition)
        {
            foreach( HotlistRow item in _innerList )
            {
				if(condition(item))
					return item;
            }
            return null;
        }

        /// <summary>
        /// Search the collection for all items that match a predicate.
        /// </summary>
        /// <returns>A new collection containing all items matching <paramref name="condition"/>.</returns>
        public HotlistRows FindAll(Predicate<HotlistRow> condition)
        {
            // The result shares row instances with this collection and is not tied to a search
            // index.
            HotlistRows result = CreateNew();
            foreach(HotlistRow item in _innerList)
            {
                if(condition(item))
					result.Add(item);
            }
            return result;
        }


		/// <summary>
        /// Create a new instance of the class. Should always be used instead of 
        /// constructor, since the class instance can be implemented in a subclass.
        /// </summary>
        /// <returns>The new instance.</returns>
		public static HotlistRows CreateNew()
		{
			// CreateNew goes through ClassFactory, so a registered subclass may be returned.
			// FindAll and GetFromReaderAsync depend on this to keep the subclass.
			return (HotlistRows)ClassFactory.Create(typeof(HotlistRows));
		}

		
        /// <summary>
        /// A custom search is a search based on a customized query, defined when calling the 
        /// function. This is meant for custom code projects.
        /// </summary>
        /// <returns>A new instance of HotlistRows with the search results.</returns>
		public static async Task<HotlistRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToHotlistRowsAsync(cancellationToken);
		}


        /// <summary>
        /// A search on the UserId index is basically a list of all Hotlists for a given user.
        /// </summary>
        /// <returns>A new instance of HotlistRows with the search results.</returns>
		public static async Task<HotlistRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default)
		{
			return await new IdxUserId(userId).ToHotlistRowsAsync(cancellationToken);
		}

        /// <summary>
        /// A search on the TicketId index is basically a list of all Hotlists for a given ticket.
        /// </summary>
        /// <returns>A new instance of HotlistRows with the search results.</returns>
		public static async Task<HotlistRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default)
		{
			return await new IdxTicketId(ticketId).ToHotlistRowsAsync(cancellationToken);
		}

		public static async Task<HotlistRows> GetFromReaderAsync(SoDataReader reader, HotlistTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			HotlistRows retval = CreateNew();
			// Reads until the reader is exhausted, one row per record, in reader order. The caller
			// still owns the reader and its position afterwards.
			while(await reader.ReadAsync(cancellationToken))
			{
                retval.Add(HotlistRow.GetFromReader(reader, tableInfo));
			}
			return retval;
		}


        /// <summary>
        /// Get an item by index. The index refers to the collection's own ordering,
        /// so it will be the active row's index in the search index, or sequence number 
        /// if this collection was one created from scratch. 
        /// </summary>
        public new HotlistRow this[int index]
        {
            get { return (HotlistRow)_innerList[index]; }
        }

        /// <summary>
        /// Add an existing HotlistRow to the collection.
        /// </summary>
        /// <returns>The ordering index of this row in the list.</returns>
        public int Add(HotlistRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Add a collection of existing HotlistRows to this collection.
        /// </summary>
        /// <returns>Itself.</returns>
        public HotlistRows AddRange(IEnumerable<HotlistRow> rows)
        {
            foreach(var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Add a completely new Hotlist row to the collection.
        /// </summary>
        /// <returns>A reference to the newly created row.</returns>
        public HotlistRow AddNew()
        {
            var retval = (HotlistRow)this.CreateChild();
			base.Add(retval);
			return retval;
        }

        /// <summary>
        /// Remove row from collection.
        /// </summary>
        public void Remove(HotlistRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Rows are made through ClassFactory so a registered subclass of HotlistRow is returned
        /// instead of the base type.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            HotlistRow retval = (HotlistRow)ClassFactory.Create(typeof(HotlistRow));
            // Set the current index on the new child row, but only if we actually have a search index
            if(_idx != null)
            {
                // The child's sentries are detached while the index stamps its key value onto the
                // row, then put back afterwards. This keeps the index update from passing through
                // the row's sentry checks.
                var childSentryCollection = RemoveSentriesFrom(retval);
                _idx.UpdateRow(retval);
                retval.Sentries.Add(childSentryCollection);
            }
            return retval;
        }

        /// <summary>
        /// Convert the collection to an array.
        /// </summary>
        /// <returns>Array with items of type HotlistRow</returns>
        public HotlistRow[] ToArray()
        {
            return (HotlistRow[])_innerList.ToArray(typeof(HotlistRow));
        }

		public override string ToString()
        {
            StringBuilder res = new StringBuilder();
            res.AppendFormat("{0} :", this.Count);
            // At most the first five rows are listed. Example: 12 rows give "12 :", five row
            // lines, and then "...".
            for(int i = 0; i < Math.Min(5,this.Count); i++)
            {
                res.AppendFormat("{0}{1}",Environment.NewLine,this[i].ToString());
            }
            if (this.Count > 5)
                res.AppendFormat("{0}...",Environment.NewLine);
            return res.ToString();
        }
        
		/// <summary>
		/// When a HotlistRows instance is based on a custom query (@link HotlistRows.CustomSearch), all 
		/// search parameters can be customized and are gathered in this class.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class HotlistRowsIdx : HotlistRow.HotlistRowIdxBase
		{
			protected HotlistRowsIdx() { }
		}

		/// <summary>
		/// This searches the Hotlist list for a given UserId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserId : HotlistRows.HotlistRowsIdx
		{
			int _userId;

			public IdxUserId(int userId)
			{
				_userId = userId;
			}

			public int UserId
			{
				set { 
					_userId = value;
					// Changing the key raises the index-changed notification so dependents can
					// refresh. Setting the value in the constructor does not raise it.
					OnIndexChanged();
				}
				get { return _userId; }
			}

            /// <summary>
            /// New rows created through an IdxUserId collection get this UserId, so they match the
            /// index restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((HotlistRow)baseRow).UserId = _userId;
			}

            protected override Restriction InnerRestriction
            {
				get {
					return TableInfo.UserId.Equal(S.Parameter(_userId));
				}
			}
		}

		/// <summary>
		/// This searches the Hotlist list for a given TicketId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTicketId : HotlistRows.HotlistRowsIdx
		{
			int _ticketId;

			public IdxTicketId(int ticketId)
			{
				_ticketId = ticketId;
			}

			public int TicketId
			{
				set { 
					_ticketId = value;
					OnIndexChanged();
				}
				get { return _ticketId; }
			}

            /// <summary>
            /// New rows created through an IdxTicketId collection get this TicketId, so they match
            /// the index restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
			{
				((HotlistRow)baseRow).TicketId = _ticketId;
			}

            protected override Restriction InnerRestriction
            {
				get {
					return TableInfo.TicketId.Equal(S.Parameter(_ticketId));
				}
			}
		}

		/// <summary>
		/// This search can be customized by calling setting the Restriction property of this class. To 
		/// define a sort order then use the OrderBy property. For more details on how to define a search
		/// see @link JalvoLorSelect.Restriction.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : HotlistRows.HotlistRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch()
            {
                // The OrderBy object is created once and exposed read-only, so callers add sort
                // terms to it instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // nothing to do, since we can't presume to know how restriction
                // and orderby are constructed. This is left to the programmer.
            }

            /// <summary>
            /// This is null until Restriction is set or combined, and then the search has no WHERE
            /// condition of its own.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Define a search restriction for the custom search provider. The restriction manages limitations to a search; it
            /// is usually the WHERE part of a select statement.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Order of rows in custom search.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            /// <summary>
            /// Used to add a extra condition to the current one for a custom search.
            /// </summary>
            /// <param name="rightHandSide">The new condition to be and:'ed to the existing restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is. Later calls wrap it, so A
                // then B then C gives ((A and B) and C).
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Used to add a extra condition to the current one for a custom search.
            /// </summary>
            /// <param name="rightHandSide">The new condition to be or:ed to the existing restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first condition becomes the restriction as it is. Mixing RestrictionAnd and
                // RestrictionOr groups strictly left to right, so (A and B) or C.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }

    }
}
