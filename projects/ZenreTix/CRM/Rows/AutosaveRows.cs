/*
 * Holds a list of AutosaveRow objects on top of TableRowsBase, with typed add, remove, find and
 * indexer helpers over the shared _innerList. Nested index classes describe how to query the
 * table, either by IndexId or by a restriction and ordering built by the caller. The same index
 * objects also stamp their key values onto rows that AddNew creates. The static Get methods run
 * such a query, or drain an open reader, into a new collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class AutosaveRows : TableRowsBase
    {
        internal AutosaveRows(AutosaveRow.AutosaveRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Runs the action on each row in list order.
        /// </summary>
        public void ForEach(Action<AutosaveRow> whatToDo)
        {
            foreach (AutosaveRow row in this._innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row that matches the condition, or null if the list is empty or no row
        /// matches.
        /// </summary>
        public AutosaveRow Find(Predicate<AutosaveRow> condition)
        {
            foreach (AutosaveRow row in this._innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// The matches go into a new collection from CreateNew. The rows themselves are shared with
        /// this collection, not copied.
        /// </summary>
        public AutosaveRows FindAll(Predicate<AutosaveRow> condition)
        {
            AutosaveRows rows = AutosaveRows.CreateNew();
            foreach (AutosaveRow row in this._innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        #region database methods

        public static AutosaveRows CreateNew()
        {
            // Created through ClassFactory instead of the internal constructor.
            return (AutosaveRows)ClassFactory.Create(typeof(AutosaveRows));
        }

        [ExcludeFromCodeCoverage]
        public abstract class AutosaveRowsIdx : AutosaveRow.AutosaveRowIdxBase
        {
            protected AutosaveRowsIdx() { }
        }

        /// <summary>
        /// Index that selects rows whose IndexId equals the given value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxIndexId : AutosaveRowsIdx
        {
            int _indexId;

            public IdxIndexId(int indexId)
            {
                this._indexId = indexId;
            }

            public int IndexId
            {
                get { return this._indexId; }
                // Changing the key notifies the base index through OnIndexChanged.
                set
                {
                    this._indexId = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// Gives a newly created child row this index's IndexId, so rows added under this index
            /// match its restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AutosaveRow)baseRow;
                row.IndexId = _indexId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.IndexId.Equal(S.Parameter(this.IndexId)); }
            }
        }

        /// <summary>
        /// Caller-built query. The restriction starts as null, and the OrderBy comes from
        /// PrivateSelect.CreateOrderBy and is then filled in by the caller through the OrderBy
        /// property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AutosaveRowsIdx
        {
            Restriction _restriction = null;
            OrderBy _orderBy;

            public CustomSearch()
            {
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a free-form restriction has no key values that could be copied
            /// onto a new row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }
            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }

                set
                {
                    this._restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first call just stores its argument. Later calls wrap the existing restriction,
            /// so A then B then C becomes (A And B) And C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the same way as RestrictionAnd, but with Or. Mixing both calls nests them
            /// in call order, so And(A), Or(B), And(C) gives (A Or B) And C.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }

        public static async Task<AutosaveRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAutosaveRowsAsync(cancellationToken);
        }

        public static async Task<AutosaveRows> GetFromIdxIndexIdAsync(int indexId, CancellationToken cancellationToken = default)
        {
            return await new IdxIndexId(indexId).ToAutosaveRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads from the reader's current position until ReadAsync returns false. An exhausted or
        /// empty reader gives an empty collection.
        /// </summary>
        public static async Task<AutosaveRows> GetFromReaderAsync(SoDataReader reader, AutosaveTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AutosaveRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(AutosaveRow.GetFromReader(reader, tableInfo));
            return result;
        }

        #endregion database methods

        public AutosaveRow this[int index] { get { return (AutosaveRow)this._innerList[index]; } }

        public int Add(AutosaveRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection, so calls can be chained.
        /// </summary>
        public AutosaveRows AddRange(IEnumerable<AutosaveRow> rows)
        {
            foreach (AutosaveRow row in rows)
            {
                base.Add(row);
            }

            return this;
        }

        /// <summary>
        /// The new row is created through CreateChild, so it already carries the index's key values
        /// before it is added.
        /// </summary>
        public AutosaveRow AddNew()
        {
            AutosaveRow child = (AutosaveRow)this.CreateChild();
            base.Add(child);
            return child;
        }

        public void Remove(AutosaveRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Without an index, the child is returned as ClassFactory built it. With an index, its
        /// sentries are removed while UpdateRow writes the key fields and are added back
        /// afterwards.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            AutosaveRow child = (AutosaveRow)ClassFactory.Create(typeof(AutosaveRow));
            
            if (this._idx != null)
            {
                Security.SentryCollection sentries = this.RemoveSentriesFrom(child);
                this._idx.UpdateRow(child);                
                child.Sentries.Add(sentries);
            }
            
            return child;
        }

        public AutosaveRow[] ToArray()
        {
            // Copies the inner list into a typed array. Later changes to the collection do not
            // affect the array.
            return (AutosaveRow[])this._innerList.ToArray(typeof(AutosaveRow));
        }

        /// <summary>
        /// Prints the count followed by at most five rows, each on its own line. For example, 7
        /// rows print "7 :", then five row lines, then a final line with "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("{0} :", this.Count);
            // print maximum 5 entries
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (this.Count > 5)
                stringBuilder.AppendFormat("{0}...", Environment.NewLine);

            return stringBuilder.ToString();
        }
    }
}
