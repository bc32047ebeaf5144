namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

[ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
public class RoleElementRows
   : TableRowsBase
{
    #region new - constructor

    /// <summary>
    /// The index decides which rows this collection holds. CreateChild uses it to give each new row
    /// its key value.
    /// </summary>
    internal RoleElementRows(RoleElementRow.RoleElementRowIdxBase idx)
        : base(idx)
    {
    }

    #endregion

    #region new - methods

    public void ForEach(System.Action<RoleElementRow> whatToDo)
    {
        foreach (RoleElementRow row in _innerList)
        {
            whatToDo (row);
        }
    }

    public RoleElementRow Find(System.Predicate<RoleElementRow> condition)
    {
        foreach (RoleElementRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        // Returns null when no row matches. The first match wins, in list order.
        return null;
    }

    public RoleElementRows FindAll(System.Predicate<RoleElementRow> condition)
    {
        // The result is a new collection built through the factory, with no index, so rows added
        // to it later get no key values.
        RoleElementRows matchingRows = CreateNew();

        foreach (RoleElementRow row in _innerList)
        {
            if (condition(row))
            {
                matchingRows.Add(row);
            }
        }

        return matchingRows;
    }

    /// <summary>
    /// Create new RoleElementRows object
    /// </summary>
    /// <returns>an RoleElementRows object</returns>
    public static RoleElementRows CreateNew()
    {
        // Going through the class factory lets a registered subtype take the place of
        // RoleElementRows. The as cast yields null if the factory returns something else.
        return ZenreTix.Factory.ClassFactory.Create(typeof(RoleElementRows)) as RoleElementRows;
    }

    /// <summary>
    /// Returns RoleElementRows based on the supplied query object (asnchronous operation).
    /// </summary>
    /// <param name="query">the query to use</param>
    /// <returns>an RoleElementRows object</returns>
    public static async Task<RoleElementRows> GetFromCustomSearchAsync(RoleElementRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToRoleElementRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns RoleElementRows based on the supplied criterias (asnchronous operation).
    /// </summary>
    /// <returns>an RoleElementRows object</returns>
    public static async Task<RoleElementRows> GetFromIdxRoleAsync(int role, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new RoleElementRows.IdxRole(role).ToRoleElementRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns RoleElementRows based on the supplied criterias (asnchronous operation).
    /// </summary>
    /// <returns>an RoleElementRows object</returns>
    public static async Task<RoleElementRows> GetFromIdxElementProfileAsync(int elementProfile, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new RoleElementRows.IdxElementProfile(elementProfile).ToRoleElementRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns RoleElementRows based on the supplied criterias (asnchronous operation).
    /// </summary>
    /// <returns>an RoleElementRows object</returns>
    public static async Task<RoleElementRows> GetFromIdxCrmRoleAsync(int crmRole, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new RoleElementRows.IdxCrmRole(crmRole).ToRoleElementRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Create RoleElementRows and insert specified rows from supplied reader (asnchronous operation).
    /// </summary>
    /// <returns>an RoleElementRows object</returns>
    public static async Task<RoleElementRows> GetFromReaderAsync(SoDataReader reader, RoleElementTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        RoleElementRows result = CreateNew();

        // Rows are read until the reader is exhausted. The reader is neither opened nor closed
        // here; the caller owns it.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(RoleElementRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    #endregion

    #region implement indexer

    /// <summary>
    /// Gets the RoleElementRow at the index
    /// </summary>
    public RoleElementRow this[int index] => (RoleElementRow) _innerList[index];

    #endregion

    #region shadow Add/Remove/AddNew methods

    /// <summary>
    /// Shadow TableRowsBase.Add
    /// </summary>
    public new int Add(RoleElementRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// This goes straight to base.Add and returns this so calls can be chained. An empty sequence
    /// leaves the collection unchanged.
    /// </summary>
    public RoleElementRows AddRange(System.Collections.Generic.IEnumerable<RoleElementRow> rows)
    {
        foreach (RoleElementRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Shadow TableRowsBase.AddNew
    /// </summary>
    public new RoleElementRow AddNew()
    {
        // CreateChild has already stamped the index key onto the row before it is added, so the
        // new row belongs to this collection's query.
        RoleElementRow row = CreateChild() as RoleElementRow;

        base.Add(row);

        return row;
    }

    /// <summary>
    /// Shadow TableRowsBase.Remove
    /// </summary>
    public new void Remove(RoleElementRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        RoleElementRow row
            = ZenreTix.Factory.ClassFactory.Create(typeof(RoleElementRow)) as RoleElementRow;

        // A collection with no index creates plain rows.
        if (_idx != null)
        {
            // The sentries are taken off before the index writes its key field and restored
            // afterwards. The key assignment then goes through without sentry involvement, and the
            // row still carries the same sentries.
            ZenreTix.CRM.Security.SentryCollection sentries
                = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);

            row.Sentries.Add(sentries);
        }

        return row;
    }

    #endregion

    #region new - To array method

    public RoleElementRow[] ToArray()
    {
        // The typed overload is used so the result is a RoleElementRow[], not an object[]. The
        // cast only holds if every item is a RoleElementRow.
        return (RoleElementRow[]) _innerList.ToArray(typeof(RoleElementRow));
    }

    #endregion

    #region ToString methods

    /// <summary>
    /// Render a string representation of the RoleElementRows.
    /// Only supplied for debugging reasons.
    /// </summary>
    /// <returns>a string representation</returns>
    public override string ToString()
    {
        System.Text.StringBuilder result = new System.Text.StringBuilder();

        result.AppendFormat("{0} :", Count);

        // Debug output shows the count and at most the first five rows. For example, 12 rows print
        // 5 lines followed by "...".
        for (int index = 0; index < System.Math.Min (5, Count); index++)
        {
            result.AppendFormat("{0}{1}", System.Environment.NewLine, this[index].ToString());
        }

        if (Count > 5)
        {
            result.AppendFormat("{0}...", System.Environment.NewLine);
        }

        return result.ToString();
    }

    #endregion

    #region new - index classes

    [ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
    public abstract class RoleElementRowsIdx
        : RoleElementRow.RoleElementRowIdxBase
    {
        /// <summary>
        /// Construct an RoleElementRowsIdx
        /// </summary>
        protected RoleElementRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
    public sealed class IdxRole
        : RoleElementRowsIdx
    {
        /// <summary>
        /// Construct an IdxRole
        /// </summary>
        public IdxRole(int role)
        {
            _role = role;
        }

        private int _role;

        public int Role
        {
            get
            {
                return _role;
            }
            set
            {
                _role = value;
                // Changing the key raises OnIndexChanged so whatever depends on this index can
                // react to the new value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Sets the Role of the row to the index value.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleElementRow)baseRow).Role = _role;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The value is passed as a parameter instead of being built into the SQL text. The
                // same applies to the other indexes.
                return TableInfo.Role.Equal(S.Parameter(_role));
            }
        }
    }

    [ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
    public sealed class IdxElementProfile
        : RoleElementRowsIdx
    {
        /// <summary>
        /// Construct an IdxElementProfile
        /// </summary>
        public IdxElementProfile(int elementProfile)
        {
            _elementProfile = elementProfile;
        }

        private int _elementProfile;

        public int ElementProfile
        {
            get
            {
                return _elementProfile;
            }
            set
            {
                _elementProfile = value;
                // Changing the key raises OnIndexChanged so whatever depends on this index can
                // react to the new value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Sets the ElementProfile of the row to the index value.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleElementRow)baseRow).ElementProfile = _elementProfile;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ElementProfile.Equal(S.Parameter(_elementProfile));
            }
        }
    }

    [ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
    public sealed class IdxCrmRole
        : RoleElementRowsIdx
    {
        /// <summary>
        /// Construct an IdxCrmRole
        /// </summary>
        public IdxCrmRole(int crmRole)
        {
            _crmRole = crmRole;
        }

        private int _crmRole;

        public int CrmRole
        {
            get
            {
                return _crmRole;
            }
            set
            {
                _crmRole = value;
                // Changing the key raises OnIndexChanged so whatever depends on this index can
                // react to the new value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Sets the CrmRole of the row to the index value.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((RoleElementRow)baseRow).CrmRole = _crmRole;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.CrmRole.Equal(S.Parameter(_crmRole));
            }
        }
    }

    [ExcludeFromCodeCoverage] // Added to exclude source generation from Code Coverage consideration
    public sealed class CustomSearch
        : RoleElementRowsIdx
    {
        /// <summary>
        /// This stays null until a restriction is set or combined.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <summary>
        /// Construct a CustomSearch index
        /// </summary>
        public CustomSearch()
        {
            // The OrderBy is created once here and is read-only through its property. Callers add
            // sort orders to this instance instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Returns whatever restriction has been built, which may be null if none was set.
        /// </summary>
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
        /// Gets or sets the restriction for the custom search.
        /// </summary>
        /// <remarks>
        /// For enum columns, use integer values in the restriction, not Enum values.
        /// For charset columns, you build the restriction like this:
        /// 			// create restriction for CharSet column
        /// 			colName.CharEqual(sc, Restriction.WholeString (true), Restriction.MATCH_CASE);
        /// </remarks>
        public ZenreTix.Data.SQL.Restriction Restriction
        {
            get { return _restriction;}
            set {_restriction = value;}
        }

        /// <summary>
        /// Gets the OrderBy object for the custom search.
        /// </summary>
        /// <remarks>
        /// For charset columns, set whole word and match case like this:
        /// 			CharOrder order = OrderBy.AddCharOrder (colName, SortOrder.Ascending);
        /// 			order.WholeWord = true;
        /// 			order.MatchCase = true;
        /// </remarks>
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get {return _orderBy;}
        }

        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first restriction is taken as is. Each later one is combined with AND around
            // everything built so far, so the order of calls decides the grouping. For example, (a
            // OR b) AND c.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first restriction is taken as is. Each later one is combined with OR around
            // everything built so far. Calling RestrictionAnd(a) then RestrictionOr(b) gives a OR
            // b.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    #endregion
}
