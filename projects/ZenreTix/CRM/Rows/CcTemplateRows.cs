using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of CcTemplateRow instances
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CcTemplateRows : TableRowsBase
    {
        /// <summary>
        /// The index, which may be null, decides how rows created through AddNew are pre-filled.
        /// </summary>
        internal CcTemplateRows(CcTemplateRow.CcTemplateRowIdxBase idx) : base(idx)
        {
        }
        /// <summary>
        /// Executes whatToDo for every item in this collection.
        /// </summary>
        public void ForEach(Action<CcTemplateRow> whatToDo)
        {
            foreach (CcTemplateRow row in _innerList)
            {
                whatToDo(row);
            }
        }
        /// <summary>
        /// Finds the first item in this collection that satisfies condition.
        /// </summary>
        public CcTemplateRow Find(Predicate<CcTemplateRow> condition)
        {
            // The scan runs in insertion order, and the first match wins. Null is returned when
            // nothing matches.
            foreach (CcTemplateRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns all the items from this collection that satisfies the condition, as an instance a CcTemplateRows collection. 
        /// (This method doesn't modify the original collection).
        /// </summary>
        public CcTemplateRows FindAll(Predicate<CcTemplateRow> condition)
        {
            // The filtered collection is created through the class factory without this
            // collection's index, and it shares the same row instances, not copies.
            CcTemplateRows newRows = CreateNew();
            foreach (CcTemplateRow row in _innerList)
            {
                if (condition(row))
                {
                    newRows.Add(row);
                }
            }
            return newRows;
        }
        /// <summary>
        /// creates a new instance of CcTemplateRows
        /// </summary>
        public static CcTemplateRows CreateNew()
        {
            // Instances are created through the class factory so that a registered subtype can be
            // substituted.
            return (CcTemplateRows)Factory.ClassFactory.Create(typeof(CcTemplateRows));
        }
        /// <summary>
        /// Creates a new instance of CcTemplateRows by fetching its rows from CcTemplate depending on query.
        /// </summary>
        public static async Task<CcTemplateRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCcTemplateRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Creates a new instance of CcTemplateRows by fetching its rows from CcTemplate depending on the key index.
        /// </summary>
        public static async Task<CcTemplateRows> GetFromIdxKeyAsync(string key, CancellationToken cancellationToken = default)
        {
            return await new CcTemplateRows.IdxKey(key).ToCcTemplateRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Creates CcTemplateRow instances by reading from an opened reader, with the specified tableInfo.
        /// </summary>
        public static async Task<CcTemplateRows> GetFromReaderAsync(SoDataReader reader, CcTemplateTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CcTemplateRows result = CreateNew();
            // The reader must already be open. Rows are appended in the order the reader returns
            // them.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CcTemplateRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        /// <summary>
        /// Returns the element at the specified index.
        /// </summary>
        public new CcTemplateRow this[int index]
        {
            get { return (CcTemplateRow)_innerList[index]; }
        }
        /// <summary>
        /// Adds an item to the collection.
        /// </summary>
        public int Add(CcTemplateRow row)
        {
            return base.Add(row);
        }
        public CcTemplateRows AddRange(IEnumerable<CcTemplateRow> rows)
        {
            foreach (CcTemplateRow r in rows)
                Add(r);

            return this;
        }
        /// <summary>
        /// Creates a new CcTemplateRow, adds it to this collection and returns it.
        /// </summary>
        public CcTemplateRow AddNew()
        {
            CcTemplateRow t = (CcTemplateRow)CreateChild();
            Add(t);
            return t;
        }
        /// <summary>
        /// Removes the first occurrence of an item from the collection.
        /// </summary>
        public new void Remove(CcTemplateRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// New rows are built through the class factory. When there is an index, it fills in the
        /// fields implied by its search.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            CcTemplateRow row = (CcTemplateRow)Factory.ClassFactory.Create(typeof(CcTemplateRow));
            if (_idx != null)
            {
                // Sentries are removed while the index writes its field values and are added back
                // afterwards. This keeps the index's own assignments apart from the row's sentry
                // handling.
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Copies the items of this collection into the beginning of a new array.
        /// </summary>
        public CcTemplateRow[] ToArray()
        {
            return (CcTemplateRow[])_innerList.ToArray(typeof(CcTemplateRow));
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are listed after the count, and an ellipsis marks any
            // further ones.
            for (int idx = 0; idx < Math.Min(5, Count); idx++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[idx].ToString());
            }
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// Base class for the indexes that fetch a collection of CcTemplateRow instances.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CcTemplateRowsIdx : CcTemplateRow.CcTemplateRowIdxBase
        {
            protected CcTemplateRowsIdx()
            {
            }
        }

        /// <summary>
        /// Index on the Key field.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxKey : CcTemplateRowsIdx
        {
            private string _key;
            /// <summary>
            /// This defaults to the enum's default value. The one-argument constructor leaves it
            /// there, and InnerRestriction searches the key according to that default.
            /// </summary>
            private StringSearchType _keySearchType;

            public IdxKey(string key)
            {
                _key = key;
            }

            public IdxKey(string key, StringSearchType keySearchType)
            {
                _key = key;
                _keySearchType = keySearchType;
            }

            public string Key
            {
                get { return _key; }
                set
                {
                    _key = value;
                    // Changing the key notifies the base index, so results that depended on the
                    // old key can react.
                    OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                CcTemplateRow row = (CcTemplateRow)baseRow;
                // Only an exact-match search implies a specific key value; prefix, suffix and
                // contains searches leave the new row's key unset.
                if (_keySearchType == StringSearchType.Exact)
                {
                    row.Key = _key;
                }
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;
                    switch (_keySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            // The key is concatenated as it is, so any % or _ characters inside it
                            // still act as LIKE wildcards. For example, "ab" becomes "ab%".
                            restriction = TableInfo.Key.Like(S.Parameter(_key + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            restriction = TableInfo.Key.Like(S.Parameter("%" + _key));
                            break;
                        case StringSearchType.Contains:
                            restriction = TableInfo.Key.Like(S.Parameter("%" + _key + "%"));
                            break;
                        case StringSearchType.Exact:
                            restriction = TableInfo.Key.Equal(S.Parameter(_key));
                            break;
                        default:
                            // Any unlisted search type uses LIKE without added
                            // wildcards; this still matches by pattern if the key itself contains
                            // wildcard characters.
                            restriction = TableInfo.Key.Like(S.Parameter(_key));
                            break;
                    }
                    return restriction;
                }
            }
        }

        /// <summary>
        /// Index with a freely specified restriction and order.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CcTemplateRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order object is created once and exposed read-only, so callers change the
                // sort by modifying this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form restriction implies no field values, so new rows are left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // A null restriction places no filter on the search.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just adopts the operand, so the combiners can be chained starting
                // from an empty search.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Each call wraps the existing restriction as the left operand, so the grouping
                // follows the order of the calls.
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // The empty case behaves the same way as in RestrictionAnd.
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
