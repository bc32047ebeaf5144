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
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows;

/// <summary>
/// Auto generated row collection class for table dbo.ScreenDefinition.
/// </summary>
[ExcludeFromCodeCoverage]
public class ScreenDefinitionRows : TableRowsBase
{
    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class.
    #region ScreenDefinitionRowsIdx Class

    /// <summary>
    /// Auto generated base class for indexing collections of rows in the table ScreenDefinition.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ScreenDefinitionRowsIdx : ScreenDefinitionRow.ScreenDefinitionRowIdxBase { }
    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before region when it is moved to the synchronous method.
    #endregion ScreenDefinitionRowsIdx Class

    #region IdxHierarchyId Class

    /// <summary>
    /// Auto generated index class for indexing collections of rows in the table ScreenDefinition.
    /// Index by ScreenDefinition.HierarchyId.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHierarchyId : ScreenDefinitionRowsIdx
    {
        public IdxHierarchyId(int hierarchyId) { _hierarchyId = hierarchyId; }

        #region Properties

        private int _hierarchyId;
        /// <summary>
        /// Changing the id raises OnIndexChanged so whatever depends on this index can react to the
        /// new key.
        /// </summary>
        public int HierarchyId { get { return _hierarchyId; } set { _hierarchyId = value; OnIndexChanged(); } }

        #endregion Properties

        #region Overrides

        /// <summary>
        /// Updates the enlisted row to match the index.
        /// </summary>
        /// <param name="baseRow">The row to be updated to match the indexing.
        /// The row's sentry collection is thrown away before UpdateRow is called,
        /// so no sentries are lost in the process.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ScreenDefinitionRow row = (ScreenDefinitionRow)baseRow;
            // Sets the row's HierarchyId to the index value, so a row created through this index
            // satisfies the index's own restriction.
            row.HierarchyId = _hierarchyId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The id is sent as a query parameter, not written into the SQL text.
                return TableInfo.HierarchyId.Equal(S.Parameter(_hierarchyId));
            }
        }

        #endregion Overrides
    }
    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before region when it is moved to the synchronous method.
    #endregion IdxHierarchyId Class

    #region CustomSearch Class

    /// <summary>
    /// Auto generated index class for indexing collections of rows in the table ScreenDefinition.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ScreenDefinitionRowsIdx
    {
        /// <summary>
        /// Order-by starts empty and is shared by reference; callers fill it through the OrderBy
        /// property, which has no setter.
        /// </summary>
        public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }

        #region Overrides

        /// <summary>
        /// Updates the index WARNING! NOT IMPLEMENTED!
        /// </summary>
        /// <param name="row">The row to be updated to match the indexing.
        /// The row's sentry collection is thrown away before UpdateRow is called,
        /// so no sentries are lost in the process.</param>
        public override void UpdateRow(TableRowBase row)
        {
            // No need to implement this since we are not connected to any rows
        }

        /// <summary>
        /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called, so a
        /// search with no conditions hands null to the base class.
        /// </summary>
        protected override Restriction InnerRestriction { get { return _restriction; } }
        protected override OrderBy InnerOrderBy { get { return _orderBy; } }

        #endregion Overrides

        #region Custom Restriction & OrderBy

        private Restriction? _restriction;

        /// <summary>
        /// Restricion (where) clause for custom searches on ScreenDefinition.
        /// </summary>
        public Restriction? Restriction { get { return _restriction; } set { _restriction = value; } }

        private OrderBy _orderBy;

        /// <summary>
        /// Sort criteria for custom searches on ScreenDefinition.
        /// </summary>
        public OrderBy OrderBy { get { return _orderBy; } }

        /// <summary>
        /// Convenience method for adding restrictions to the typed row collection.
        /// If the query has no previous restrictions, the <paramref name="rightHandSide"/>
        /// restriction will be the first restriction for the query. If there are
        /// previous restrictions they will be joined with an And() operation using
        /// <paramref name="rightHandSide"/> as operand.
        /// </summary>
        /// <param name="rightHandSide">Restriction to query typed rows by.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first condition becomes the restriction as given; later ones wrap the existing
            // tree, so a mixed sequence nests left to right: A, then And B, then Or C gives (A And
            // B) Or C.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Convenience method for adding restrictions to the typed row collection.
        /// If the query has no previous restrictions, the <paramref name="rightHandSide"/>
        /// restriction will be the first restriction for the query. If there are
        /// previous restrictions they will be joined with an Or() operation using
        /// <paramref name="rightHandSide"/> as operand.
        /// </summary>
        /// <param name="rightHandSide">Restriction to query typed rows by.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Same nesting rule as RestrictionAnd: each call wraps everything built so far, so Or
            // binds to the whole prior expression and not only its last term.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }

        #endregion Custom Restriction & OrderBy

    }
    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before region when it is moved to the synchronous method.
    #endregion CustomSearch Class

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class generated, follows source order and includes the factory methods.
    #region Section for inherited TableRowsBase methods

    // Zmp-Source-Sync: Empty line added here to force this comment to only apply to the below code block.
    // Zmp-Source-Sync: Next line added to ensure correct semantic order between regions.
    #region Constructors
    internal ScreenDefinitionRows(ScreenDefinitionRow.ScreenDefinitionRowIdxBase idx) : base(idx) { }
    #endregion Constructors

    #region Methods

    /// <summary>
    /// Execute the passed delegate on each row reference in the collection.
    /// </summary>
    /// <param name="whatToDo">The delegate to execute on each row reference in the collection.</param>
    public void ForEach(Action<ScreenDefinitionRow> whatToDo)
    {
        // The delegate runs on the live list, so adding or removing rows inside it breaks the
        // enumeration.
        foreach (ScreenDefinitionRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Return the first row in the collection that matches the passed condition.
    /// </summary>
    /// <param name="condition">The condition a row must match.</param>
    /// <returns>The first matching row, or null if no row matches.</returns>
    public ScreenDefinitionRow? Find(Predicate<ScreenDefinitionRow> condition)
    {
        foreach (ScreenDefinitionRow row in _innerList)
            if (condition(row))
                return row;

        // Null only when no row matches, so a null entry in the list cannot be told apart from no
        // match.
        return null;
    }

    /// <summary>
    /// Return a new collection with all rows in this collection that match the passed condition.
    /// </summary>
    /// <param name="condition">The condition a row must match.</param>
    /// <returns>A new ScreenDefinitionRows collection holding the matching rows.</returns>
    public ScreenDefinitionRows FindAll(Predicate<ScreenDefinitionRow> condition)
    {
        // The result is a fresh factory-made collection with no index, holding the same row
        // objects, not copies.
        ScreenDefinitionRows result = CreateNew();

        foreach (ScreenDefinitionRow row in _innerList)
            if (condition(row))
                result.Add(row);

        return result;
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion Methods
    #endregion Section for inherited TableRowsBase methods

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #region Section for ScreenDefinitionRows specific methods

    /// <summary>
    /// Shortcut method for creating a new ScreenDefinitionRows collection.
    /// </summary>
    /// <returns>A new, empty ScreenDefinitionRows collection object.</returns>
    public static ScreenDefinitionRows CreateNew()
    {
        // Built through ClassFactory so a type registered in its place is returned; the cast fails
        // if that type does not derive from ScreenDefinitionRows.
        return (ScreenDefinitionRows)ClassFactory.Create(typeof(ScreenDefinitionRows));
    }

    /// <summary>
    /// Shortcut method for executing a custom search to get multiple rows from the database
    /// and return the resulting ScreenDefinitionRows collection.
    /// </summary>
    /// <param name="query">Query defining the custom search to perform.</param>
    /// <returns>A ScreenDefinitionRows collection containing all the rows matching the custom search.</returns>
    public static async Task<ScreenDefinitionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToScreenDefinitionRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Shortcut method for executing a query to get multiple rows from the database
    /// and return the resulting ScreenDefinitionRows collection.
    /// </summary>
    /// <param name="hierarchyId">HierarchyId to query rows by.</param>
    /// <returns>A ScreenDefinitionRows collection containing all the rows matching the query.</returns>
    public static async Task<ScreenDefinitionRows> GetFromIdxHierarchyIdAsync(int hierarchyId, CancellationToken cancellationToken = default)
    {
        return await new IdxHierarchyId(hierarchyId).ToScreenDefinitionRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Shortcut method for retrieving all rows matching the current cursor position
    /// of a SoDataReader. The SoDataReader must have been obtained by invocation
    /// of one of the <see cref="ZenreTix.CRM.Data.ScreenDefinitionTableInfo.GetRows()">GetRows()</see>
    /// or <see cref="ZenreTix.CRM.Data.ScreenDefinitionTableInfo.GetSchemaRows()">GetSchemaRows()</see>
    /// method.
    /// </summary>
    /// <returns>A collection containing all rows resulting from the query.</returns>
    public static async Task<ScreenDefinitionRows> GetFromReaderAsync(SoDataReader reader, ScreenDefinitionTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ScreenDefinitionRows result = CreateNew();

        // Reads from the reader's current position to its end; rows already passed over before the
        // call are not included.
        while (await reader.ReadAsync(cancellationToken))
            result.Add(ScreenDefinitionRow.GetFromReader(reader, tableInfo));

        return result;
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion Section for ScreenDefinitionRows specific methods

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #region Section for ScreenDefinitionRows typed accessors

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region this

    /// <summary>
    /// Typed indexer for ScreenDefinition rows in this collection.
    /// </summary>
    public new ScreenDefinitionRow this[int index]
    {
        get
        {
            return (ScreenDefinitionRow)_innerList[index];
        }
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion this

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region Add

    /// <summary>
    /// Add a ScreenDefinition row to this collection.
    /// </summary>
    /// <param name="row">ScreenDefinition row to add.</param>
    public int Add(ScreenDefinitionRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add all the rows from the passed rows object to this object.
    /// </summary>
    /// <param name="rows">ScreenDefinition rows to add.</param>
    public ScreenDefinitionRows AddRange(System.Collections.Generic.IEnumerable<ScreenDefinitionRow> rows)
    {
        // Goes through base.Add for each row, so rows from any source are enlisted the same way as
        // with Add.
        foreach (var row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Create a new empty ScreenDefinitionRow, with the correct sentry collection, enlist it in this rows
    /// collection, and return the new row.
    /// </summary>
    /// <returns>A new, empty ScreenDefinitionRow object.</returns>
    public ScreenDefinitionRow AddNew()
    {
        // The row is built through CreateChild, so it carries the index values before it joins the
        // collection.
        ScreenDefinitionRow row = (ScreenDefinitionRow)CreateChild();
        base.Add(row);
        return row;
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion Add

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region Remove

    /// <summary>
    /// Remove ScreenDefinition row from this collection.
    /// </summary>
    /// <param name="row">ScreenDefinition row to remove.</param>
    public void Remove(ScreenDefinitionRow row)
    {
        base.Remove(row);
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion Remove

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region new

    /// <summary>
    /// Create a new auto enlisted row that is a child of a row in this collection that uses this index.
    /// </summary>
    /// <returns>A new, empty ScreenDefinitionRow object that is enlisted in the correct
    /// sentry collection as specified in the collections index.</returns>
    protected override TableRowBase CreateChild()
    {
        ScreenDefinitionRow child = (ScreenDefinitionRow)ClassFactory.Create(typeof(ScreenDefinitionRow));

        // A collection built without an index hands back the row untouched.
        if (_idx != null)
        {
            // The child's sentries are detached while the index writes its key columns into it and
            // then put back, so setting those fields does not go through the row's sentries.
            SentryCollection savedSentries = RemoveSentriesFrom(child);
            _idx.UpdateRow(child);
            child.Sentries.Add(savedSentries);
        }

        return child;
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion new

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region ToArray

    /// <summary>
    /// Returns an array of ScreenDefinition rows in this collection.
    /// </summary>
    /// <returns>ScreenDefinition rows array.</returns>
    public new ScreenDefinitionRow[] ToArray()
    {
        // The typed array copy fails if the inner list holds anything other than
        // ScreenDefinitionRow.
        return (ScreenDefinitionRow[])_innerList.ToArray(typeof(ScreenDefinitionRow));
    }

    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion ToArray

    // Zmp-Source-Sync: Empty line required after comment to force that comment placed before class in final code generation.
    #region ToString

    /// <summary>
    /// Get a string representation of the object.
    /// </summary>
    /// <returns>The string object.</returns>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();

        // Shows the total count, then at most the first five rows; with 12 rows it prints "12 :",
        // five rows and a closing "...".
        result.AppendFormat("{0} :", Count);

        for (int i = 0; i < System.Math.Min(5, Count); ++i)
        {
            result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }

        // The "..." line appears only when rows were left out.
        if (Count > 5)
        {
            result.AppendFormat("{0}...", System.Environment.NewLine);
        }

        return result.ToString();
    }
    // Zmp-Source-Sync: Empty line required after comment to ensure that comment placed before class generated, follows source order and includes the factory methods.
    #endregion ToString
    #endregion Section for ScreenDefinitionRows typed accessors
}
