/*
 * Holds a typed list of AddressRow objects with lookup, filtering and formatting helpers, and
 * fills it either from an open data reader or from an index object. Each nested index class turns
 * its search value into a restriction for the query and, through UpdateRow, writes that value into
 * rows created by AddNew, so new rows match the collection they were added to. The zipcode and
 * state indexes search by exact value or by LIKE patterns, the owner-id index only by equality,
 * and CustomSearch by whatever restriction and ordering the caller builds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Rows are kept in the base class's _innerList; the members here cast to and from AddressRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AddressRows : TableRowsBase
    {
        /// <summary>
        /// The index passed in is kept by the base class as _idx, which CreateChild uses to stamp
        /// new rows.
        /// </summary>
        internal AddressRows(AddressRow.AddressRowIdxBase idx) : base(idx)
        {
        }
        public void ForEach(Action<AddressRow> whatToDo)
        {
            foreach (AddressRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Scans in list order and returns the first match, or null when no row matches or the list
        /// is empty.
        /// </summary>
        public AddressRow Find(Predicate<AddressRow> condition)
        {
            foreach (AddressRow row in _innerList)
                if (condition(row))
                    return row;

            return null;
        }
        /// <summary>
        /// The result is a new collection built through CreateNew that holds the same row objects;
        /// an empty result is an empty collection, not null.
        /// </summary>
        public AddressRows FindAll(Predicate<AddressRow> condition)
        {
            AddressRows newRows = CreateNew();
            foreach (AddressRow row in _innerList)
                if (condition(row))
                    newRows.Add(row);

            return newRows;
        }
        public static AddressRows CreateNew()
        {
            return (AddressRows)ClassFactory.Create(typeof(AddressRows));
        }
        public static async Task<AddressRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToAddressRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Each of these helpers wraps the value in the matching index object with its default
        /// search type and lets ToAddressRowsAsync run the query.
        /// </summary>
        public static async Task<AddressRows> GetFromIdxZipcodeAsync(string zipcode, CancellationToken cancellationToken = default)
        {
            return await new IdxZipcode(zipcode).ToAddressRowsAsync(cancellationToken);
        }
        public static async Task<AddressRows> GetFromIdxStateAsync(string state, CancellationToken cancellationToken = default)
        {
            return await new IdxState(state).ToAddressRowsAsync(cancellationToken);
        }
        public static async Task<AddressRows> GetFromIdxOwnerIdAsync(int ownerId, CancellationToken cancellationToken = default)
        {
            return await new IdxOwnerId(ownerId).ToAddressRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Reads until ReadAsync returns false and builds each row from the reader's current
        /// position, so an exhausted or empty reader gives an empty collection.
        /// </summary>
        public static async Task<AddressRows> GetFromReaderAsync(SoDataReader reader, AddressTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            AddressRows result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(AddressRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        public AddressRow this[int index] => (AddressRow)_innerList[index];
        public int Add(AddressRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Returns this collection so that calls can be chained; rows are added one at a time, so a
        /// failure part-way leaves the earlier rows added.
        /// </summary>
        public AddressRows AddRange(IEnumerable<AddressRow> rows)
        {
            foreach (AddressRow row in rows)
                base.Add(row);
            return this;
        }
        /// <summary>
        /// The new row has already been stamped with the index's values by CreateChild, so callers
        /// only need to fill in the remaining fields.
        /// </summary>
        public AddressRow AddNew()
        {
            AddressRow row = (AddressRow)CreateChild();
            base.Add(row);
            return row;
        }
        public void Remove(AddressRow row)
        {
            base.Remove(row);
        }
        protected override TableRowBase CreateChild()
        {
            var newRow = (AddressRow)ClassFactory.Create(typeof(AddressRow));

            // Without an index the new row is returned untouched.
            if (_idx != null)
            {
                // Sentries are detached while the index writes its values into the row and are
                // reattached afterwards, so those writes happen while the row has no sentries.
                SentryCollection tmpSentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(tmpSentries);
            }
            return newRow;
        }
        /// <summary>
        /// Copies the list into a new array; changing the array does not change the collection.
        /// </summary>
        public AddressRow[] ToArray()
        {
            return (AddressRow[])_innerList.ToArray(typeof(AddressRow));
        }
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Example: with 7 rows the text is "7 :", followed by the first five rows on their own
            // lines and then a line holding "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class AddressRowsIdx : AddressRow.AddressRowIdxBase
        {
            protected AddressRowsIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxZipcode : AddressRowsIdx
        {
            private string _zipcode;
            private ZenreTix.Data.StringSearchType _zipcodeSearchType;

            /// <summary>
            /// The one-argument constructor leaves the search type at the enum's default value.
            /// </summary>
            public IdxZipcode(string zipcode)
            {
                _zipcode = zipcode;
            }
            public IdxZipcode(string zipcode, ZenreTix.Data.StringSearchType zipcodeSearchType)
            {
                _zipcode = zipcode;
                _zipcodeSearchType = zipcodeSearchType;
            }
            /// <summary>
            /// Setting the value after construction reports the change through OnIndexChanged; the
            /// constructors set the field directly without that call.
            /// </summary>
            public string Zipcode
            {
                get => _zipcode;
                set
                {
                    _zipcode = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Only an exact search names a concrete zipcode, so pattern searches leave the Zipcode
            /// of new rows unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AddressRow)baseRow;

                if (_zipcodeSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.Zipcode = _zipcode;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction returnRestriction = null;
                    switch (_zipcodeSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            // With BeginsWith and "12" the bound pattern is "12%"; the other
                            // pattern cases put % at the start or on both sides instead.
                            returnRestriction = TableInfo.Zipcode.Like(S.Parameter(_zipcode + "%"));
                            break;

                        case ZenreTix.Data.StringSearchType.EndsWith:
                            returnRestriction = TableInfo.Zipcode.Like(S.Parameter("%" + _zipcode));
                            break;

                        case ZenreTix.Data.StringSearchType.Contains:
                            returnRestriction = TableInfo.Zipcode.Like(S.Parameter("%" + _zipcode + "%"));
                            break;

                        case ZenreTix.Data.StringSearchType.Exact:
                        default:
                            // Exact uses Equal, so wildcard characters inside the value match
                            // only themselves.
                            returnRestriction = TableInfo.Zipcode.Equal(S.Parameter(_zipcode));
                            break;
                    }
                    return returnRestriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxState : AddressRowsIdx
        {
            private string _state;
            private ZenreTix.Data.StringSearchType _stateSearchType;

            public IdxState(string state)
            {
                _state = state;
            }
            public IdxState(string state, ZenreTix.Data.StringSearchType stateSearchType)
            {
                _state = state;
                _stateSearchType = stateSearchType;
            }
            /// <summary>
            /// Setting State reports the change through OnIndexChanged, as the zipcode index does.
            /// </summary>
            public string State
            {
                get => _state;
                set
                {
                    _state = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// As with zipcode, only an exact search writes State into new rows.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AddressRow)baseRow;

                if (_stateSearchType == ZenreTix.Data.StringSearchType.Exact)
                    row.State = _state;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction returnRestriction = null;
                    switch (_stateSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            returnRestriction = TableInfo.State.Like(S.Parameter(_state + "%"));
                            break;

                        case ZenreTix.Data.StringSearchType.EndsWith:
                            returnRestriction = TableInfo.State.Like(S.Parameter("%" + _state));
                            break;

                        case ZenreTix.Data.StringSearchType.Contains:
                            returnRestriction = TableInfo.State.Like(S.Parameter("%" + _state + "%"));
                            break;

                        case ZenreTix.Data.StringSearchType.Exact:
                        default:
                            // Exact uses Equal, so wildcard characters inside the value match
                            // only themselves.
                            returnRestriction = TableInfo.State.Equal(S.Parameter(_state));
                            break;
                    }
                    return returnRestriction;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxOwnerId : AddressRowsIdx
        {
            private int _ownerId;

            public IdxOwnerId(int ownerId)
            {
                _ownerId = ownerId;
            }
            public int OwnerId
            {
                get => _ownerId;
                set
                {
                    _ownerId = value;
                    OnIndexChanged();
                }
            }
            /// <summary>
            /// Owner id is always matched by equality, so every new row gets this owner id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AddressRow)baseRow).OwnerId = _ownerId;
            }

            protected override Restriction InnerRestriction => TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
        }


        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AddressRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The ordering object is created once here and exposed read-only through OrderBy, so
            /// callers add sort terms to it rather than replace it.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// An arbitrary restriction names no single value, so new rows are left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Stays null until the caller sets Restriction or calls RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }
            public OrderBy OrderBy => _orderBy;
            /// <summary>
            /// The first call on an empty restriction just adopts the argument, and later calls
            /// wrap the existing one, so And(a), And(b), Or(c) builds (a And b) Or c, combining
            /// strictly left to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same rule as RestrictionAnd: with nothing set yet, the argument becomes the whole
            /// restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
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
