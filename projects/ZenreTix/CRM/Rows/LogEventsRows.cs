using System;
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
/// LogEventsRow reflects a row in the LogEvents table.
/// </summary>
[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:File may only contain a single type", Justification = "Generated code.")]
[ExcludeFromCodeCoverage]
public class LogEventsRows : TableRowsBase
{
    /// <summary>
    /// Base class for indexers, which can only be created by <see cref="LogEventsRows"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public new abstract class LogEventsRowsIdx : LogEventsRow.LogEventsRowIdxBase
    {
        /// <summary>
        /// Index base constructor.
        /// </summary>
        protected LogEventsRowsIdx() { }
    }

    /// <summary>
    /// Custom search indexer.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : LogEventsRows.LogEventsRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// Default contructor.
        /// </summary>
        public CustomSearch()
        {
            // The order-by is created once and exposed only through a read-only property. Callers
            // change this instance in place instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates the search index with information from the specified row.
        /// </summary>
        /// <param name="row">Row that is being indexed.</param>
        ///<exclude/>
        public override void UpdateRow(TableRowBase row)
        {
            //No need to do anything for the custom search.
        }

        /// <summary>
        /// The restriction that has been assembled by the calling user.
        /// </summary>
        ///<exclude/>
        protected override Restriction InnerRestriction => _restriction;

        /// <summary>
        /// The order by statement that has been assembled by the calling user.
        /// </summary>
        ///<exclude/>
        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Read-write property for the restriction in the custom search.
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

        /// <summary>
        /// Read only property for the order by in the custom search.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// This method will build on the current restriction by AND - ing the RHS restriction to it.
        /// The first restriction in a search is the exception - it sets the '<paramref name="rightHandSide"/>' as the restriction.
        /// </summary>
        /// <param name="rightHandSide">The restriction that the user wants to add to query.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction becomes the whole restriction; each later one is combined with
            // AND. Passing null as the first restriction leaves the search with no restriction, so
            // the next call starts over.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// This method will build on the current restriction by OR - ing the RHS restriction to it.
        /// The restriction is started by setting the '<paramref name="rightHandSide"/>' as the restriction.
        /// </summary>
        /// <param name="rightHandSide">The restriction that the user wants to add to query.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // This works the same way as RestrictionAnd but combines with OR. Mixing And and Or
            // calls nests them in call order: a.And(b).Or(c) means (a AND b) OR c.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }

    ///<exclude/>
    internal LogEventsRows(LogEventsRow.LogEventsRowIdxBase idx) : base(idx)
    { }

    //Iteration --------------------------------------------------------------
    /// <summary>
    /// Performs the specified action on each element in the collection.
    /// </summary>
    /// <param name="whatToDo">Delegate that takesobject as an argument and performs action on the given argument.</param>
    public void ForEach(Action<LogEventsRow> whatToDo)
    {
        foreach (LogEventsRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first element that satisfies the condition of the passed delegate.
    /// </summary>
    /// <param name="condition">Delegate taking a element as an argument and returning a boolean. The given element is tested whether the condition is true.</param>
    public LogEventsRow Find(Predicate<LogEventsRow> condition)
    {
        foreach (LogEventsRow row in _innerList)
            if (condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// Returns a collection of all elements that satisfies the condition of the passed delegate.
    /// </summary>
    /// <param name="condition">Delegate taking a element as an argument and returning a boolean. The given element is tested whether the condition is true.</param>
    public LogEventsRows FindAll(Predicate<LogEventsRow> condition)
    {
        // The matching rows are added to a new collection through Add. Add says a row may not
        // already belong to another collection, so that rule applies to these rows too.
        LogEventsRows foundRows = (LogEventsRows)CreateNew();

        foreach (LogEventsRow row in _innerList)
            if (condition(row))
                foundRows.Add(row);
        return foundRows;
    }

    //---------------------------------------------------------------------

    /// <summary>
    /// Used by NetServerBase to create new collections.
    /// </summary>
    ///<exclude/>
    public static new LogEventsRows CreateNew()
    {
        return (LogEventsRows)ClassFactory.Create(typeof(LogEventsRows));
    }

    /// <summary>
    /// Returns a collection based on the search indexer <paramref name="query"/>) that was passed to the function.
    /// </summary>
    /// <param name="query">Search indexer (created by LogEventsRow.New*Search())) that tell what rows we want to get from the database.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    public static async Task<LogEventsRows> GetFromCustomSearchAsync(LogEventsRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToLogEventsRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns a collection retrieved from a SoDataReader.
    /// </summary>
    /// <param name="reader">The reader that we will get data from.</param>
    /// <param name="tableInfo">The table that we will read from.</param>
    /// <param name="cancellationToken">Cancellation token.</param>
    public static async Task<LogEventsRows> GetFromReaderAsync(SoDataReader reader, LogEventsTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        LogEventsRows result = CreateNew();

        // This reads until the reader runs out of rows and does not close the reader; the caller
        // still owns it. With no rows, the result is an empty collection.
        while (await reader.ReadAsync(cancellationToken))
            result.Add(LogEventsRow.GetFromReader(reader, tableInfo));

        return result;
    }

    /// <summary>
    /// Indexer.
    /// </summary>
    /// <param name="index">Returns an element at a particular position.</param>
    public new LogEventsRow this[int index]
    {
        get { return (LogEventsRow)_innerList[index]; }
    }

    /// <summary>
    /// Adds an element to the end of the collection.
    /// </summary>
    /// <param name="row">The element to be added. This element cannot have been in any other collection.</param>
    public int Add(LogEventsRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds elements to the end of the collection.
    /// </summary>
    /// <param name="rows">A collection of elements that will be added. None of the elements may have been in any other collections, including this one.</param>
    public new LogEventsRows AddRange(System.Collections.Generic.IEnumerable<LogEventsRow> rows)
    {
        // Every row goes through base.Add one at a time, and the method returns this so calls can
        // be chained.
        foreach (LogEventsRow row in rows)
            base.Add(row);
        return this;
    }

    /// <summary>
    /// Add a newly created element to the collection.
    /// </summary>
    /// <returns>The created element.</returns>
    public new LogEventsRow AddNew()
    {
        // The row is created through CreateChild so it passes through the index before it is
        // added.
        LogEventsRow row = (LogEventsRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes the element from the collection. This will not update the database.
    /// </summary>
    /// <param name="row">The element to remove.</param>
    public void Remove(LogEventsRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Returns a new element that is a part of this collection.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        LogEventsRow newRow = (LogEventsRow)ClassFactory.Create(typeof(LogEventsRow));
        // Rows are only run through the index when the collection was created with one; the
        // sentries are taken off the row while the index updates it and then put back afterwards.
        if (_idx != null)
        {
            // The sentries are detached first so the index can set the row's fields without them
            // in the way; the same collection is then added back onto the row.
            SentryCollection sc = RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(sc);
        }
        return newRow;
    }

    /// <summary>
    /// Returns an array containing all theElements in the collection.
    /// </summary>
    public new LogEventsRow[] ToArray()
    {
        // ToArray with a type builds an array of LogEventsRow. It throws if the inner list holds
        // anything that is not a LogEventsRow.
        return (LogEventsRow[])_innerList.ToArray(typeof(LogEventsRow));
    }

    /// <summary>
    /// Gives a textual representation of the object.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        // Example: with 7 rows this prints "7 :", then the first 5 rows on separate lines, and
        // then "...".
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }
}
