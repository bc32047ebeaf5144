/*
 * Defines the search keys for KbCategory row collections. Each nested class holds one column
 * value, or for CustomSearch a restriction built by the caller. It turns that value into an SQL
 * Restriction through InnerRestriction and copies the same value onto new rows through UpdateRow.
 * The static GetFromIdx...Async methods in KbCategoryRows build one of these keys and run it
 * through ToKbCategoryRowsAsync. The collection's CreateChild calls UpdateRow on each row made by
 * AddNew, so new rows match the key that loaded the collection. String and date keys can also
 * search by pattern or by range, and in those modes UpdateRow leaves the row as it is.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using System;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows;

public partial class KbCategoryRows
{
    #region KbCategoryRows.Idx

    /// <summary>
    /// Shared base of the index classes below; it adds nothing to
    /// KbCategoryRow.KbCategoryRowIdxBase and only groups the KbCategoryRows keys under one type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class KbCategoryRowsIdx : KbCategoryRow.KbCategoryRowIdxBase
    {
        protected KbCategoryRowsIdx() : base()
        {
        }
    }

    #endregion

    #region KbCategoryRows.IdxParentId

    [ExcludeFromCodeCoverage]
    public sealed class IdxParentId : KbCategoryRows.KbCategoryRowsIdx
    {
        private int _parentId;

        public IdxParentId(int parentId) : base()
        {
            _parentId = parentId;
        }

        public int ParentId
        {
            get { return _parentId; }
            // Changing the key after construction calls OnIndexChanged so the base learns of the
            // new value; the constructor assigns the field without that call.
            set { _parentId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Sets the new row's ParentId to the key, so a row added through AddNew to a collection
        /// loaded by this index has the same parent value. The cast throws InvalidCastException for
        /// a row of any other type.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbCategoryRow)baseRow).ParentId = _parentId;
        }

        /// <summary>
        /// Matches rows whose ParentId equals the key, which is sent as a query parameter and not
        /// written into the SQL text.
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
            TableInfo.ParentId.Equal(S.Parameter(_parentId));
    }

    #endregion

    #region KbCategoryRows.IdxSortOrder

    [ExcludeFromCodeCoverage]
    public sealed class IdxSortOrder : KbCategoryRows.KbCategoryRowsIdx
    {
        private int _sortOrder;

        public IdxSortOrder(int sortOrder) : base()
        {
            _sortOrder = sortOrder;
        }

        public int SortOrder
        {
            get { return _sortOrder; }
            set { _sortOrder = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbCategoryRow)baseRow).SortOrder = _sortOrder;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
            TableInfo.SortOrder.Equal(S.Parameter(_sortOrder));
    }

    #endregion

    #region KbCategoryRows.IdxCreatedBy

    /// <summary>
    /// Works like IdxParentId: the constructor stores the value, the setter also calls
    /// OnIndexChanged, and the value drives both the equality restriction and UpdateRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCreatedBy : KbCategoryRows.KbCategoryRowsIdx
    {
        private int _createdBy;

        public IdxCreatedBy(int createdBy) : base()
        {
            _createdBy = createdBy;
        }

        public int CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbCategoryRow)baseRow).CreatedBy = _createdBy;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
            TableInfo.CreatedBy.Equal(S.Parameter(_createdBy));
    }

    #endregion

    #region KbCategoryRows.IdxDbiAgentId

    [ExcludeFromCodeCoverage]
    public sealed class IdxDbiAgentId : KbCategoryRows.KbCategoryRowsIdx
    {
        private int _dbiAgentId;

        public IdxDbiAgentId(int dbiAgentId) : base()
        {
            _dbiAgentId = dbiAgentId;
        }

        public int DbiAgentId
        {
            get { return _dbiAgentId; }
            set { _dbiAgentId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((KbCategoryRow)baseRow).DbiAgentId = _dbiAgentId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
            TableInfo.DbiAgentId.Equal(S.Parameter(_dbiAgentId));
    }

    #endregion

    #region KbCategoryRows.IdxDbiKey

    [ExcludeFromCodeCoverage]
    public sealed class IdxDbiKey : KbCategoryRows.KbCategoryRowsIdx
    {
        private string _dbiKey;
        /// <summary>
        /// Search mode for the key; the one-argument constructor leaves it at the enum's default
        /// value.
        /// </summary>
        private StringSearchType _dbiKeySearchType;

        public IdxDbiKey(string dbiKey)
            : base()
        {
            _dbiKey = dbiKey;
        }

        public IdxDbiKey(string dbiKey, StringSearchType dbiKeySearchType)
            : base()
        {
            _dbiKey = dbiKey;
            _dbiKeySearchType = dbiKeySearchType;
        }

        public string DbiKey
        {
            get { return _dbiKey; }
            set { _dbiKey = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (KbCategoryRow)baseRow;
            // Only an exact search names a single key to copy. Under BeginsWith with "ab", copying
            // would set DbiKey to the bare fragment "ab".
            if (_dbiKeySearchType == StringSearchType.Exact)
                row.DbiKey = _dbiKey;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction restriction = null;
                switch (_dbiKeySearchType)
                {
                    case StringSearchType.BeginsWith:
                        // Example: key "ab" becomes the pattern "ab%", which matches "ab" and
                        // "abc". In all three LIKE cases a % or _ already in the key acts as a
                        // wildcard. A null key concatenates as an empty string, so here the
                        // pattern becomes just "%".
                        restriction = TableInfo.DbiKey.Like(S.Parameter(_dbiKey + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey));
                        break;
                    case StringSearchType.Contains:
                        restriction = TableInfo.DbiKey.Like(S.Parameter("%" + _dbiKey + "%"));
                        break;
                    default:
                        // Any other type, including the default, compares for equality. A % or _
                        // inside the key is matched literally.
                        restriction = TableInfo.DbiKey.Equal(S.Parameter(_dbiKey));
                        break;
                }
                return restriction;
            }
        }
    }

    #endregion

    #region KbCategoryRows.IdxDbiLastSyncronized

    [ExcludeFromCodeCoverage]
    public sealed class IdxDbiLastSyncronized : KbCategoryRows.KbCategoryRowsIdx
    {
        private DateTime _dbiLastSyncronized;
        /// <summary>
        /// Starts as Exact, so the one-argument constructor searches for the exact timestamp.
        /// </summary>
        private DateTimeSearchType _dbiLastSyncronizedSearchType = DateTimeSearchType.Exact;

        public IdxDbiLastSyncronized(DateTime dbiLastSyncronized)
            : base()
        {
            _dbiLastSyncronized = dbiLastSyncronized;
        }

        public IdxDbiLastSyncronized(DateTime dbiLastSyncronized, DateTimeSearchType dbiLastSyncronizedSearchType)
            : base()
        {
            // None is rejected before any field is set, because every type other than Exact goes
            // to the range branch of InnerRestriction.
            if (dbiLastSyncronizedSearchType == DateTimeSearchType.None)
                throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastSyncronizedSearchType'.", typeof(DateTimeSearchType), dbiLastSyncronizedSearchType, true);

            _dbiLastSyncronized = dbiLastSyncronized;
            _dbiLastSyncronizedSearchType = dbiLastSyncronizedSearchType;
        }

        public DateTime DbiLastSyncronized
        {
            get { return _dbiLastSyncronized; }
            set { _dbiLastSyncronized = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (KbCategoryRow)baseRow;
            // A range search gives no single timestamp, so in that case the row keeps its own
            // value.
            if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                row.DbiLastSyncronized = _dbiLastSyncronized;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction restriction = null;
                if (_dbiLastSyncronizedSearchType == DateTimeSearchType.Exact)
                {
                    restriction = TableInfo.DbiLastSyncronized.Equal(S.Parameter(_dbiLastSyncronized));
                }
                else
                {
                    // Both bounds come from the same stored timestamp, passed through
                    // DateTimeUtil.GetStartTime and GetEndTime with the chosen search type, so the
                    // range is built around that value.
                    restriction = TableInfo.DbiLastSyncronized.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastSyncronized, _dbiLastSyncronizedSearchType)));
                }
                return restriction;
            }
        }
    }

    #endregion

    #region KbCategoryRows.IdxDbiLastModified

    /// <summary>
    /// Follows the same rules as IdxDbiLastSyncronized, applied to DbiLastModified. None throws in
    /// the two-argument constructor. Exact compares for equality and is the only type that
    /// UpdateRow copies. Any other type searches a range.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDbiLastModified : KbCategoryRows.KbCategoryRowsIdx
    {
        private DateTime _dbiLastModified;
        private DateTimeSearchType _dbiLastModifiedSearchType = DateTimeSearchType.Exact;

        public IdxDbiLastModified(DateTime dbiLastModified)
            : base()
        {
            _dbiLastModified = dbiLastModified;
        }

        public IdxDbiLastModified(DateTime dbiLastModified, DateTimeSearchType dbiLastModifiedSearchType)
            : base()
        {
            if (dbiLastModifiedSearchType == DateTimeSearchType.None)
                throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'dbiLastModifiedSearchType'.", typeof(DateTimeSearchType), dbiLastModifiedSearchType, true);

            _dbiLastModified = dbiLastModified;
            _dbiLastModifiedSearchType = dbiLastModifiedSearchType;
        }

        public DateTime DbiLastModified
        {
            get { return _dbiLastModified; }
            set { _dbiLastModified = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (KbCategoryRow)baseRow;
            if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                row.DbiLastModified = _dbiLastModified;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                Restriction restriction = null;
                if (_dbiLastModifiedSearchType == DateTimeSearchType.Exact)
                {
                    restriction = TableInfo.DbiLastModified.Equal(S.Parameter(_dbiLastModified));
                }
                else
                {
                    restriction = TableInfo.DbiLastModified.Between(S.Parameter(DateTimeUtil.GetStartTime(_dbiLastModified, _dbiLastModifiedSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_dbiLastModified, _dbiLastModifiedSearchType)));
                }
                return restriction;
            }
        }
    }

    #endregion

    #region KbCategoryRows.CustomSearch

    /// <summary>
    /// Lets callers build their own restriction and ordering; GetFromCustomSearchAsync runs the
    /// query as given.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : KbCategoryRows.KbCategoryRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch() : base()
        {
            // The ordering object is created once and the OrderBy property has no setter, so
            // callers add sort terms to this object and cannot replace it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because an arbitrary restriction gives no column values to copy. Rows from
        /// AddNew on a custom search keep the values ClassFactory.Create gave them.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Stays null until the Restriction setter or one of the combine methods assigns it.
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
        {
            get { return _restriction; }
            // Assigning here replaces anything built so far with RestrictionAnd or RestrictionOr.
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first term, from either combine method, becomes the restriction as it is. Each later
        /// term wraps the whole restriction built so far, so RestrictionAnd(a), RestrictionOr(b),
        /// RestrictionAnd(c) yields a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Mirrors RestrictionAnd with Or. Passing null as the first term leaves the restriction
        /// null.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }

    }

    #endregion
}
