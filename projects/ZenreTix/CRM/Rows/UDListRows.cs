/*
 * Holds UDListRow objects in a typed list and builds that list from query indexes or from a data
 * reader. IdxName and CustomSearch each describe a query: the base index reads InnerRestriction
 * (and, for CustomSearch, InnerOrderBy), and UpdateRow presets fields on rows created through
 * AddNew. GetFromIdxNameAsync and GetFromCustomSearchAsync pass the work to the index's
 * ToUDListRowsAsync, while GetFromReaderAsync maps reader rows one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class UDListRows : TableRowsBase
    {
        internal UDListRows(UDListRow.UDListRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<UDListRow> whatToDo)
        {
            foreach (UDListRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first matching row in list order, or null when nothing matches or the list
        /// is empty.
        /// </summary>
        public UDListRow Find(Predicate<UDListRow> condition)
        {
            foreach (UDListRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Hides the base FindAll. The result comes from CreateNew, so it has no index of its own,
        /// and it holds the same row objects as this list.
        /// </summary>
        public new UDListRows FindAll(Predicate<UDListRow> condition)
        {
            var result = CreateNew();
            foreach (UDListRow row in _innerList)
                if (condition(row))
                    result.Add(row);
            return result;
        }

        public static UDListRows CreateNew()
        {
            return (UDListRows)ZenreTix.Factory.ClassFactory.Create(typeof(UDListRows));
        }

        public static async Task<UDListRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToUDListRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Uses the one-argument IdxName constructor, so the search type stays at the enum's
        /// default value.
        /// </summary>
        public static async Task<UDListRows> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            return await new IdxName(name).ToUDListRowsAsync(cancellationToken);
        }

        [ExcludeFromCodeCoverage]
        public abstract class UDListRowsIdx : UDListRow.UDListRowIdxBase
        {
            protected UDListRowsIdx()
                : base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxName : UDListRowsIdx
        {
            string _name;
            /// <summary>
            /// Leaves _nameSearchType at the enum's default value, which InnerRestriction handles
            /// through its default branch.
            /// </summary>
            public IdxName(string name) : base()
            {
                _name = name;
            }

            ZenreTix.Data.StringSearchType _nameSearchType;
            public IdxName(string name, ZenreTix.Data.StringSearchType nameSearchType) : base()
            {
                _name = name;
                _nameSearchType = nameSearchType;
            }

            /// <summary>
            /// Setting the name through this property calls OnIndexChanged; the constructors set
            /// the field directly and do not.
            /// </summary>
            public string Name
            {
                get { return _name; }
                set
                {
                    _name = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Copies the name only when the search type is exactly Exact; a pattern search has no
            /// single name to preset.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UDListRow row = (UDListRow)baseRow;
                if (this._nameSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.Name = _name;
            }

            /// <summary>
            /// Builds the name condition from the search type. For "Abc", BeginsWith gives LIKE
            /// "Abc%", EndsWith gives LIKE "%Abc" and Contains gives LIKE "%Abc%".
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction restriction = null;
                    switch (_nameSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            restriction = TableInfo.Name.Like(S.Parameter(_name + '%'));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            restriction = TableInfo.Name.Like(S.Parameter('%' + _name));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            restriction = TableInfo.Name.Like(S.Parameter('%' + _name + '%'));
                            break;
                        // Exact, and any value other than the three pattern types, compares the
                        // name with equality.
                        default:
                            restriction = TableInfo.Name.Equal(S.Parameter(_name));
                            break;
                    }
                    return restriction;
                }
            }
        }

        /// <summary>
        /// Lets the caller build the restriction by hand; the restriction starts as null and the
        /// order-by starts empty.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDListRowsIdx
        {
            public CustomSearch()
                : base()
            {
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Rows added through AddNew under this index get no preset values.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //no need to update any variables
            }

            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call takes rightHandSide as it is. Calling RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        public UDListRow this[int index]
        {
            get { return (UDListRow)_innerList[index]; }
        }

        public int Add(UDListRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained; each row goes through base.Add.
        /// </summary>
        public UDListRows AddRange(IEnumerable<UDListRow> rows)
        {
            foreach (UDListRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>
        /// The new row comes from CreateChild, so it already carries any values the index presets.
        /// </summary>
        public UDListRow AddNew()
        {
            UDListRow row = (UDListRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(UDListRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Creates the row through the class factory. When an index is attached, it detaches the
        /// row's sentries, lets the index write its values, and then puts the same sentries back.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UDListRow row = (UDListRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDListRow));
            if (_idx != null)
            {
                SentryCollection sC = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sC);

            }
            return row;
        }

        /// <summary>
        /// Adds one row for each record until ReadAsync returns false. An empty reader gives an
        /// empty collection.
        /// </summary>
        public static async Task<UDListRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, UDListTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(UDListRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// The typed ToArray overload creates a UDListRow array, which is what allows the cast.
        /// </summary>
        public UDListRow[] ToArray()
        {
            return (UDListRow[])_innerList.ToArray(typeof(UDListRow));
        }

        /// <summary>
        /// Shows the count and up to five rows. With 7 rows the output is "7 :", five row lines and
        /// a final "...". With none it is just "0 :".
        /// </summary>
        public override string ToString()
        {
            StringBuilder output = new StringBuilder();
            output.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
                output.AppendFormat("{0}...", Environment.NewLine);
            return output.ToString();
        }
    }
}
