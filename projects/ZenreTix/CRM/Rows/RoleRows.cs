using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Text;

/// <summary>
/// Contains 0 to many <see cref="RoleRow">RoleRows</see>
/// </summary>
/// <seealso cref="ZenreTix.CRM.Security.CrmRole" />
[ExcludeFromCodeCoverage]
public partial class RoleRows : TableRowsBase
{
    #region Constructors

    /// @cond undocumented 
    internal RoleRows(RoleRow.RoleRowIdxBase idx) : base(idx)
    {
    }

    #endregion Constructors

    #region Methods

    public void ForEach(Action<RoleRow> whatToDo)
    {
        foreach (RoleRow item in _innerList) whatToDo(item);
    }

    /// <summary>
    /// Returns the first match in list order, or null if none matches.
    /// </summary>
    public RoleRow Find(Predicate<RoleRow> condition)
    {
        foreach (RoleRow item in _innerList)
            if (condition(item)) return item;

        return null;
    }

    /// <summary>
    /// The result holds the same row objects, not copies, in a collection created through the class
    /// factory.
    /// </summary>
    public RoleRows FindAll(Predicate<RoleRow> condition)
    {
        RoleRows newRows = CreateNew();
        foreach (RoleRow item in _innerList)
            if (condition(item)) newRows.Add(item);

        return newRows;
    }

    /// <summary>
    /// Creates a new instance of the RoleRows class.
    /// </summary>
    public static RoleRows CreateNew()
    {
        return (RoleRows)ClassFactory.Create(typeof(RoleRows));
    }

    /// <summary>
    /// Retrieves a rowset from a custom search object.
    /// </summary>
    /// <param name="query">The search object.</param>
    /// <returns></returns>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<RoleRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToRoleRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Advance the data reader. Should be called from RoleRows.IdxBase.
    /// </summary>
    /// <param name="reader"></param>
    /// <param name="tableInfo"></param>
    /// <returns></returns>
    public static async Task<RoleRows> GetFromReaderAsync(SoDataReader reader, RoleTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        // Reads until the reader is exhausted. An empty reader gives an empty collection, never
        // null.
        RoleRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
            result.Add(RoleRow.GetFromReader(reader, tableInfo));
        return result;
    }

    #endregion

    #region Interface

    #region Vector Access

    public RoleRow this[int index] => (RoleRow)_innerList[index];

    #endregion

    #region IList Methods

    public int Add(RoleRow row) => base.Add(row);

    #endregion

    #region Other Methods

    public RoleRows AddRange(IEnumerable<RoleRow> rows)
    {
        foreach (RoleRow row in rows)
            Add(row);
        return this;
    }

    /// <summary>
    /// The row is created through CreateChild, so it receives the index's defaults before it is
    /// added.
    /// </summary>
    public RoleRow AddNew()
    {
        var row = (RoleRow)CreateChild();
        Add(row);
        return row;
    }

    public void Remove(RoleRow row)
    {
        base.Remove(row);
    }

    #endregion

    #endregion Interface

    /// @cond undocumented 
    protected override TableRowBase CreateChild()
    {
        // Created through the class factory, so a registered subclass of RoleRow can replace it.
        RoleRow result = (RoleRow)ClassFactory.Create(typeof(RoleRow));
        // Without an index, the row is returned as the factory built it.
        if (_idx != null) {
            // The sentries are detached while the index updates the row and reattached afterwards,
            // so the index changes are applied without sentry involvement.
            SentryCollection sentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(sentries);
        }
        return result;
    }
    /// @endcond

    /// <summary>
    /// Returns an array with the RoleRow's contained in this Rows object.
    /// </summary>
    public RoleRow[] ToArray()
    {
        return (RoleRow[])_innerList.ToArray(typeof(RoleRow));
    }

    /// <summary>
    ///  Create a string with information about the contained
    ///  RoleRow-objects. In order to not generate too long of a string,
    ///  maximum five elements will be output into the string.
    /// </summary>
    /// <returns>A formated string with info about the object.</returns>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.AppendFormat("{0} :", Count);
        // Lists at most the first five rows and adds "..." when more exist. Seven rows give a
        // count line, five row lines and an ellipsis line.
        for (int i = 0; i < Math.Min(5, Count); i++)
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);
        return result.ToString();
    }

    #region Search

    /// <summary>
    /// Provides access to search functionality
    /// </summary>
    /// <seealso cref="CustomSearch" />
    [ExcludeFromCodeCoverage]
    public abstract class RoleRowsIdx : RoleRow.RoleRowIdxBase
    {
        protected RoleRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : RoleRowsIdx
    {
        /// <summary>
        /// Null means no restriction. The first And or Or then assigns rather than combines.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created once and exposed read-only, so callers add to this instance
            // rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty so that rows created under a custom search receive no index-specific values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// @cond undocumented 
        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;
        /// @endcond

        /// <summary>
        /// Restricts the search result. Only objects for which this
        /// restriction can evaluate to true will be found in a search.
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Defines in which order rows will be returned by
        /// a search.
        /// </summary>
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// AND the right hand side to the restriction.
        /// If there is no current restriction, works like an assignment.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // Each call wraps the existing restriction, so mixing And and Or groups from left to
            // right. A, then Or B, then And C gives (A or B) and C.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// OR the right hand side to the restriction.
        /// If there is no current restriction, works like an assignment.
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
