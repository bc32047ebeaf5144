/*
 * Holds a list of RelationsRow objects and loads that list from the database through the nested
 * index classes. Each Idx class stores key values and uses them in two ways. InnerRestriction
 * turns them into an equality restriction on the matching columns, and UpdateRow writes the same
 * values onto a row. The static GetFrom...Async methods build one of these index objects and await
 * its ToRelationsRowsAsync. CreateChild ties the two directions together: a row made with AddNew
 * while the collection has an index already carries that index's key values. CustomSearch instead
 * lets callers compose the restriction and ordering themselves, and it writes nothing onto new
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The coverage attribute covers this collection class and, through their own attributes, each
    /// nested index class; it does not change runtime behaviour.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelationsRows : TableRowsBase
    {
        #region Constructor
        /// <summary>
        /// Only code in the same assembly can call this constructor. The index it receives is
        /// handed to the base class, and CreateChild later checks the collection's _idx when it
        /// makes new rows.
        /// </summary>
        internal RelationsRows(RelationsRow.RelationsRowIdxBase idx)
            : base(idx)
        {
        }
        #endregion

        /// <summary>
        /// Calls the delegate once per row, in the inner list's order. A null delegate throws
        /// NullReferenceException at the first row, but on an empty collection it is never invoked
        /// and nothing is thrown.
        /// </summary>
        public void ForEach(Action<RelationsRow> whatToDo)
        {
            foreach (RelationsRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Linear scan that stops at the first row for which the predicate returns true and returns
        /// that row. If no row matches, or the collection is empty, the result is null rather than
        /// an exception.
        /// </summary>
        public RelationsRow Find(Predicate<RelationsRow> condition)
        {
            foreach (RelationsRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }

            return null;
        }

        /// <summary>
        /// Unlike Find, this never returns null: with no matches the caller gets an empty
        /// collection. The result is a new collection made through CreateNew, and matches are put
        /// into it in list order.
        /// </summary>
        public RelationsRows FindAll(Predicate<RelationsRow> condition)
        {
            RelationsRows found = CreateNew();
            foreach (RelationsRow row in _innerList)
            {
                if (condition(row))
                {
                    // Uses the typed Add, so the same row objects found here are handed to the new
                    // collection rather than rebuilt.
                    found.Add(row);
                }
            }

            return found;
        }

        /// <summary>
        /// Goes through Factory.ClassFactory instead of the internal constructor, so no index
        /// argument is supplied here. The cast assumes the factory returns a RelationsRows for this
        /// type; anything else throws InvalidCastException.
        /// </summary>
        public static RelationsRows CreateNew()
        {
            return (RelationsRows)Factory.ClassFactory.Create(typeof(RelationsRows));
        }

        #region GetFrom...Async
        /// <summary>
        /// Get instances using the specified query.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // All the work is done by the query object: the restriction and order the caller set
            // on it decide which rows come back. The token is passed straight through.
            return await query.ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_RELDEF_ID index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxReldefIdAsync(int reldefId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Builds a one-column index object and runs it. The rows returned are those whose
            // ReldefId equals the argument, following IdxReldefId.InnerRestriction.
            return await new IdxReldefId(reldefId).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_SOURCE_TABLE index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxSourceTableAsync(short sourceTable, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Same pattern for a short key. The value reaches S.Parameter with a second true
            // argument, as every short column in this file does.
            return await new IdxSourceTable(sourceTable).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_SOURCE_RECORD index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxSourceRecordAsync(int sourceRecord, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Filters on SourceRecord alone, so rows from any source table with that record number
            // are returned together.
            return await new IdxSourceRecord(sourceRecord).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_DESTINATION_TABLE index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxDestinationTableAsync(short destinationTable, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Same single-key pattern as GetFromIdxSourceTableAsync, applied to the
            // DestinationTable column.
            return await new IdxDestinationTable(destinationTable).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_DESTINATION_RECORD index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxDestinationRecordAsync(int destinationRecord, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Filters on DestinationRecord alone; pair it with the table by using the composite
            // method further down when the table matters.
            return await new IdxDestinationRecord(destinationRecord).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_REVERSED index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxReversedAsync(short reversed, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Returns every row whose Reversed column equals the given short value.
            return await new IdxReversed(reversed).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_SOURCE_TABLE_SOURCE_RECORD index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxSourceTableSourceRecordAsync(short sourceTable, int sourceRecord, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Composite lookup. For example, arguments 3 and 42 give the restriction SourceTable =
            // 3 AND SourceRecord = 42.
            return await new IdxSourceTableSourceRecord(sourceTable, sourceRecord).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_SOURCE_TABLE_SOURCE_RECORD_REVERSED index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxSourceTableSourceRecordReversedAsync(short sourceTable, int sourceRecord, short reversed, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Adds Reversed as a third ANDed condition to the source pair, so only rows matching
            // all three values come back.
            return await new IdxSourceTableSourceRecordReversed(sourceTable, sourceRecord, reversed).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_DESTINATION_TABLE_DESTINATION_RECORD index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxDestinationTableDestinationRecordAsync(short destinationTable, int destinationRecord, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Destination counterpart of the source-pair lookup, ANDing DestinationTable and
            // DestinationRecord.
            return await new IdxDestinationTableDestinationRecord(destinationTable, destinationRecord).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using the IDX_DESTINATION_TABLE_DESTINATION_RECORD_REVERSED index.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromIdxDestinationTableDestinationRecordReversedAsync(short destinationTable, int destinationRecord, short reversed, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Three ANDed conditions: DestinationTable, DestinationRecord and Reversed must all
            // match.
            return await new IdxDestinationTableDestinationRecordReversed(destinationTable, destinationRecord, reversed).ToRelationsRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Get instances using a data reader.
        /// </summary>
        public static async System.Threading.Tasks.Task<RelationsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, RelationsTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Starts from an empty collection, so a reader with no rows left yields an empty
            // result rather than null.
            RelationsRows rows = RelationsRows.CreateNew();
            // Reads from wherever the reader currently stands until ReadAsync reports false. The
            // reader is neither closed nor disposed here, so the caller still owns it.
            // Cancellation is observed only through ReadAsync, between rows.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Each record is turned into a row synchronously, with the given table info passed
                // along to RelationsRow.GetFromReader.
                rows.Add(RelationsRow.GetFromReader(reader, tableInfo));
            }

            return rows;
        }
        #endregion

        #region Row Access
        /// <summary>
        /// Read-only typed access: there is no setter, so a row is replaced only by Remove and Add.
        /// The cast assumes every item is a RelationsRow, which holds for rows that enter through
        /// Add, AddRange and AddNew.
        /// </summary>
        public RelationsRow this[int index]
        {
            get
            {
                return (RelationsRow)_innerList[index];
            }
        }

        /// <summary>
        /// The cast picks the base overload. Without it, overload resolution would choose this
        /// method again and recurse without end. The return value is whatever the base Add gives
        /// back.
        /// </summary>
        public int Add(RelationsRow row)
        {
            return Add((TableRowBase)row);
        }

        /// <summary>
        /// Returns this so calls can be chained, as in rows.AddRange(a).AddRange(b). A null
        /// sequence throws NullReferenceException from the foreach before anything is added.
        /// </summary>
        public RelationsRows AddRange(IEnumerable<RelationsRow> rows)
        {
            foreach (RelationsRow row in rows)
            {
                Add((TableRowBase)row);
            }

            return this;
        }

        /// <summary>
        /// The new row comes from CreateChild, so when the collection has an index the row already
        /// carries that index's key values before it is added.
        /// </summary>
        public RelationsRow AddNew()
        {
            RelationsRow newRow = (RelationsRow)CreateChild();
            Add((TableRowBase)newRow);
            return newRow;
        }

        /// <summary>
        /// Same cast as in Add: without it the call would resolve to this overload again.
        /// </summary>
        public void Remove(RelationsRow row)
        {
            Remove((TableRowBase)row);
        }

        /// <summary>
        /// Overrides the base hook that makes new child rows. Under an index such as
        /// IdxSourceTableSourceRecord(3, 42), a new row leaves here with SourceTable 3 and
        /// SourceRecord 42 already set.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            RelationsRow newRow = (RelationsRow)Factory.ClassFactory.Create(typeof(RelationsRow));
            // With no index, the row is returned exactly as the factory made it.
            if (_idx != null)
            {
                // Takes the row's sentries off before the index writes its values. The two
                // following steps apply the key values and then put the same sentry collection
                // back, so the assignments happen while the row holds none of them.
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                // For a CustomSearch index this step changes nothing, because its UpdateRow is
                // empty.
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }

            return newRow;
        }

        /// <summary>
        /// Copies the current rows into a new array. The typeof argument sets the element type to
        /// RelationsRow, which the cast to RelationsRow[] relies on.
        /// </summary>
        public RelationsRow[] ToArray()
        {
            return (RelationsRow[])_innerList.ToArray(typeof(RelationsRow));
        }

        /// <summary>
        /// Gives a short summary: the count, then at most the first five rows. With 7 rows the text
        /// is "7 :", then five lines each holding a row's ToString, then a line "...". With 0 rows
        /// it is just "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            // Math.Min keeps the loop inside the list when there are fewer than five rows.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }

            // The trailing ellipsis only marks that rows were left out; it does not say how many.
            if (Count > 5)
            {
                result.AppendFormat("{0}...", Environment.NewLine);
            }

            return result.ToString();
        }
        #endregion

        /// <summary>
        /// Common base for all the index classes below. Its protected constructor means it is only
        /// ever created through one of those subclasses.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RelationsRowsIdx : RelationsRow.RelationsRowIdxBase
        {
            protected RelationsRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index on the single ReldefId column. The stored value both filters the query and is
        /// copied onto rows created under it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxReldefId : RelationsRowsIdx
        {
            #region Fields

            /// <summary>
            /// Read at the moment of each UpdateRow or InnerRestriction call, so a later change
            /// through the property affects every query and new row made after it.
            /// </summary>
            private int _reldefId;

            #endregion

            #region Constructor

            public IdxReldefId(int reldefId)
            {
                _reldefId = reldefId;
            }

            #endregion
            #region Public Members

            public int ReldefId
            {
                get { return _reldefId; }
                // Stores the new value before calling OnIndexChanged, so anything reacting to the
                // notification already sees the updated key.
                set
                {
                    _reldefId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Overwrites whatever ReldefId the row had with the index's key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).ReldefId = _reldefId;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            /// <summary>
            /// Built fresh on each read from the current field, comparing the ReldefId column with
            /// the key passed through S.Parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReldefId.Equal(S.Parameter(_reldefId));
                }
            }

            #endregion

        }

        /// <summary>
        /// Index on the short SourceTable column. It works like IdxReldefId apart from the
        /// parameter form used in its restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceTable : RelationsRowsIdx
        {
            #region Fields

            private short _sourceTable;

            #endregion

            #region Constructor

            public IdxSourceTable(short sourceTable)
            {
                _sourceTable = sourceTable;
            }

            #endregion
            #region Public Members

            public short SourceTable
            {
                get { return _sourceTable; }
                set
                {
                    _sourceTable = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).SourceTable = _sourceTable;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Short keys get a second true argument in S.Parameter, while int keys such as
                    // ReldefId are passed without it.
                    return TableInfo.SourceTable.Equal(S.Parameter(_sourceTable, true));
                }
            }

            #endregion

        }

        /// <summary>
        /// Index on the int SourceRecord column; its parameter is built without the extra argument
        /// used for short columns.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceRecord : RelationsRowsIdx
        {
            #region Fields

            private int _sourceRecord;

            #endregion

            #region Constructor

            public IdxSourceRecord(int sourceRecord)
            {
                _sourceRecord = sourceRecord;
            }

            #endregion
            #region Public Members

            public int SourceRecord
            {
                get { return _sourceRecord; }
                set
                {
                    _sourceRecord = value;
                    // Like every setter in these index classes, it notifies only after the field
                    // has been changed.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).SourceRecord = _sourceRecord;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.SourceRecord.Equal(S.Parameter(_sourceRecord));
                }
            }

            #endregion

        }

        /// <summary>
        /// Index on the short DestinationTable column, mirroring IdxSourceTable.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDestinationTable : RelationsRowsIdx
        {
            #region Fields

            private short _destinationTable;

            #endregion

            #region Constructor

            public IdxDestinationTable(short destinationTable)
            {
                _destinationTable = destinationTable;
            }

            #endregion
            #region Public Members

            public short DestinationTable
            {
                get { return _destinationTable; }
                set
                {
                    _destinationTable = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).DestinationTable = _destinationTable;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DestinationTable.Equal(S.Parameter(_destinationTable, true));
                }
            }

            #endregion

        }

        /// <summary>
        /// Index on the int DestinationRecord column, mirroring IdxSourceRecord.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDestinationRecord : RelationsRowsIdx
        {
            #region Fields

            private int _destinationRecord;

            #endregion

            #region Constructor

            public IdxDestinationRecord(int destinationRecord)
            {
                _destinationRecord = destinationRecord;
            }

            #endregion
            #region Public Members

            public int DestinationRecord
            {
                get { return _destinationRecord; }
                set
                {
                    _destinationRecord = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).DestinationRecord = _destinationRecord;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.DestinationRecord.Equal(S.Parameter(_destinationRecord));
                }
            }

            #endregion

        }

        /// <summary>
        /// Index on the short Reversed column. Its value is copied verbatim onto new rows and
        /// compared for equality in queries.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxReversed : RelationsRowsIdx
        {
            #region Fields

            private short _reversed;

            #endregion

            #region Constructor

            public IdxReversed(short reversed)
            {
                _reversed = reversed;
            }

            #endregion
            #region Public Members

            public short Reversed
            {
                get { return _reversed; }
                set
                {
                    _reversed = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationsRow)baseRow).Reversed = _reversed;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Reversed.Equal(S.Parameter(_reversed, true));
                }
            }

            #endregion

        }

        /// <summary>
        /// Two-column index. UpdateRow and InnerRestriction both use both fields, so new rows and
        /// query results agree on the same table and record pair.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceTableSourceRecord : RelationsRowsIdx
        {
            #region Fields

            private short _sourceTable;
            private int _sourceRecord;

            #endregion

            #region Constructor

            public IdxSourceTableSourceRecord(short sourceTable, int sourceRecord)
            {
                _sourceTable = sourceTable;
                _sourceRecord = sourceRecord;
            }

            #endregion
            #region Public Members

            public short SourceTable
            {
                get { return _sourceTable; }
                set
                {
                    _sourceTable = value;
                    OnIndexChanged();
                }
            }
            public int SourceRecord
            {
                get { return _sourceRecord; }
                set
                {
                    _sourceRecord = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets both columns; a row created under this index matches this index's restriction
            /// on return.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RelationsRow row = (RelationsRow)baseRow;
                row.SourceTable = _sourceTable;
                row.SourceRecord = _sourceRecord;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Conditions are ANDed, so SourceTable 3 with SourceRecord 42 matches only
                    // rows having both values. A row with SourceTable 3 and SourceRecord 41 is
                    // excluded.
                    return TableInfo.SourceTable.Equal(S.Parameter(_sourceTable, true)).And(TableInfo.SourceRecord.Equal(S.Parameter(_sourceRecord)));
                }
            }

            #endregion

        }

        /// <summary>
        /// Three-column index: the source pair plus Reversed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxSourceTableSourceRecordReversed : RelationsRowsIdx
        {
            #region Fields

            private short _sourceTable;
            private int _sourceRecord;
            private short _reversed;

            #endregion

            #region Constructor

            public IdxSourceTableSourceRecordReversed(short sourceTable, int sourceRecord, short reversed)
            {
                _sourceTable = sourceTable;
                _sourceRecord = sourceRecord;
                _reversed = reversed;
            }

            #endregion
            #region Public Members

            public short SourceTable
            {
                get { return _sourceTable; }
                set
                {
                    _sourceTable = value;
                    OnIndexChanged();
                }
            }
            public int SourceRecord
            {
                get { return _sourceRecord; }
                set
                {
                    _sourceRecord = value;
                    OnIndexChanged();
                }
            }
            public short Reversed
            {
                get { return _reversed; }
                set
                {
                    _reversed = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                RelationsRow row = (RelationsRow)baseRow;
                row.SourceTable = _sourceTable;
                row.SourceRecord = _sourceRecord;
                row.Reversed = _reversed;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Built left to right as (SourceTable = t AND SourceRecord = r) AND Reversed =
                    // v. The two short columns use the true argument and the int column does not.
                    return TableInfo.SourceTable.Equal(S.Parameter(_sourceTable, true)).And(TableInfo.SourceRecord.Equal(S.Parameter(_sourceRecord))).And(TableInfo.Reversed.Equal(S.Parameter(_reversed, true)));
                }
            }

            #endregion

        }

        /// <summary>
        /// Two-column index on the destination pair, mirroring IdxSourceTableSourceRecord.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDestinationTableDestinationRecord : RelationsRowsIdx
        {
            #region Fields

            private short _destinationTable;
            private int _destinationRecord;

            #endregion

            #region Constructor

            public IdxDestinationTableDestinationRecord(short destinationTable, int destinationRecord)
            {
                _destinationTable = destinationTable;
                _destinationRecord = destinationRecord;
            }

            #endregion
            #region Public Members

            public short DestinationTable
            {
                get { return _destinationTable; }
                set
                {
                    _destinationTable = value;
                    OnIndexChanged();
                }
            }
            public int DestinationRecord
            {
                get { return _destinationRecord; }
                set
                {
                    _destinationRecord = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Setting the two columns one after the other means a row briefly has the new table
            /// with its old record until the second assignment runs.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RelationsRow row = (RelationsRow)baseRow;
                row.DestinationTable = _destinationTable;
                row.DestinationRecord = _destinationRecord;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches only rows where both DestinationTable and DestinationRecord equal
                    // the stored keys.
                    return TableInfo.DestinationTable.Equal(S.Parameter(_destinationTable, true)).And(TableInfo.DestinationRecord.Equal(S.Parameter(_destinationRecord)));
                }
            }

            #endregion

        }

        /// <summary>
        /// Three-column index: the destination pair plus Reversed.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxDestinationTableDestinationRecordReversed : RelationsRowsIdx
        {
            #region Fields

            private short _destinationTable;
            private int _destinationRecord;
            private short _reversed;

            #endregion

            #region Constructor

            public IdxDestinationTableDestinationRecordReversed(short destinationTable, int destinationRecord, short reversed)
            {
                _destinationTable = destinationTable;
                _destinationRecord = destinationRecord;
                _reversed = reversed;
            }

            #endregion
            #region Public Members

            public short DestinationTable
            {
                get { return _destinationTable; }
                set
                {
                    _destinationTable = value;
                    OnIndexChanged();
                }
            }
            public int DestinationRecord
            {
                get { return _destinationRecord; }
                set
                {
                    _destinationRecord = value;
                    OnIndexChanged();
                }
            }
            public short Reversed
            {
                get { return _reversed; }
                set
                {
                    _reversed = value;
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                RelationsRow row = (RelationsRow)baseRow;
                row.DestinationTable = _destinationTable;
                row.DestinationRecord = _destinationRecord;
                row.Reversed = _reversed;
            }

            #endregion

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Same left-to-right AND chain as the source triple, applied to the
                    // destination columns.
                    return TableInfo.DestinationTable.Equal(S.Parameter(_destinationTable, true)).And(TableInfo.DestinationRecord.Equal(S.Parameter(_destinationRecord))).And(TableInfo.Reversed.Equal(S.Parameter(_reversed, true)));
                }
            }

            #endregion

        }

        /// <summary>
        /// Free-form query object. Callers build the restriction with the Restriction property or
        /// the RestrictionAnd and RestrictionOr helpers, and adjust ordering through OrderBy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationsRowsIdx
        {
            #region Constructor

            public CustomSearch()
            {
                // The order-by object is created once here and exposed only through a getter, so
                // callers add ordering to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #endregion
            /// <summary>
            /// Writes nothing, so rows made by AddNew under a CustomSearch keep whatever values the
            /// factory gave them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            #region Abstract RelationsRowsIdx Members

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until the caller sets or combines one. What the base class does with a
                    // null restriction is decided there, not here.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    // Unlike the fixed index classes, this search also overrides InnerOrderBy, so
                    // its ordering comes from the object built in the constructor.
                    return _orderBy;
                }
            }

            Restriction _restriction;
            /// <summary>
            /// The setter replaces everything built so far by RestrictionAnd and RestrictionOr, and
            /// it accepts null.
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

            OrderBy _orderBy;
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            #endregion

            /// <summary>
            /// The first call just takes the argument; each later call wraps the existing
            /// restriction. Calling RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives (a Or b) And c, so the order of calls decides the grouping.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Passing null while nothing is set leaves the restriction null, and the next call
                // then starts over from its own argument.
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
            /// Same null handling as RestrictionAnd, but combines with Or. For example, a followed
            /// by Or(b) yields a Or b, and a further And(c) applies c to that whole result.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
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
