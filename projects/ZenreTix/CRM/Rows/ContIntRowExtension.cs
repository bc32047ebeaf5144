/*
 * Converts ContInt table data between reader records, row objects and plain record data, and
 * builds insert statements for it; it also supplies a typed collection of ContIntGroupLinkRow
 * objects with index classes. Reads flow from a select through FromRecord into record data.
 * Inserts take an id from Sequence whenever ContIntId is 0 and write it back into the record. In
 * the collection, each index class both filters the query behind the GetFrom methods and, through
 * UpdateRow, stamps its key onto rows that AddNew creates.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Threading.Tasks;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class ContIntRecordDataExtensions
    {
        /// <summary>
        /// Reinitiate the table with data
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<ContIntRecordData> FromSelectAsync(this TargetedSelect<ContIntTableInfo> select, CancellationToken cancellationToken = default)
        {
			// All columns of the table are selected, and each record is mapped through FromRecord
			// lazily as the caller enumerates the async sequence.
			return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => FromRecord(record));
		}

        /// <summary>
        /// Reinitiate a record
        /// </summary>
        public static ContIntRecordData FromRecord(this TargetedDataRecord<ContIntTableInfo> record)
        {
            var ti = record.Table;

            // Each cast unboxes to one exact CLR type, so a reader value of any other type for
            // that column makes the cast throw InvalidCastException.
            return new ContIntRecordData
            {
				ContIntId = (int)record.Reader[ ti.ContIntId ],
				Name = (string)record.Reader[ ti.Name ],
				Rank = (short)record.Reader[ ti.Rank ],
				Tooltip = (string)record.Reader[ ti.Tooltip ],
				Deleted = (short)record.Reader[ ti.Deleted ],
				Registered = (System.DateTime)record.Reader[ ti.Registered ],
				RegisteredAssociateId = (int)record.Reader[ ti.RegisteredAssociateId ],
				Updated = (System.DateTime)record.Reader[ ti.Updated ],
				UpdatedAssociateId = (int)record.Reader[ ti.UpdatedAssociateId ],
				UpdatedCount = (short)record.Reader[ ti.UpdatedCount ]
			};
        }

        /// <summary>
        /// Add the row to the database
        /// </summary>
        public static async Task<Insert> ToInsertAsync(this ContIntRecordData record, CancellationToken cancellationToken = default)
        {
            ContIntTableInfo ti = TablesInfo.GetContIntTableInfo();
            Insert ins = S.NewInsert();

            // A ContIntId of 0 means unassigned: a nonzero id such as 42 is kept, while 0 is
            // replaced by the next sequence value. The record is changed in place, so the caller
            // sees the assigned id afterwards.
            record.ContIntId = (record.ContIntId != 0)
                               ? record.ContIntId
                               : await Sequence.GetNextAsync(ti, cancellationToken);

            ins.FieldValuePairs.Add( ti.ContIntId, S.Parameter( record.ContIntId ) );
			ins.FieldValuePairs.Add( ti.Name, S.Parameter( record.Name ) );
			// Rank, Deleted and UpdatedCount, the short-typed columns, are passed with the extra
			// true argument, and ToInsertsAsync passes them the same way.
			ins.FieldValuePairs.Add( ti.Rank, S.Parameter( record.Rank, true ) );
			ins.FieldValuePairs.Add( ti.Tooltip, S.Parameter( record.Tooltip ) );
			ins.FieldValuePairs.Add( ti.Deleted, S.Parameter( record.Deleted, true ) );
			ins.FieldValuePairs.Add( ti.Registered, S.Parameter( record.Registered ) );
			ins.FieldValuePairs.Add( ti.RegisteredAssociateId, S.Parameter( record.RegisteredAssociateId ) );
			ins.FieldValuePairs.Add( ti.Updated, S.Parameter( record.Updated ) );
			ins.FieldValuePairs.Add( ti.UpdatedAssociateId, S.Parameter( record.UpdatedAssociateId ) );
			ins.FieldValuePairs.Add( ti.UpdatedCount, S.Parameter( record.UpdatedCount, true ) );
            
			// The statement is only built here, not executed; the sole awaited work is the
			// sequence call.
			return ins;
		}

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ContIntRecordData> records,
                                                           [EnumeratorCancellation] CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetContIntTableInfo();
            // All zero-id records are counted first so that one sequence request can reserve a
            // whole block of ids. Because of this, records is enumerated twice and must give the
            // same items both times.
            var nonIdentities = records.Count(r => r.ContIntId == 0);
            // When no record needs an id, the sequence is not called and id stays 0 unused.
            int id = nonIdentities > 0 ? await Sequence.GetNextAsync(ti, nonIdentities, cancellationToken) : 0;

            foreach (var record in records)
            {
                // The code treats the returned value as the first of a consecutive block. For
                // example, with ids [0, 7, 0] the count is 2; if the sequence returns 100, the
                // records get 100, keep 7, and get 101.
                record.ContIntId = (record.ContIntId != 0)
                                    ? record.ContIntId
                                    : id++;

                Insert ins = S.NewInsert();

                ins.FieldValuePairs.Add(ti.ContIntId, S.Parameter(record.ContIntId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank, true));
                ins.FieldValuePairs.Add(ti.Tooltip, S.Parameter(record.Tooltip));
                ins.FieldValuePairs.Add(ti.Deleted, S.Parameter(record.Deleted, true));
                ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
                ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
                ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
                ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
                ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));

                // Ids are assigned and inserts built one at a time as the consumer iterates, so
                // records beyond the point where iteration stops keep their original ids.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies all ten column values from the row into a new record data object, with no id
        /// assignment or sequence call.
        /// </summary>
        public static ContIntRecordData ToRecordData(this ContIntRow row) => new ContIntRecordData
        {
            ContIntId = row.ContIntId,
            Name = row.Name,
            Rank = row.Rank,
            Tooltip = row.Tooltip,
            Deleted = row.Deleted,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount
        };
    }

	/// <summary>
	/// Typed wrapper over the untyped _innerList of TableRowsBase. The index passed at construction
	/// decides how CreateChild initialises new rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ContIntGroupLinkRows : TableRowsBase
	{
		internal ContIntGroupLinkRows(ContIntGroupLinkRow.ContIntGroupLinkRowIdxBase idx) : base(idx) { }

		public void ForEach(System.Action<ContIntGroupLinkRow> whatToDo)
		{
			foreach (ContIntGroupLinkRow row in _innerList)
				whatToDo(row);
		}

		public ContIntGroupLinkRow Find(System.Predicate<ContIntGroupLinkRow> condition)
		{
			// Returns the first matching row in list order, or null when no row matches or the
			// list is empty.
			foreach (ContIntGroupLinkRow row in _innerList)
				if (condition(row))
					return row;
			return null;
		}

		public ContIntGroupLinkRows FindAll(System.Predicate<ContIntGroupLinkRow> condition)
		{
			// The result comes from CreateNew, so it is a separate collection and carries no index
			// of its own.
			ContIntGroupLinkRows retval = ContIntGroupLinkRows.CreateNew();
			foreach (ContIntGroupLinkRow row in _innerList)
				if (condition(row))
					retval.Add(row);
			return retval;
		}

		public static ContIntGroupLinkRows CreateNew()
		{
			// Instances come from the class factory by type rather than from the internal
			// constructor.
			return (ContIntGroupLinkRows) ZenreTix.Factory.ClassFactory.Create(typeof(ContIntGroupLinkRows));
		}

		public static async System.Threading.Tasks.Task<ContIntGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToContIntGroupLinkRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<ContIntGroupLinkRows> GetFromIdxContIntIdAsync(int contIntId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// Builds a key index for the given id and lets its extension method run the query and
			// fill the collection.
			return await new IdxContIntId(contIntId).ToContIntGroupLinkRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<ContIntGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await new IdxGroupId(groupId).ToContIntGroupLinkRowsAsync(cancellationToken);
		}

		public static async System.Threading.Tasks.Task<ContIntGroupLinkRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ContIntGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			ContIntGroupLinkRows result = CreateNew();

			// Reads until ReadAsync reports no more rows, building each row from the reader's
			// current position. The reader is not closed or disposed here.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ContIntGroupLinkRow.GetFromReader(reader, tableInfo));

			return result;
		}

		public ContIntGroupLinkRow this[int index]
		{
			get
			{
				// Read-only typed access; the underlying list enforces the index range.
				return (ContIntGroupLinkRow) _innerList[index];
			}
		}

		public int Add(ContIntGroupLinkRow row)
		{
			return base.Add(row);
		}

		public ContIntGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<ContIntGroupLinkRow> rows)
		{
			// Each row goes through base.Add, and the method returns this so calls can be chained.
			foreach (ContIntGroupLinkRow row in rows)
				base.Add(row);
			return this;
		}

		public ContIntGroupLinkRow AddNew()
		{
			// Going through CreateChild rather than the factory directly lets the collection's
			// index fill in key fields on the new row.
			ContIntGroupLinkRow newRow = (ContIntGroupLinkRow) CreateChild();
			Add(newRow);
			return newRow;
		}

		public void Remove(ContIntGroupLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			ContIntGroupLinkRow child = (ContIntGroupLinkRow) ZenreTix.Factory.ClassFactory.Create(typeof(ContIntGroupLinkRow));

			// Without an index, the child is returned exactly as the factory made it. With an
			// index, the child's sentries are detached while UpdateRow sets its key fields and are
			// added back afterwards, so UpdateRow runs on a child with no sentries attached.
			if (_idx != null)
			{
				ZenreTix.CRM.Security.SentryCollection removedSentries = RemoveSentriesFrom(child);

				_idx.UpdateRow(child);

				child.Sentries.Add(removedSentries);
			}

			return child;
		}

		public ContIntGroupLinkRow[] ToArray()
		{
			return (ContIntGroupLinkRow[]) _innerList.ToArray(typeof(ContIntGroupLinkRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// The output is the count followed by up to five rows, each on its own line. For
			// example, 7 rows give "7 :", five row lines and a final "..." line.
			sb.AppendFormat("{0} :", Count);

			for (int i = 0; i < System.Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);

			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class ContIntGroupLinkRowsIdx : ContIntGroupLinkRow.ContIntGroupLinkRowIdxBase
		{
			protected ContIntGroupLinkRowsIdx() : base() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxContIntId : ContIntGroupLinkRowsIdx
		{
			private int _contIntId;

			public IdxContIntId(int contIntId)
			{
				_contIntId = contIntId;
			}

			public int ContIntId
			{
				get
				{
					return _contIntId;
				}
				set
				{
					_contIntId = value;
					// Only the setter raises OnIndexChanged; assigning the value through the
					// constructor does not.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Stamps this index's ContIntId onto rows created through AddNew, so new rows match
			/// the index's query.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ContIntGroupLinkRow) baseRow).ContIntId = _contIntId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// Restricts the query to rows whose ContIntId equals the stored value, which
					// is passed as a parameter.
					return TableInfo.ContIntId.Equal(ZenreTix.Data.S.Parameter(_contIntId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupId : ContIntGroupLinkRowsIdx
		{
			private int _groupId;

			public IdxGroupId(int groupId)
			{
				_groupId = groupId;
			}

			public int GroupId
			{
				get
				{
					return _groupId;
				}
				set
				{
					_groupId = value;
					// Like IdxContIntId, the setter notifies the base class and the constructor
					// does not.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Gives new rows this index's GroupId, mirroring the WHERE condition below.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((ContIntGroupLinkRow) baseRow).GroupId = _groupId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.GroupId.Equal(ZenreTix.Data.S.Parameter(_groupId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ContIntGroupLinkRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			public CustomSearch()
			{
				// OrderBy is created up front so callers can add sort terms to it without a null
				// check.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no key values to set, so rows created through AddNew are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{

			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// This replaces any restriction built so far and, unlike the key index
					// setters, raises no OnIndexChanged.
					_restriction = value;
				}
			}
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			/// <summary>
			/// The first call adopts rightHandSide as the whole restriction. Later calls wrap
			/// everything built so far, so And(a), And(b), Or(c) yields (a AND b) OR c.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
