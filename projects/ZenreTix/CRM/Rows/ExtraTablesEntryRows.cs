/*
 * Holds ExtraTablesEntryRow objects in the untyped _innerList inherited from TableRowsBase and
 * casts them back on every read. Rows come in from a reader loop in GetFromReaderAsync, or through
 * an index object, IdxExtraTablesResult or CustomSearch, whose ToExtraTablesEntryRowsAsync runs
 * the query. CreateChild uses the index held in _idx to stamp each new row with that index's key
 * value, so rows made by AddNew match the query that filled the collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ExtraTablesEntryRows : TableRowsBase
    {

        /// <summary>
        /// The index is passed to the base class, and CreateChild consults _idx only when it is
        /// non-null, so a collection built without one leaves new rows unchanged.
        /// </summary>
        internal ExtraTablesEntryRows(ExtraTablesEntryRow.ExtraTablesEntryRowIdxBase idx) : base(idx)
        {

        }

        public void ForEach(Action<ExtraTablesEntryRow> whatToDo)
        {
            foreach (ExtraTablesEntryRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// list is empty.
        /// </summary>
        public ExtraTablesEntryRow Find(Predicate<ExtraTablesEntryRow> condition)
        {
            foreach (ExtraTablesEntryRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// The result is built by CreateNew, not from this instance's index, and holds the same row
        /// objects, so editing a row through either collection shows in both.
        /// </summary>
        public ExtraTablesEntryRows FindAll(Predicate<ExtraTablesEntryRow> condition)
        {
            ExtraTablesEntryRows results = CreateNew();
            foreach (ExtraTablesEntryRow row in _innerList)
            {
                if (condition(row))
                    results.Add(row);
            }
            return results;
        }


        public static ExtraTablesEntryRows CreateNew()
        {
            // The factory result is cast back, so whatever ClassFactory returns for this type must
            // be assignable to ExtraTablesEntryRows or the cast throws.
            return (ExtraTablesEntryRows)ClassFactory.Create(typeof(ExtraTablesEntryRows));
        }

        public static async Task<ExtraTablesEntryRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToExtraTablesEntryRowsAsync(cancellationToken);
        }

        public static async Task<ExtraTablesEntryRows> GetFromIdxExtraTablesResultAsync(int extraTablesResult, System.Threading.CancellationToken cancellationToken = default)
        {
            return await new IdxExtraTablesResult(extraTablesResult).ToExtraTablesEntryRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, mapping the current reader position through
        /// tableInfo. The reader is neither opened nor closed here; the caller owns it.
        /// </summary>
        public static async Task<ExtraTablesEntryRows> GetFromReaderAsync(SoDataReader reader, ExtraTablesEntryTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            ExtraTablesEntryRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ExtraTablesEntryRow.GetFromReader(reader, tableInfo));
            return result;
        }


        public ExtraTablesEntryRow this[int index]
        {
            get
            {
                return (ExtraTablesEntryRow)_innerList[index];
            }
        }
        public int Add(ExtraTablesEntryRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Each element goes through Add one by one, and the method returns this so calls can be
        /// chained.
        /// </summary>
        public ExtraTablesEntryRows AddRange(System.Collections.Generic.IEnumerable<ExtraTablesEntryRow> rows)
        {
            foreach (ExtraTablesEntryRow row in rows)
                Add(row);
            return this;
        }

        public ExtraTablesEntryRow AddNew()
        {
            // CreateChild has already applied the index key before the row joins the list.
            ExtraTablesEntryRow newRow = (ExtraTablesEntryRow)CreateChild();
            Add(newRow);
            return newRow;
        }

        public void Remove(ExtraTablesEntryRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Sentries are taken off the new row before _idx.UpdateRow sets its key fields and are put
        /// back afterwards, so the key assignment happens while the row carries none of them.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ExtraTablesEntryRow newRow = (ExtraTablesEntryRow)ClassFactory.Create(typeof(ExtraTablesEntryRow));
            if (_idx != null)
            {
                SentryCollection oldSentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(oldSentries);
            }
            return newRow;
        }

        public ExtraTablesEntryRow[] ToArray()
        {
            return (ExtraTablesEntryRow[])_innerList.ToArray(typeof(ExtraTablesEntryRow));
        }

        /// <summary>
        /// Prints the count, then at most five rows, each on its own line. For example, 7 rows give
        /// "7 :", five row lines, and a final "...".
        /// </summary>
        public override string ToString()
        {
            StringBuilder buf = new StringBuilder();
            buf.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++)
            {
                buf.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (this.Count > 5)
                buf.AppendFormat("{0}...", System.Environment.NewLine);
            return buf.ToString();
        }


        /// <summary>
        /// Common base for this collection's index classes; it adds no members of its own.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ExtraTablesEntryRowsIdx : ExtraTablesEntryRow.ExtraTablesEntryRowIdxBase
        {
            protected ExtraTablesEntryRowsIdx()
            {

            }
        }

        /// <summary>
        /// Selects entries whose ExtraTablesResult equals the stored number, and gives that same
        /// number to rows created under it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxExtraTablesResult : ExtraTablesEntryRowsIdx
        {
            private int _extraTablesResult;

            public IdxExtraTablesResult(int extraTablesResult)
            {
                _extraTablesResult = extraTablesResult;
            }

            public int ExtraTablesResult
            {
                get
                {
                    return _extraTablesResult;
                }
                set
                {
                    _extraTablesResult = value;
                    // Raised after the new value is stored, so anything reacting to the change
                    // reads the updated number.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// For example, with an index built from 42, every row made by AddNew gets
            /// ExtraTablesResult 42.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ExtraTablesEntryRow)baseRow).ExtraTablesResult = _extraTablesResult;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ExtraTablesResult.Equal(S.Parameter(_extraTablesResult));
                }
            }
        }



        /// <summary>
        /// Caller-built restriction and ordering. UpdateRow does nothing, so rows created under
        /// this index get no key values.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ExtraTablesEntryRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                // The OrderBy is created here so the OrderBy property is non-null from the start,
                // while Restriction starts out null until it is set or combined.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {

            }

            protected override Restriction InnerRestriction
            {
                get
                {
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

            /// <summary>
            /// The first call on a null restriction adopts the argument as it is. Each later call
            /// wraps everything accumulated so far, so And(a) followed by Or(b) gives a.Or(b).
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
    }
}
