/*
 * Holds an ordered, typed list of CountryGroupLinkRow objects and the index classes used to load
 * it. The static GetFrom methods either build an index (a country id, a group id, or a custom
 * restriction with ordering) and await its ToCountryGroupLinkRowsAsync, or read rows straight from
 * a data reader. A collection built with an index writes that index's key into each row made by
 * CreateChild. As a result, rows added with AddNew carry the same country or group id as the
 * query. Because the constructor is internal, callers obtain instances through CreateNew, which
 * asks ClassFactory.
 */
using System.Diagnostics.CodeAnalysis;

using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class CountryGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here is kept for CreateChild; when it is null, new children are
        /// returned without any key values set.
        /// </summary>
        internal CountryGroupLinkRows(CountryGroupLinkRow.CountryGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>For each item in the list do some action</summary>
        /// <param name="whatToDo">The action to do to each item</param>
        public void ForEach(System.Action<CountryGroupLinkRow> whatToDo)
        {
            foreach (CountryGroupLinkRow item in _innerList)
                whatToDo(item);
        }

        /// <summary>Finds the first row in the collection that matches the condition.</summary>
        /// <returns>The first row in the collection that matched the condition, or null if none found.</returns>
        public CountryGroupLinkRow Find(System.Predicate<CountryGroupLinkRow> condition)
        {
            // Rows are tested in insertion order, so only the earliest match is returned; an empty
            // list returns null.
            foreach (CountryGroupLinkRow item in _innerList)
                if (condition(item))
                    return item;
            return null;
        }

        /// <summary>Finds all rows that matches the given condition</summary>
        public CountryGroupLinkRows FindAll(System.Predicate<CountryGroupLinkRow> condition)
        {
            // The result comes from CreateNew, so it carries no index, and it holds the same row
            // objects as this collection rather than copies.
            CountryGroupLinkRows result = CreateNew();

            foreach (CountryGroupLinkRow item in _innerList)
                if (condition(item))
                    result.Add(item);
            return result;
        }

        public static CountryGroupLinkRows CreateNew()
        {
            // The cast fails with an InvalidCastException if the factory is configured to return
            // an unrelated type.
            return (CountryGroupLinkRows)ClassFactory.Create(typeof(CountryGroupLinkRows));
        }

        public static async Task<CountryGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query's restriction and ordering decide which rows come back and in what order.
            return (await query.ToCountryGroupLinkRowsAsync(cancellationToken));
        }

        public static async Task<CountryGroupLinkRows> GetFromIdxCountryIdAsync(int countryId, CancellationToken cancellationToken = default)
        {
            return (await new IdxCountryId(countryId).ToCountryGroupLinkRowsAsync(cancellationToken));
        }

        public static async Task<CountryGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
        {
            return (await new IdxGroupId(groupId).ToCountryGroupLinkRowsAsync(cancellationToken));
        }

        public static async Task<CountryGroupLinkRows> GetFromReaderAsync(SoDataReader reader, CountryGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CountryGroupLinkRows result = CountryGroupLinkRows.CreateNew();

            // Each record becomes one row, in reader order, until ReadAsync returns false. An
            // exhausted or empty reader yields an empty collection, and this method does not close
            // or dispose the reader.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(CountryGroupLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// This hides the base indexer so callers get a typed row; an index outside the list still
        /// throws from the inner list.
        /// </summary>
        public new CountryGroupLinkRow this[int index]
        {
            get { return (CountryGroupLinkRow)_innerList[index]; }
        }

        public int Add(CountryGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Rows are appended in enumeration order, and this collection is returned so calls can be
        /// chained.
        /// </summary>
        public CountryGroupLinkRows AddRange(IEnumerable<CountryGroupLinkRow> rows)
        {
            foreach (CountryGroupLinkRow row in rows)
                base.Add(row);
            return this;
        }

        /// <summary>Create a new child and return it</summary>
        /// <returns>Returns the newly created row</returns>
        public CountryGroupLinkRow AddNew()
        {
            // The row gets this collection's index key in CreateChild before it is appended.
            CountryGroupLinkRow row = (CountryGroupLinkRow)CreateChild();

            base.Add(row);
            return row;
        }

        public void Remove(CountryGroupLinkRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CountryGroupLinkRow row = (CountryGroupLinkRow)ClassFactory.Create(typeof(CountryGroupLinkRow));
            if (_idx != null)
            {
                // The row's sentries are detached while the index writes its key field and are
                // attached again afterwards. This way the key assignment runs without them on the
                // row.
                SentryCollection removedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(removedSentries);
            }
            return row;
        }

        /// <summary>
        /// Returns the inner data as a typed array of CountryGroupLinkRow;
        /// </summary>
        public CountryGroupLinkRow[] ToArray()
        {
            return (CountryGroupLinkRow[])_innerList.ToArray(typeof(CountryGroupLinkRow));
        }

        public override string ToString()
        {
            StringBuilder result = new StringBuilder();

            // With seven rows, the text is "7 :", then the first five rows on separate lines, then
            // a final line of "...".
            result.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

            if (Count > 5)
                result.AppendFormat("{0}...", System.Environment.NewLine);

            return result.ToString();
        }

        /// <summary>
        /// This is the common base for all index kinds, so any of them can be handed to the
        /// collection constructor and drive CreateChild.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CountryGroupLinkRowsIdx : CountryGroupLinkRow.CountryGroupLinkRowIdxBase
        {
            protected CountryGroupLinkRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxCountryId : CountryGroupLinkRowsIdx
        {
            private int _countryId;

            public IdxCountryId(int countryId)
            {
                _countryId = countryId;
            }
        
            public int CountryId
            {
                get { return _countryId; }
                set
                {
                    _countryId = value;
                    // Every change to the key calls OnIndexChanged, even when the new value equals
                    // the old one.
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// This copies the index key into a newly created row; any row type other than
            /// CountryGroupLinkRow fails the cast.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CountryGroupLinkRow)baseRow).CountryId = _countryId;
            }
        
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The query matches rows whose CountryId equals the key, passed as a parameter.
                get { return TableInfo.CountryId.Equal(S.Parameter(_countryId)); }
            }
        }
        
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : CountryGroupLinkRowsIdx
        {
            private int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }
        
            public int GroupId
            {
                get { return _groupId; }
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }
        
            /// <summary>
            /// This copies the group id into a new row, just as IdxCountryId does for the country.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CountryGroupLinkRow)baseRow).GroupId = _groupId;
            }
        
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The query matches rows whose GroupId equals the key, passed as a parameter.
                get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
            }
        }
        
        
        
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CountryGroupLinkRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
        
            public CustomSearch()
            {
                // The ordering object is created once and has no setter, so callers add sort
                // columns to the object that OrderBy returns.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key, so rows created under it keep their defaults.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //Do nothing
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // This is null until Restriction is set or a RestrictionAnd or RestrictionOr call
                // is made.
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
            /// The first call stores the given restriction as it is, and each later call wraps the
            /// current one with And.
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

            /// <summary>
            /// Mixed calls nest from left to right. For example, RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) produces a.Or(b).And(c), which is (a or b)
            /// and c.
            /// </summary>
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
