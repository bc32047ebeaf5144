using System;
using System.Collections;
using System.Collections.Generic;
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
/// Row class: Will contain TargetPeriodRow instances.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class TargetPeriodRows : TableRowsBase
{
    /// <summary>
    /// Internal constructor used by the row factory
    /// </summary>
    /// <param name="idx">The index object</param>
    internal TargetPeriodRows(TargetPeriodRow.TargetPeriodRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// Performs the action provided by the delegate for each instance of TargetPeriodRow in this object, in the order they are stored.
    /// </summary>
    /// <param name="whatToDo">The operation to perform, must conform to the Action(TargetPeriodRow) signature.</param>
    public void ForEach(Action<TargetPeriodRow> whatToDo)
    {
        // Rows are visited in stored order. Changing the collection from inside the delegate may
        // break the underlying enumeration.
        foreach (TargetPeriodRow row in _innerList)
            whatToDo(row);
    }
    
    /// <summary>
    /// Performs a search through all stored TargetPeriodRow instances and returns the first instance for which the provided test delegate
    /// returns true, if none match the function returns null.
    /// </summary>
    /// <param name="condition">The test to perform on each element.</param>
    /// <returns>The first instance of TargetPeriodRow that make the test true.</returns>
    public TargetPeriodRow Find(Predicate<TargetPeriodRow> condition)
    {
        // Only the first match is returned; later matches are never tested.
        foreach (TargetPeriodRow row in _innerList)
            if (condition(row)) return row;
        return null;
    }

    /// <summary>
    /// Performs a search through all stored TargetPeriodRow instances and returns all instances for which the provided
    /// test delegate returns true, if none match an empty collection is returned.
    /// </summary>
    /// <param name="condition">The test to perform on each element.</param>
    /// <returns>New collection of TargetPeriodRow.</returns>
    public TargetPeriodRows FindAll(Predicate<TargetPeriodRow> condition)
    {
        // The result is a separate collection that holds the same row instances, not copies.
        var found = CreateNew();
        foreach (TargetPeriodRow row in _innerList)
            if (condition(row)) found.Add(row);
        return found;
    }

    /// <summary>
    /// Creates a new empty instance of the TargetPeriodRows class, independent of any project.
    /// </summary>
    /// <returns>New, empty TargetPeriodRows instance.</returns>
    public static TargetPeriodRows CreateNew()
    {
        // It is created through the class factory rather than with new, so a registered
        // replacement type can be returned.
        return (TargetPeriodRows)ClassFactory.Create(typeof(TargetPeriodRows));
    }

    /// <summary>
    /// Custom class used for searching and retrieving TargetPeriodRows instances.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TargetPeriodRowsIdx : TargetPeriodRow.TargetPeriodRowIdxBase
    {
        /// <summary>
        /// Prevent manual subclassing.
        /// </summary>
        protected TargetPeriodRowsIdx() : base() {}
    }

    /// <summary>
    /// Custom class used for searching and retrieving TargetPeriodRows instances.
    /// </summary>
    /// <example>
    /// // Custom search objects will give you the restriction and sort order you specify.
    /// TargetPeriodRows.CustomSearch query = new TargetPeriodRows.CustomSearch();
    /// query.Restriction = query.TargetPeriod.FieldName == "foo";
    /// TargetPeriodRows rows = query.GetRows();
    /// </example>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TargetPeriodRows.TargetPeriodRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <summary>
        /// Create a 'empty' query object, set Restricion and ordering with the provided properties.
        /// </summary>
        public CustomSearch() : base()
        {
            // An empty OrderBy is created up front, because the property has no setter and callers
            // add to this instance.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Perform an action for every row returned.
        /// </summary>
        /// <param name="row">The row to update.</param>
        /// <remarks>This function must never be called externally.</remarks>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Allow the baseclass to access this objects Restriction.
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            // A null restriction is passed through as is when nothing was set.
            get { return this._restriction; }
        }

        /// <summary>
        /// Allow the baseclass to access this objects OrderBy.
        /// </summary>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return this._orderBy; }
        }

        /// <summary>
        /// Gets or sets the restriction for the search. The expression is an SQL restriction clause.
        /// OBS! Don't include the "WHERE" key word.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction
        {
            get { return this._restriction; }
            set { this._restriction = value; }
        }

        /// <summary>
        /// Specifices the sort order of the result. The default ordering is 1.
        /// </summary>
        /// <seealso cref="TargetPeriodRows.CustomSearch.OrderBy">More information and examples here.</seealso>
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get { return this._orderBy; }
        }

        /// <summary>
        /// Helper method to add an restriction to the Restriction property.  Multiple calls to RestrictionAnd results in a
        /// more restrictive search. 
        /// </summary>
        /// <param name="rightHandSide">The expression to add.</param>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first call just stores the expression, so there is no empty leading term to
            // combine with.
            if (this._restriction == null)
                this._restriction = rightHandSide;
            else
                this._restriction = this._restriction.And(rightHandSide);
        }
        
        /// <summary>
        /// Helper method to add an restriction to the Restriction property. This restriction is added as OR - multiple
        /// calls to RestrictionOr results in a less restrictive search. 
        /// </summary>
        /// <param name="rightHandSide">The expression to add.</param>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // Each call wraps the whole existing restriction, so mixing And and Or groups in call
            // order. For example, And(a), Or(b), And(c) gives ((a OR b) AND c).
            if (this._restriction == null)
                this._restriction = rightHandSide;
            else
                this._restriction = this._restriction.Or(rightHandSide);
        }
    }

    /// <summary>
    /// This method retrieves all TargetPeriodRow instances specified by the custom search provided.
    /// </summary>
    /// <param name="query">A subclass of TargetPeriodRowIdx used as a custom restriction for this query.</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>New collection loaded with requested TargetPeriodRow instances.</returns>
    public static async Task<TargetPeriodRows> GetFromCustomSearchAsync(TargetPeriodRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
        return await query.ToTargetPeriodRowsAsync(cancellationToken);
    }

    /// <summary>
    /// This method will add the content of a SoDataReader to this rows collection.
    /// </summary>
    /// <param name="reader">SoDataReader with query result.</param>
    /// <param name="tableInfo">TargetPeriodTableInfo object</param>
    /// <param name="cancellationToken">A cancellation token.</param>
    /// <returns>Collection with added content.</returns>
    public static async Task<TargetPeriodRows> GetFromReaderAsync(SoDataReader reader, TargetPeriodTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
        var result = CreateNew();
        // Rows are read until the reader is exhausted; an empty reader gives an empty collection.
        while (await reader.ReadAsync(cancellationToken))
            result.Add(TargetPeriodRow.GetFromReader(reader, tableInfo));
        return result;
    }

    /// <summary>
    /// Gets the TargetPeriodRow instance at the specified index.
    /// </summary>
    public TargetPeriodRow this[int index]
    {
        get { return (TargetPeriodRow)this._innerList[index]; }
    }

    /// <summary>
    /// Add a TargetPeriodRow instance at the end of this collection.
    /// </summary>
    /// <param name="row">Instance to add.</param>
    /// <returns>The index of the new item.</returns>
    public int Add(TargetPeriodRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add a collection of TargetPeriodRow instances at the end of this collection.
    /// </summary>
    /// <param name="rows">Collection of TargetPeriodRow instances to add.</param>
    /// <returns>This TargetPeriodRows instance.</returns>
    public TargetPeriodRows AddRange(IEnumerable<TargetPeriodRow> rows)
    {
        foreach (var item in rows)
            base.Add(item);
        return this;
    }

    /// <summary>
    /// Creates a new TargetPeriodRow instance and adds it to this collection.
    /// </summary>
    /// <returns>New instance</returns>
    public TargetPeriodRow AddNew()
    {
        // Going through CreateChild lets the index object prepare the row before it is added.
        var row = (TargetPeriodRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Remove the row from the collection.
    /// </summary>
    /// <param name="row">Instance to remove.</param>
    public void Remove(TargetPeriodRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Factory method used by BaseClass to create child classes.
    /// </summary>
    /// <returns>Child row</returns>
    protected override TableRowBase CreateChild()
    {
        var childRow = (TargetPeriodRow)ClassFactory.Create(typeof(TargetPeriodRow));
        // Without an index object the new row is returned as the factory made it.
        if (_idx != null)
        {
            // The row's sentries are taken off while the index fills in the row and are put back
            // afterwards, so that filling is not checked by them.
            var sentires = RemoveSentriesFrom(childRow);
            _idx.UpdateRow(childRow);
            childRow.Sentries.Add(sentires);
        }

        return childRow;
    }

    /// <summary>
    /// Converts the collection to an array.
    /// </summary>
    public TargetPeriodRow[] ToArray()
    {
        // The typed ToArray makes the array of TargetPeriodRow, so the cast holds for rows added
        // through this class.
        return (TargetPeriodRow[])this._innerList.ToArray(typeof(TargetPeriodRow));
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>A string that represents the current object.</returns>
    public override string ToString()
    {
        StringBuilder output = new StringBuilder();
        output.AppendFormat("{0} :", Count);
        // At most five rows are listed after the count. An ellipsis line marks that more exist,
        // which keeps the text short for large collections.
        for (int i = 0; i < Math.Min(5, Count); i++)
            output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            output.AppendFormat("{0}...", Environment.NewLine);
        return output.ToString();
    }
}
