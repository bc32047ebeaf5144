/*
 * Typed list of RedLetterDayRow objects built on TableRowsBase, plus the index classes that say
 * which rows to load. An index object (by country, by country and date, or a free-form
 * CustomSearch) supplies an SQL restriction and is turned into a filled collection through
 * ToRedLetterDayRowsAsync. When a collection holds an index, rows it creates get that index's key
 * values through UpdateRow. GetFromReaderAsync builds a collection straight from an open reader,
 * one row per read. The lookup helpers walk the inner list in order and do not query the database.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Collection of typed RedLetterDayRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RedLetterDayRows : TableRowsBase
    {
        /// <summary>
        /// Internal, so outside code gets instances through CreateNew or the factory methods; the
        /// index is handed on to the base class.
        /// </summary>
        internal RedLetterDayRows(RedLetterDayRow.RedLetterDayRowIdxBase idx) : base(idx)
        {
        }
        public void ForEach(Action<RedLetterDayRow> whatToDo)
        {
            foreach (RedLetterDayRow row in _innerList)
            {
                whatToDo(row);
            }
        }


        /// <summary>
        /// Returns the first matching row in list order, or null when none matches or the
        /// collection is empty.
        /// </summary>
        public RedLetterDayRow Find(Predicate<RedLetterDayRow> condition)
        {
            foreach (RedLetterDayRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }


        /// <summary>
        /// Starts from a new collection made by CreateNew and adds each matching row object to it,
        /// keeping list order.
        /// </summary>
        public RedLetterDayRows FindAll(Predicate<RedLetterDayRow> condition)
        {
            RedLetterDayRows rows = CreateNew();
            foreach (RedLetterDayRow row in _innerList)
            {
                if (condition(row)) rows.Add(row);
            }
            return rows;
        }


        /// <summary>
        /// Goes through ClassFactory rather than the constructor, and casts whatever instance it
        /// returns for this type.
        /// </summary>
        public static RedLetterDayRows CreateNew()
        {
            return (RedLetterDayRows)ClassFactory.Create(typeof(RedLetterDayRows));
        }
        /// <summary>
        /// Factory method that returns a RedLetterDayRows container rows as a 
        /// result of in-request cached CustomSearch query.
        /// </summary>
        /// <param name="query">Valid CustomeSearch query</param>
        /// <returns>RedLetterDayRows container with rows matching query restrictions</returns>
        public static async Task<RedLetterDayRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToRedLetterDayRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Factory method that returns a RedLetterDayRows container with rows matching the IdxCountryId.
        /// </summary>
        /// <param name="countryId">Corresponds to the COUNTRY_ID column in the RED_LETTER_DAY table</param>
        /// <returns>RedLetterDayRows container with rows matching IdxCountryId</returns>
        public static async Task<RedLetterDayRows> GetFromIdxCountryIdAsync(int countryId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Wraps the country id in an index and lets the index load the matching rows.
            return await new IdxCountryId(countryId).ToRedLetterDayRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Factory method that returns a RedLetterDayRows container with rows matching the IdxCountryIdReddate.
        /// </summary>
        /// <param name="countryId">Corresponds to the COUNTRY_ID column in the RED_LETTER_DAY table</param>
        /// <param name="reddate">Corresponds to the REDDATE column in the RED_LETTER_DAY table</param>
        /// <returns>RedLetterDayRows container with rows matching IdxCountryIdReddate</returns>
        public static async Task<RedLetterDayRows> GetFromIdxCountryIdReddateAsync(int countryId, DateTime reddate, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Uses the two-argument constructor, so the search type stays Exact and the stored
            // date, time part included, must match exactly.
            return await new IdxCountryIdReddate(countryId, reddate).ToRedLetterDayRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Helper factory method that moves data in the reader to a new RedLetterDayRows object.
        /// </summary>
        /// <param name="reader">an opened and ready to read SoDataReader object</param>
        /// <param name="tableInfo">a cached RedLetterDayTableInfo object</param>
        /// <returns>RedLetterDayRows container</returns>
        public static async Task<RedLetterDayRows> GetFromReaderAsync(SoDataReader reader, RedLetterDayTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = CreateNew();
            // Reads until the reader has no more records, building one row from each current
            // position; the reader must already be open, and no records gives an empty collection
            // rather than null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(RedLetterDayRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        public RedLetterDayRow this[int index]
        {
            get { return (RedLetterDayRow)_innerList[index]; }
        }
        /// <summary>
        /// Hides the base Add so that only RedLetterDayRow objects go in; it returns whatever the
        /// base call returns.
        /// </summary>
        public new int Add(RedLetterDayRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds the rows one by one in order through Add and returns this collection so calls can
        /// be chained.
        /// </summary>
        public RedLetterDayRows AddRange(IEnumerable<RedLetterDayRow> rows)
        {
            foreach (RedLetterDayRow row in rows)
            {
                Add(row);
            }
            return this;
        }
        /// <summary>
        /// Uses CreateChild, so when an index is set the new row already carries its key values
        /// before it is appended.
        /// </summary>
        public RedLetterDayRow AddNew()
        {
            RedLetterDayRow row = (RedLetterDayRow)CreateChild();
            Add(row);
            return row;
        }
        public new void Remove(RedLetterDayRow row)
        {
            base.Remove(row);
        }
        /// <summary>
        /// When an index is set, the row's sentries are taken off before UpdateRow writes the key
        /// values and are put back afterwards, so those values are written with no sentries
        /// attached; without an index the row is returned as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            RedLetterDayRow row = (RedLetterDayRow)ClassFactory.Create(typeof(RedLetterDayRow));
            if (this._idx != null)
            {
                SentryCollection sentrySaver = this.RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentrySaver);
            }
            return row;
        }
        public RedLetterDayRow[] ToArray()
        {
            // Copies the current rows into a new typed array, so later adds or removes do not
            // change the array.
            return (RedLetterDayRow[])_innerList.ToArray(typeof(RedLetterDayRow));
        }
        /// <summary>
        /// Example: with 7 rows the text is "7 :", then the first five rows on their own lines,
        /// then a "..." line; with 3 rows it is three lines and no ellipsis.
        /// </summary>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }



        /// <summary>
        /// Abstract base class defining an index for querying rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class RedLetterDayRowsIdx : RedLetterDayRow.RedLetterDayRowIdxBase
        {
            protected RedLetterDayRowsIdx() : base()
            {
            }
        }


        /// <summary>
        /// Index defined over the CountryId property.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCountryId : RedLetterDayRowsIdx
        {
            private Int32 _countryId;
            public IdxCountryId(Int32 countryId)
            {
                this._countryId = countryId;
            }
            public Int32 CountryId
            {
                get { return _countryId; }
                // The setter calls OnIndexChanged, while the constructor assigns the field
                // directly and does not.
                set
                {
                    _countryId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Copies the index's country id onto the row, so a row created through an indexed
            /// collection matches this index.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RedLetterDayRow row = (RedLetterDayRow)baseRow;
                row.CountryId = _countryId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get { return TableInfo.CountryId.Equal(S.Parameter(_countryId)); }
            }
        }
        /// <summary>
        /// Index defined over the CountryId and Reddate properties.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCountryIdReddate : RedLetterDayRowsIdx
        {
            private Int32 _countryId;
            private DateTime _reddate;
            /// <summary>
            /// Exact unless the three-argument constructor sets another type.
            /// </summary>
            private DateTimeSearchType _reddateSearchType = DateTimeSearchType.Exact;
            public IdxCountryIdReddate(Int32 countryId, DateTime reddate)
            {
                this._countryId = countryId;
                this._reddate = reddate;
            }
            public IdxCountryIdReddate(Int32 countryId, DateTime reddate, DateTimeSearchType reddateSearchType)
            {
                // None is refused here, so the search type is never None and InnerRestriction
                // always takes either the exact branch or the range branch.
                if (reddateSearchType == DateTimeSearchType.None)
                {
                    throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'reddateSearchType'.", typeof(DateTimeSearchType), reddateSearchType, true);
                }
                this._countryId = countryId;
                this._reddate = reddate;
                this._reddateSearchType = reddateSearchType;
            }
            public Int32 CountryId
            {
                get { return _countryId; }
                set
                {
                    _countryId = value;
                    OnIndexChanged();
                }
            }
            public DateTime Reddate
            {
                get { return _reddate; }
                // Like CountryId, changing the date after construction calls OnIndexChanged.
                set
                {
                    _reddate = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Only an exact search names a single date, so only then is Reddate copied onto the
            /// row; for range types the row gets just the country id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                RedLetterDayRow row = (RedLetterDayRow)baseRow;
                row.CountryId = _countryId;
                if (_reddateSearchType == DateTimeSearchType.Exact) row.Reddate = _reddate;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction result = null;
                    result = TableInfo.CountryId.Equal(S.Parameter(_countryId));
                    // Exact compares REDDATE to the stored value, time included.
                    if (_reddateSearchType == DateTimeSearchType.Exact)
                    {
                        result = result.And(TableInfo.Reddate.Equal(S.Parameter(_reddate)));
                    }
                    else
                    {
                        // Other types turn the date into a range whose ends come from
                        // DateTimeUtil.GetStartTime and GetEndTime for that type, and REDDATE must
                        // fall between them.
                        result = result.And(TableInfo.Reddate.Between(S.Parameter(DateTimeUtil.GetStartTime(_reddate, _reddateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_reddate, _reddateSearchType))));
                    }
                    return result;
                }
            }
        }


        /// <summary>
        /// CustomSearch index.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RedLetterDayRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            public CustomSearch()
            {
                // The order-by is made once here and only has a getter, so callers add sort terms
                // to this same object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves new rows untouched, because a free-form restriction supplies no key values to
            /// copy.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Null until Restriction is set or RestrictionAnd or RestrictionOr is first
                // called.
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
            /// Joins the current restriction with the right hand side with an AND operator.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call only stores the right-hand side, so nothing is combined with a
                // null restriction. Each later call wraps everything gathered so far. Example:
                // RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields a.And(b).Or(c).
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
            /// Joins the current restriction with the right hand side with an OR operator.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd: the first call stores the term, and later calls
                // wrap the whole existing restriction in an OR.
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
