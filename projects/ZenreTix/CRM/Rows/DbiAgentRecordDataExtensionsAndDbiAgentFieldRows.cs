/*
 * Converts between records of the table described by DbiAgentTableInfo and DbiAgentRecordData
 * objects, and turns those objects into Insert statements. FromSelectAsync streams selected
 * records through FromRecord. ToInsertAsync and ToInsertsAsync first take ids from Sequence for
 * records whose id is zero and then build parameterised field/value pairs. DbiAgentFieldRows is a
 * typed wrapper over the base class's _innerList. Its nested index classes supply the restriction
 * and ordering used to load rows, and UpdateRow on the collection's index stamps key values onto
 * rows created through AddNew.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public static partial class DbiAgentRecordDataExtensions {
        /// <summary>
        /// The attribute asks the Zomp sync method generator to emit a synchronous counterpart of
        /// this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static IAsyncEnumerable<DbiAgentRecordData> FromSelectAsync(this TargetedSelect<DbiAgentTableInfo> select, CancellationToken cancellationToken = default) {
            // All columns of the table are selected so that FromRecord can read every field, and
            // each record is mapped as it is read rather than after the whole result is fetched.
            return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
        }

        /// <summary>
        /// Each column is converted with a direct cast, so a value whose runtime type differs from
        /// int, string or short throws InvalidCastException; no null conversion is done here.
        /// </summary>
        public static DbiAgentRecordData FromRecord(this TargetedDataRecord<DbiAgentTableInfo> record)
        {
            var ti = record.Table;
            var data = new DbiAgentRecordData
            {
                DbiAgentId = (int)record.Reader[ti.DbiAgentId],
                Name = (string)record.Reader[ti.Name],
                IdString = (string)record.Reader[ti.IdString],
                Protocol = (short)record.Reader[ti.Protocol],
                Path = (string)record.Reader[ti.Path],
            };
            return data;
        }

        public static async Task<Insert> ToInsertAsync(this DbiAgentRecordData record, CancellationToken cancellationToken = default)
        {
            var ti = TablesInfo.GetDbiAgentTableInfo();
            var ins = S.NewInsert();
            // An id of 0 means unassigned: a new value is taken from the sequence and written back
            // into the record, so the caller sees the id being inserted, while a nonzero id is
            // kept as it is.
            record.DbiAgentId = record.DbiAgentId != 0 ? record.DbiAgentId : await Sequence.GetNextAsync(ti, cancellationToken);
            ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
            ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));
            ins.FieldValuePairs.Add(ti.Protocol, S.Parameter(record.Protocol, true));
            ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
            return ins;
        }

        public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<DbiAgentRecordData> records,
            [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default
        ) {
            var ti = TablesInfo.GetDbiAgentTableInfo();
            // Counting the zero ids first lets one sequence call reserve a block; for ids 0, 7, 0
            // this gives n = 2, and if the call returns 100 the records get 100 and 101 while 7
            // stays. The input is enumerated twice, so it must yield the same items both times.
            int n = records.Count(r => r.DbiAgentId == 0);
            // When no record needs an id, the sequence is not called at all.
            int next = n > 0 ? await Sequence.GetNextAsync(ti, n, cancellationToken) : 0;
            foreach (var record in records) {
                // next++ hands out consecutive values from the reserved block in input order.
                record.DbiAgentId = record.DbiAgentId == 0 ? next++ : record.DbiAgentId; // Use the next value from the sequence
                var ins = S.NewInsert();
                ins.FieldValuePairs.Add(ti.DbiAgentId, S.Parameter(record.DbiAgentId));
                ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
                ins.FieldValuePairs.Add(ti.IdString, S.Parameter(record.IdString));
                ins.FieldValuePairs.Add(ti.Protocol, S.Parameter(record.Protocol, true));
                ins.FieldValuePairs.Add(ti.Path, S.Parameter(record.Path));
                // Inserts are produced lazily, so a record's id is written back only when
                // enumeration reaches it.
                yield return ins;
            }
        }

        /// <summary>
        /// Copies the five fields from an existing row without any database access.
        /// </summary>
        public static DbiAgentRecordData ToRecordData(this DbiAgentRow row) {
            return new DbiAgentRecordData
            {
                DbiAgentId = row.DbiAgentId,
                Name = row.Name,
                IdString = row.IdString,
                Protocol = row.Protocol,
                Path = row.Path,
            };
        }
    }
    /// <summary>
    /// Used for SQL generated class 'DbiAgentField' Data object
    ///
    /// CCTable: 'dbiagentfield'
    /// </summary>
    [ExcludeFromCodeCoverage]
    public  class DbiAgentFieldRows : TableRowsBase
    {
        //
        // Constructors
        //
        #region Constructors
        internal DbiAgentFieldRows(DbiAgentFieldRow.DbiAgentFieldRowIdxBase idx): base (idx)
        {}
        #endregion
        //
        // Other methods
        //
        public void ForEach(Action<DbiAgentFieldRow> whatToDo)
        {
            foreach (DbiAgentFieldRow row in _innerList)
               whatToDo(row);
        }
        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public DbiAgentFieldRow Find(Predicate<DbiAgentFieldRow> condition)
        {
            foreach (DbiAgentFieldRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }
        /// <summary>
        /// The result shares the same row objects rather than copies, so changes through either
        /// collection affect both.
        /// </summary>
        public DbiAgentFieldRows FindAll(Predicate<DbiAgentFieldRow> condition)
        {
            var rows = CreateNew();
            foreach (DbiAgentFieldRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }
        public static DbiAgentFieldRows CreateNew()
        {
            // Creation goes through the class factory instead of the internal constructor, and the
            // cast throws if the factory returns another type.
            return (DbiAgentFieldRows)Factory.ClassFactory.Create(typeof(DbiAgentFieldRows));
        }
        public static async System.Threading.Tasks.Task<DbiAgentFieldRows> GetFromCustomSearchAsync(DbiAgentFieldRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            var result = await query.ToDbiAgentFieldRowsAsync(cancellationToken);
            return result;
        }
        /// <summary>
        /// Convenience method for the 'AgentId' index.
        /// </summary>
        public static async System.Threading.Tasks.Task<DbiAgentFieldRows> GetFromIdxAgentIdAsync(System.Int32 agentId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds an AgentId index for the given id and loads the rows that match its
            // restriction.
            var rows = await new DbiAgentFieldRows.IdxAgentId(agentId).ToDbiAgentFieldRowsAsync(cancellationToken);
            return rows;
        }
        #region helper functions regarding read
        public static async System.Threading.Tasks.Task<DbiAgentFieldRows> GetFromReaderAsync(SoDataReader reader, DbiAgentFieldTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            var rows = CreateNew();
            // Reads until the reader is exhausted, so an empty result yields an empty collection;
            // the reader is left open for the caller.
            while(await reader.ReadAsync(cancellationToken))
            {
                rows.Add(DbiAgentFieldRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
        #endregion
        public DbiAgentFieldRow this[int index]
        {
            get
            {
                return (DbiAgentFieldRow) _innerList[index];
            }
        }
        public int Add(DbiAgentFieldRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Rows are added as given, without passing through CreateChild, so no index values are
        /// stamped on them; returns this for chaining.
        /// </summary>
        public DbiAgentFieldRows AddRange(IEnumerable<DbiAgentFieldRow> rows)
        {
            foreach (DbiAgentFieldRow row in rows)
            {
               base.Add(row);
            }
            return this;
        }
        /// <summary>
        /// Going through CreateChild lets the collection's index fill the row's key fields before
        /// it is added.
        /// </summary>
        public DbiAgentFieldRow AddNew()
        {
            DbiAgentFieldRow row = (DbiAgentFieldRow) CreateChild();
            base.Add(row);
            return row;
        }
        public void Remove(DbiAgentFieldRow row)
        {
            base.Remove(row);
        }
        protected override TableRowBase CreateChild()
        {
            // The sentries are detached while UpdateRow assigns the index values and are attached
            // again afterwards, so those assignments happen while the row has no sentries
            // attached.
            DbiAgentFieldRow row = (DbiAgentFieldRow) Factory.ClassFactory.Create(typeof(DbiAgentFieldRow));
            if (_idx != null)
            {
                SentryCollection collection = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(collection);
            }
            return row;
        }
        public DbiAgentFieldRow[] ToArray()
        {
            return (DbiAgentFieldRow[]) _innerList.ToArray(typeof(DbiAgentFieldRow));
        }
        public override string ToString()
        {
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            // With 7 rows the text is "7 :", then the first five rows on separate lines, then a
            // final "...".
            buf.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                buf.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                buf.AppendFormat("{0}...", System.Environment.NewLine);
            return buf.ToString();
        }
        #region IDX Classes
        /// <summary>
        /// Base class of DbiAgentFieldRows indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DbiAgentFieldRowsIdx : DbiAgentFieldRow.DbiAgentFieldRowIdxBase
        {
            protected DbiAgentFieldRowsIdx()
            {
            }
        }
        #endregion
        #region IDX AgentId
        /// <summary>
        /// Used for convenience or index: 'AgentId'.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxAgentId : DbiAgentFieldRows.DbiAgentFieldRowsIdx
        {
            /// <summary>
            /// The constructor assigns this field directly, while the AgentId setter also calls
            /// OnIndexChanged.
            /// </summary>
            private int _agentId;
 
            public IdxAgentId(int agentId)
            {
                _agentId = agentId;
            }
            public int AgentId
            {
               get
               {
                     return _agentId;
               }
               set
               {
                  _agentId = value;
                  OnIndexChanged();
               }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                DbiAgentFieldRow row = (DbiAgentFieldRow) baseRow;
                // New rows created under this index get its agent id, so they satisfy the same
                // restriction that loaded the collection.
                row.AgentId = _agentId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                     // Restricts to rows whose AgentId equals the stored id, passed as a
                     // parameter.
                     return TableInfo.AgentId.Equal(S.Parameter(_agentId));
                }
            }
        }
        #endregion
        #region IDX CustomSearch
        /// <summary>
        /// Custom query
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DbiAgentFieldRows.DbiAgentFieldRowsIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or combined in, and InnerRestriction then
            /// returns null.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;
        
            public CustomSearch()
            {
               // The order-by object is created once and exposed only through a getter, so callers
               // add sort terms to it rather than replacing it.
               _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// Empty because a custom search has no key columns to copy onto new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
        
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
                // Replaces the whole restriction, discarding anything built up by RestrictionAnd
                // or RestrictionOr.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines left to right with the current restriction on the left: calling
            /// RestrictionAnd(a), RestrictionOr(b) and then RestrictionAnd(c) gives (a Or b) And c.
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
                // The first call, while the restriction is null, simply stores rightHandSide, as
                // in RestrictionAnd.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
