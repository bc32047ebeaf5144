/*
 * UserAttributeRows is a typed wrapper over the row list kept by TableRowsBase, with instances
 * created through ClassFactory. The static GetFrom methods either build an index object and ask it
 * to load the matching rows with ToUserAttributeRowsAsync, or read rows one by one from an open
 * data reader. Each index class supplies two things: an InnerRestriction that filters the query,
 * and an UpdateRow method that CreateChild uses to stamp the index's key onto a newly created row.
 * As a result, rows added with AddNew to a collection tied to an index already carry that index's
 * value. The UserId and AttKey setters report a change through OnIndexChanged, but the
 * constructors do not.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds a collection of UserAttributeRow objects and provides type-safe convenience methods for iteration and searching.
    /// </summary>
    [ExcludeFromCodeCoverage] // testing this code coverage is not required since it's solely tested and verified by TDD-DataTest
    public class UserAttributeRows : TableRowsBase
    {
        internal UserAttributeRows(UserAttributeRow.UserAttributeRowIdxBase idx) : base(idx) { }

        public void ForEach(Action<UserAttributeRow> whatToDo)
        {
            foreach (UserAttributeRow item in _innerList)
            {
                whatToDo(item);
            }
        }

        /// <summary>
        /// Scans in list order and returns the first match. Returns null when nothing matches or
        /// the collection is empty.
        /// </summary>
        public UserAttributeRow Find(Predicate<UserAttributeRow> condition)
        {
            foreach (UserAttributeRow item in _innerList)
            {
                if (condition(item))
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a separate collection from CreateNew, but it holds the same row objects,
        /// so a change to a row through either collection is seen in both.
        /// </summary>
        public UserAttributeRows FindAll(Predicate<UserAttributeRow> condition)
        {
            UserAttributeRows results = CreateNew();

            foreach (UserAttributeRow item in _innerList)
            {
                if (condition(item))
                {
                    results.Add(item);
                }
            }
            return results;
        }

        /// <summary>
        /// The object comes from ClassFactory by type and is then cast. If the factory returns
        /// something that is not a UserAttributeRows, the cast throws.
        /// </summary>
        public static UserAttributeRows CreateNew()
        {
            return (UserAttributeRows)ClassFactory.Create(typeof(UserAttributeRows));
        }

        /// <summary>
        /// The caller's CustomSearch supplies the restriction and the order; the search itself runs
        /// the query.
        /// </summary>
        public static async Task<UserAttributeRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToUserAttributeRowsAsync(cancellationToken);
        }

        public static async Task<UserAttributeRows> GetFromIdxUserIdAsync(int userId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxUserId idx = new(userId);

            return await idx.ToUserAttributeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// The one-argument constructor leaves the search type at the enum's default value, so
        /// InnerRestriction decides how attKey is matched.
        /// </summary>
        public static async Task<UserAttributeRows> GetFromIdxAttKeyAsync(string attKey, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxAttKey idx = new(attKey);

            return await idx.ToUserAttributeRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync reports no more rows and converts each row with
        /// UserAttributeRow.GetFromReader, using the same tableInfo. A reader with no remaining
        /// rows gives an empty collection.
        /// </summary>
        public static async Task<UserAttributeRows> GetFromReaderAsync(SoDataReader reader, CRM.Data.UserAttributeTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            UserAttributeRows result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(UserAttributeRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }

        /// <summary>
        /// Casts the stored item back to UserAttributeRow; an index out of range throws from the
        /// underlying list.
        /// </summary>
        public UserAttributeRow this[int index]
        {
            get
            {
                return (UserAttributeRow)_innerList[index];
            }
        }

        public int Add(UserAttributeRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds the rows one by one in enumeration order and returns this collection, so calls can
        /// be chained.
        /// </summary>
        public UserAttributeRows AddRange(IEnumerable<UserAttributeRow> rows)
        {
            foreach (UserAttributeRow tr in rows) Add(tr);
            return this;
        }

        /// <summary>
        /// Unlike Add, the row comes from CreateChild, so any key of the collection's index is
        /// already filled in before the row is added.
        /// </summary>
        public UserAttributeRow AddNew()
        {
            UserAttributeRow item = (UserAttributeRow)CreateChild();
            base.Add(item);
            return item;
        }

        public void Remove(UserAttributeRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// When there is an index, the row's sentries are detached before UpdateRow sets the key
        /// and put back afterwards. The key is therefore written with no sentries attached, and the
        /// row ends up with the same sentry collection it started with.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            UserAttributeRow row = (UserAttributeRow)ClassFactory.Create(typeof(UserAttributeRow));
            if (_idx != null)
            {
                Security.SentryCollection tmp = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(tmp);
            }
            return row;
        }

        public UserAttributeRow[] ToArray()
        {
            return (UserAttributeRow[])_innerList.ToArray(typeof(UserAttributeRow));
        }

        /// <summary>
        /// Shows the count and then at most the first five rows, each on its own line, followed by
        /// "..." when there are more. For example, 8 rows give "8 :", five row lines and "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new();
            _ = sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                _ = sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                _ = sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        #region Indexes

        /// <summary>
        /// This is the common base for the three ways of selecting user attribute rows, so each one
        /// can serve as a collection's index.
        /// </summary>
        [ExcludeFromCodeCoverage] // testing this code coverage is not required since it's solely tested and verified by TDD-DataTest
        public abstract class UserAttributeRowsIdx : UserAttributeRow.UserAttributeRowIdxBase
        {
            protected UserAttributeRowsIdx() { }
        }

        #region IdxUserId

        [ExcludeFromCodeCoverage] // testing this code coverage is not required since it's solely tested and verified by TDD-DataTest
        public sealed class IdxUserId : UserAttributeRowsIdx
        {
            private int _userId;

            public IdxUserId(int userId)
            {
                _userId = userId;
            }

            /// <summary>
            /// Setting UserId raises OnIndexChanged. The constructor sets the field directly and
            /// does not.
            /// </summary>
            public int UserId
            {
                get
                {
                    return _userId;
                }
                set
                {
                    _userId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Gives a new row the same UserId that the index filters on, so the row matches this
            /// index's query.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserAttributeRow)baseRow).UserId = _userId;
            }

            /// <summary>
            /// Matches rows whose UserId equals the stored value, which is passed as a parameter.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.UserId.Equal(S.Parameter(_userId));
                }
            }
        }

        #endregion IdxUserId

        #region IdxAttKey

        [ExcludeFromCodeCoverage] // testing this code coverage is not required since it's solely tested and verified by TDD-DataTest
        public sealed class IdxAttKey : UserAttributeRowsIdx
        {
            private string _attKey;
            /// <summary>
            /// This field keeps the enum's default value unless the two-argument constructor is
            /// used. The AttKey setter never changes it.
            /// </summary>
            private StringSearchType _attKeySearchType;

            public IdxAttKey(string attKey)
            {
                _attKey = attKey;
            }

            public IdxAttKey(string attKey, StringSearchType attKeySearchType)
            {
                _attKey = attKey;
                _attKeySearchType = attKeySearchType;
            }

            public string AttKey
            {
                get
                {
                    return _attKey;
                }
                set
                {
                    _attKey = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Only Exact copies the key onto a new row. For BeginsWith, EndsWith, Contains and any
            /// other value, the row's AttKey is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                UserAttributeRow row = (UserAttributeRow)baseRow;

                switch (_attKeySearchType)
                {
                    case StringSearchType.Exact:
                        {
                            row.AttKey = _attKey;
                            break;
                        }
                }
            }

            /// <summary>
            /// The search type selects a LIKE pattern. For key "abc", BeginsWith gives "abc%",
            /// EndsWith "%abc" and Contains "%abc%". Exact and every other value fall to the
            /// default branch, which passes the key unchanged to LIKE, so any % or _ inside the key
            /// still acts as a wildcard.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    Restriction restriction = null;

                    switch (_attKeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            {
                                restriction = TableInfo.AttKey.Like(S.Parameter(_attKey + "%"));
                                break;
                            }

                        case StringSearchType.EndsWith:
                            {
                                restriction = TableInfo.AttKey.Like(S.Parameter("%" + _attKey));
                                break;
                            }

                        case StringSearchType.Contains:
                            {
                                restriction = TableInfo.AttKey.Like(S.Parameter("%" + _attKey + "%"));
                                break;
                            }

                        default:
                            {
                                restriction = TableInfo.AttKey.Like(S.Parameter(_attKey));
                                break;
                            }
                    }

                    return restriction;
                }

            }

        }

        #endregion IdxAttKey

        #region CustomSearch

        /// <summary>
        /// The caller builds the filter and the sort order. UpdateRow does nothing, so rows created
        /// by AddNew under this index get no preset values.
        /// </summary>
        [ExcludeFromCodeCoverage] // testing this code coverage is not required since it's solely tested and verified by TDD-DataTest
        public sealed class CustomSearch : UserAttributeRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy object is created once here. The property has no setter, so callers
                // change the sort by modifying the returned object.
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

            /// <summary>
            /// Assigning this replaces the whole restriction, including anything built up by
            /// RestrictionAnd or RestrictionOr.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call, when no restriction is set yet, just stores the argument. Later
            /// calls wrap the current restriction, so calls build up from left to right: A, then
            /// RestrictionAnd(B), then RestrictionOr(C) gives A.And(B).Or(C).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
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
            /// This works like RestrictionAnd but combines with Or. The first call, when no
            /// restriction is set yet, stores the argument without combining it.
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

        #endregion CustomSearch

        #endregion Indexes

    }
}
