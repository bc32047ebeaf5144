using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.DbLayer;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

// !!! GENERATED CODE - DO NOT EDIT !!!

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Simple collection for search results and other task that only need a normal list, not a "live" one. <see cref="ContIntHeadingLinkRows"/>
/// </summary>
[DebuggerDisplay("{ToString()}")]
[ExcludeFromCodeCoverage]
public class ContIntHeadingLinkRows : TableRowsBase
{
    internal ContIntHeadingLinkRows(ContIntHeadingLinkRow.ContIntHeadingLinkRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// The given delegate is invoked for each and every row in this collection.
    /// </summary>
    /// <param name="whatToDo">A user-written method to define the action to take for each row.</param>
    /// <example>
    /// An <code>Action</code> taking one argument of type <code>ContIntHeadingLinkRow</code>.
    /// </example>
    public void ForEach(Action<ContIntHeadingLinkRow> whatToDo)
    {
        foreach (ContIntHeadingLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Runs the condition method on each row in the collection and returns the first row it returns true for.
    /// </summary>
    /// <param name="condition">A user-written method the define the condition to look for.</param>
    /// <returns><see cref="ContIntHeadingLinkRow"/> that satisfies the condition or null if no matching row is found.</returns>
    /// <example>
    /// A <code>Predicate</code> taking one argument of type <code>ContIntHeadingLinkRow</code> returning <code>bool</code>.
    /// </example>
    public ContIntHeadingLinkRow Find(Predicate<ContIntHeadingLinkRow> condition)
    {
        foreach (ContIntHeadingLinkRow row in _innerList)
            if (condition(row))
                return row;

        return null;
    }

    /// <summary>
    /// Creates a new <see cref="ContIntHeadingLinkRows"/> table and adds all rows matching the condition.
    /// </summary>
    /// <param name="condition">A predicate to specify the condition all rows must satisfy to be a part of the newly created <see cref="ContIntHeadingLinkRows"/> table.</param>
    /// <returns>A new <see cref="ContIntHeadingLinkRows"/> table</returns>
    /// <example>
    /// A <code>Predicate</code> taking one argument of type <code>ContIntHeadingLinkRow</code> returning <code>bool</code>.
    /// </example>
    public ContIntHeadingLinkRows FindAll(Predicate<ContIntHeadingLinkRow> condition)
    {
        ContIntHeadingLinkRows newTable = CreateNew();

        foreach (ContIntHeadingLinkRow row in _innerList)
            if (condition(row))
                newTable.Add(row);

        return newTable;
    }

    /// <summary>
    /// Creates a new <see cref="ContIntHeadingLinkRows"/> table
    /// </summary>
    /// <returns>A new <see cref="ContIntHeadingLinkRows"/> table</returns>
    public static ContIntHeadingLinkRows CreateNew()
    {
        return (ContIntHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntHeadingLinkRows));
    }

    /// <summary>
    /// Executes the search and fills up the table rows from the database using a custom search.
    /// </summary>
    /// <param name="query">Query used to fetch rows asynchronously.</param>
    /// <param name="cancellationToken">Token to cancel the operation.</param>
    public static async Task<ContIntHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToContIntHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Executes a search on a named index and fills up the table rows from the database using an index defined by contIntId.
    /// </summary>
    /// <param name="contIntId">Named index used to fetch rows asynchronously.</param>
    /// <param name="cancellationToken">Token to cancel the operation.</param>
    public static async Task<ContIntHeadingLinkRows> GetFromIdxContIntIdAsync(Int32 contIntId, CancellationToken cancellationToken = default)
    {
        return await new IdxContIntId(contIntId).ToContIntHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Executes a search on a named index and fills up the table rows from the database using an index defined by headingId.
    /// </summary>
    /// <param name="headingId">Named index used to fetch rows asynchronously.</param>
    /// <param name="cancellationToken">Token to cancel the operation.</param>
    public static async Task<ContIntHeadingLinkRows> GetFromIdxHeadingIdAsync(Int32 headingId, CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToContIntHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads all remaining rows from the reader into a new collection.
    /// </summary>
    /// <param name="reader">Is not closed or disposed when this method returns.</param>
    /// <param name="tableInfo">Some method need this one, but you may use it for other things as well.</param>
    /// <param name="cancellationToken">Token to cancel the operation.</param>
    /// <returns>New instance with all rows read from the reader for the provided table info.</returns>
    public static async Task<ContIntHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ContIntHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ContIntHeadingLinkRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(ContIntHeadingLinkRow.GetFromReader(reader, tableInfo));

        return result;
    }

    /// <summary>
    /// Gets the row at the given position.
    /// </summary>
    /// <param name="index">Zero-based row index.</param>
    /// <returns>The <see cref="ContIntHeadingLinkRow"/> at the given position.</returns>
    public ContIntHeadingLinkRow this[int index] => (ContIntHeadingLinkRow)_innerList[index];

    /// <summary>
    /// Adds the given row to this collection.
    /// </summary>
    /// <returns>Zero-based index of the newly added row.</returns>
    /// <remarks>
    /// Sorting will probably be ruined or at the very least confused.
    /// </remarks>
    public int Add(ContIntHeadingLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the rows from the array to this collection.
    /// </summary>
    /// <returns><see cref="ContIntHeadingLinkRows"/></returns>
    /// <remarks>
    /// Sorting will probably be ruined or at the very least confused.
    /// </remarks>
    public ContIntHeadingLinkRows AddRange(IEnumerable<ContIntHeadingLinkRow> rows)
    {
        foreach (ContIntHeadingLinkRow row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Creates a new row from the index and adds it to the table
    /// </summary>
    /// <returns>The newly added (and initialized) <see cref="ContIntHeadingLinkRow"/>.</returns>
    /// <remarks>
    /// Sorting will probably be ruined or at the very least confused.
    /// </remarks>
    public ContIntHeadingLinkRow AddNew()
    {
        ContIntHeadingLinkRow newRow = (ContIntHeadingLinkRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    /// <summary>
    /// Removes the given row from this collection.
    /// </summary>
    public void Remove(ContIntHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Implementing CreateChild() which - you guessed it - creates a new child row.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ContIntHeadingLinkRow row = (ContIntHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ContIntHeadingLinkRow));

        if (_idx != null)
        {
            SentryCollection sentriesFromTableRow = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentriesFromTableRow);
        }

        return row;
    }

    /// <summary>
    /// Gets all rows in this table as a type-safe array to help you avoid <code>New[] { ... }</code> and casting.
    /// </summary>
    /// <returns>Newly created array.</returns>
    public ContIntHeadingLinkRow[] ToArray()
    {
        return (ContIntHeadingLinkRow[])_innerList.ToArray(typeof(ContIntHeadingLinkRow));
    }

    /// <summary>
    /// For debugging :-)
    /// </summary>
    /// <returns>This collections row count followed by a few row ToString()s.</returns>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);

        return result.ToString();
    }



    /// <summary>
    /// Abstract base class for index definitions.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ContIntHeadingLinkRowsIdx : ContIntHeadingLinkRow.ContIntHeadingLinkRowIdxBase
    {
        /// <summary>
        /// Hides the default constructor
        /// </summary>
        protected ContIntHeadingLinkRowsIdx() { }
    }

    /// <summary>
    /// Default index suggestion based on fields: <see cref="ContIntHeadingLinkRow.ContIntId"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxContIntId : ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx
    {
        private int _contIntId;

        /// <summary>
        /// Default constructor - makes the index ready for use.
        /// </summary>
        public IdxContIntId(Int32 contIntId)
        {
            _contIntId = contIntId;
        }

        /// <summary>
        /// The value the index restricts on; changing it notifies the index of the change.
        /// </summary>
        public Int32 ContIntId
        {
            get => _contIntId;
            set
            {
                _contIntId = value;
                OnIndexChanged();
            }
        }
        /// <summary>
        /// Called internally by <see cref="ContIntHeadingLinkRows"/> when a new rows is created.
        /// This is used to honor your choice for a (partial) primary key so that the row is inserted
        /// at the appropriate place in the collection.
        /// </summary>
        /// <param name="baseRow">Handles to the row being created.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ContIntHeadingLinkRow)baseRow).ContIntId = _contIntId;
        }
        /// <summary>
        /// Restricts the search to rows with the given contIntId.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.ContIntId.Equal(S.Parameter(_contIntId));
    }

    /// <summary>
    /// Default index suggestion based on fields: <see cref="ContIntHeadingLinkRow.HeadingId"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx
    {
        private int _headingId;

        /// <summary>
        /// Default constructor - makes the index ready for use.
        /// </summary>
        public IdxHeadingId(Int32 headingId)
        {
            _headingId = headingId;
        }

        /// <summary>
        /// The value the index restricts on; changing it notifies the index of the change.
        /// </summary>
        public Int32 HeadingId
        {
            get => _headingId;
            set
            {
                _headingId = value;
                OnIndexChanged();
            }
        }
        /// <summary>
        /// Called internally by <see cref="ContIntHeadingLinkRows"/> when a new rows is created.
        /// This is used to honor your choice for a (partial) primary key so that the row is inserted
        /// at the appropriate place in the collection.
        /// </summary>
        /// <param name="baseRow">Handles to the row being created.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ContIntHeadingLinkRow)baseRow).HeadingId = _headingId;
        }
        /// <summary>
        /// Restricts the search to rows with the given headingId.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
    }

    /// <summary>
    /// Define data fetched as you please.  If you skip a where condition it will default to all rows in the database.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx
    {
        private Restriction _restriction;
        private readonly OrderBy _orderBy;

        /// <summary>
        /// Sets up an OrderBy object to control sorting
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing; a custom search sets no key values on new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        /// <summary>
        /// Returns the restriction for this search
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;
        /// <summary>
        /// Returns the orderby for this search
        /// </summary>
        protected override OrderBy InnerOrderBy => _orderBy;
        /// <summary>
        /// This restriction will be the main restriction for this search.
        /// </summary>
        public Restriction Restriction
        {
            get => _restriction;
            set => _restriction = value;
        }
        /// <summary>
        /// This is where you set up the sorting
        /// </summary>
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// Tacks the condition on to the already existing search condition, or if there is none, that will be the only one. Use it!
        /// </summary>
        /// <param name="rightHandSide">Condition to combine with the existing one.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Tacks the condition on to the already existing search condition, or if there is none, that will be the only one. Use it!
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
