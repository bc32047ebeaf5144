/*
 * Holds an ordered list of KbSolutionFinderRow objects and adds typed lookup, add and remove
 * helpers over TableRowsBase. A collection is filled either from an open data reader or from an
 * index object: IdxParentId restricts on a parent id, and CustomSearch carries a restriction and
 * order built by the caller. When the collection was built with an index, rows created through
 * AddNew are passed to that index's UpdateRow so they take its values, with their sentries
 * detached during that step. Instances of both the collection and its rows come from ClassFactory
 * rather than direct construction.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

using S = ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class KbSolutionFinderRows : TableRowsBase
    {
        internal KbSolutionFinderRows(KbSolutionFinderRow.KbSolutionFinderRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(System.Action<KbSolutionFinderRow> whatToDo)
        {
            foreach (KbSolutionFinderRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Scans in list order and returns the first match, or null when nothing matches or the
        /// list is empty.
        /// </summary>
        public KbSolutionFinderRow Find(System.Predicate<KbSolutionFinderRow> condition)
        {
            foreach (KbSolutionFinderRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }

            return null;
        }

        public KbSolutionFinderRows FindAll(System.Predicate<KbSolutionFinderRow> condition)
        {
            // The result comes from CreateNew and holds the same row objects, so edits made
            // through either collection affect the same rows.
            var result = CreateNew();
            foreach (KbSolutionFinderRow row in _innerList)
            {
                if (condition(row))
                    result.Add(row);
            }
            return result;
        }

        public static KbSolutionFinderRows CreateNew()
        {
            // The factory picks the instance, and the cast throws if it returns anything that is
            // not a KbSolutionFinderRows.
            return (KbSolutionFinderRows)ClassFactory.Create(typeof(KbSolutionFinderRows));
        }

        public static async Task<KbSolutionFinderRows> GetFromCustomSearchAsync(KbSolutionFinderRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToKbSolutionFinderRowsAsync(cancellationToken);
        }

        public static async Task<KbSolutionFinderRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
        {
            return await new KbSolutionFinderRows.IdxParentId(parentId).ToKbSolutionFinderRowsAsync(cancellationToken); 
        }

        public static async Task<KbSolutionFinderRows> GetFromReaderAsync(SoDataReader reader, KbSolutionFinderTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Consumes the reader from its current position until ReadAsync returns false. The
            // reader stays open, and an exhausted reader yields an empty collection.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(KbSolutionFinderRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new KbSolutionFinderRow this[int index] => (KbSolutionFinderRow)_innerList[index];

        public int Add(KbSolutionFinderRow row)
        {
            return base.Add(row);
        }

        public KbSolutionFinderRows AddRange(System.Collections.Generic.IEnumerable<KbSolutionFinderRow> rows)
        {
            foreach (KbSolutionFinderRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// Unlike Add, this goes through CreateChild, so the new row already carries the values of
        /// this collection's index.
        /// </summary>
        public KbSolutionFinderRow AddNew()
        {
            var row = (KbSolutionFinderRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(KbSolutionFinderRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            KbSolutionFinderRow child = (KbSolutionFinderRow)ClassFactory.Create(typeof(KbSolutionFinderRow));
            if (_idx != null)
            {
                // The child's sentries are taken off before UpdateRow assigns the index values and
                // are put back afterwards, so those assignments happen with no sentries attached.
                SentryCollection tempSentries = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(tempSentries);
            }
            return child;
        }

        public KbSolutionFinderRow[] ToArray()
        {
            return (KbSolutionFinderRow[])_innerList.ToArray(typeof(KbSolutionFinderRow));
        }

        public override string ToString()
        {
            var b = new StringBuilder();
            // Prints the count and at most five rows. With 7 rows the text is "7 :", then five
            // lines of rows, then a line "...".
            b.AppendFormat("{0} :", Count);
            for (var i = 0; i < System.Math.Min(5, Count); i++)
                b.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                b.AppendFormat("{0}...", System.Environment.NewLine);

            return b.ToString();
        }

        #region KbSolutionFinderRowsIdx abstract class.

        [ExcludeFromCodeCoverage]
        public abstract class KbSolutionFinderRowsIdx : KbSolutionFinderRow.KbSolutionFinderRowIdxBase
        {
        }


        #endregion

        #region IdxParentId class
        [ExcludeFromCodeCoverage]
        public sealed class IdxParentId : KbSolutionFinderRows.KbSolutionFinderRowsIdx
        {
            private int _parentId;

            public IdxParentId(int parentId)
            {
                _parentId = parentId;
            }

            public int ParentId
            {
                get
                {
                    return _parentId;
                }

                set
                {
                    _parentId = value;
                    // Assigning through the property, unlike the constructor, calls
                    // OnIndexChanged.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Gives rows created by AddNew the same parent id that this index restricts on, so
            /// they match its query.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbSolutionFinderRow)baseRow).ParentId = _parentId;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ParentId.Equal(S.Parameter(_parentId));
                }
            }
        }
        #endregion

        #region CustomSearch class

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbSolutionFinderRows.KbSolutionFinderRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object exists from construction and the OrderBy property has no
                // setter, so callers add ordering to this instance instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom restriction gives no field values to copy, so rows from AddNew are left as
            /// created.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Empty implementation for custom search.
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

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores the argument, and later calls combine from left to
                // right. For example, RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
                // yields (a OR b) AND c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but combines with Or; the Restriction setter can still
                // replace the whole accumulated condition.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
