using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Extensions;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class QuoteConnectionAccessRows : TableRowsBase
{
    #region Constructors and factory methods

    #region Constructors

    /// <summary>
    /// Internal, so outside code gets instances through CreateNew and the class factory.
    /// </summary>
    internal QuoteConnectionAccessRows(QuoteConnectionAccessRow.QuoteConnectionAccessRowIdxBase idx) : base(idx) { }

    #endregion Constructors

    #region ForEach

    /// <summary>
    /// Iterates through all the rows in the collection and calls the specified
    /// delegate for each.
    /// </summary>
    /// <param name="whatToDo">
    /// A reference to the routine that should be called with each row in the table.
    /// The routine must accept a parameter of the same type as each row in the table.
    /// </param>
    public void ForEach(Action<QuoteConnectionAccessRow> whatToDo)
    {
        // The callback must not add rows to this collection or remove them during iteration, or
        // the enumerator will throw.
        foreach (QuoteConnectionAccessRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    #endregion ForEach

    #region Find

    /// <summary>
    /// Finds the first occurrence of a row that satisfies the specified condition.
    /// </summary>
    /// <param name="condition">
    /// A reference to a method that returns true if the received row satisfies the condition,
    /// otherwise false.
    /// Think of AND & OR operators when building the condition. Note also that some indexes
    /// may be more efficient to use than others.
    /// </param>
    /// <returns>
    /// Returns the first row that satisfies the condition. If no row satisfies the condition,
    /// the method returns null.
    /// </returns>
    public QuoteConnectionAccessRow? Find(Predicate<QuoteConnectionAccessRow> condition)
    {
        // Rows are tested in insertion order, so the earliest matching row wins. An empty
        // collection returns null.
        foreach (QuoteConnectionAccessRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }
    #endregion Find

    #region FindAll

    /// <summary>
    /// Finds all rows that satisfies the specified condition and returns
    /// a collection containing the found rows.
    /// </summary>
    /// <param name="condition">
    /// A reference to a method that returns true if the received row satisfies the condition,
    /// otherwise false.
    /// Think of AND and OR operators when building the condition. Note also that some indexes
    /// may be more efficient to use than others.
    /// </param>
    /// <returns>
    /// Returns a collection that contains all the rows that satisfies the condition. If no
    /// row satisfies the condition, the method returns an empty collection object.
    /// </returns>
    public QuoteConnectionAccessRows FindAll(Predicate<QuoteConnectionAccessRow> condition)
    {
        // Built through CreateNew so that any factory-registered subtype is used. The result holds
        // the same row instances, not copies.
        QuoteConnectionAccessRows filteredRows = CreateNew();

        foreach (QuoteConnectionAccessRow row in _innerList)
        {
            if (condition(row)) { filteredRows.Add(row); }
        }
        return filteredRows;
    }
    #endregion FindAll

    #region CreateNew

    /// <summary>
    /// Creates a new, empty QuoteConnectionAccessRows object.
    /// </summary>
    public static QuoteConnectionAccessRows CreateNew()
    {
        // The factory may return a registered subtype, which the cast accepts. A registration that
        // is not a QuoteConnectionAccessRows throws InvalidCastException.
        return (QuoteConnectionAccessRows)ClassFactory.Create(typeof(QuoteConnectionAccessRows));
    }

    #endregion CreateNew

    #region GetFromCustomSearchAsync

    /// <summary>
    /// Gets all matching rows from the database in a new, populated collection.
    /// </summary>
    /// <param name="query">
    /// A reference to a CustomSearch object that has been configurated properly
    /// and is ready to perform a search.
    /// </param>
    /// <returns>
    /// Returns a new, populated collection.
    /// </returns>
    /// <remarks>
    /// To maximize performance, the index is told to fill in all the fields of
    /// the row objects during the search if it hasn't already done so. This means
    /// that after a search you get a complete collection back that can be used
    /// independently without hitting the database again. This also means that the
    /// rows that you receive back are not touched in any way if they are already
    /// in the cache.
    /// </remarks>
    public static async Task<QuoteConnectionAccessRows> GetFromCustomSearchAsync(QuoteConnectionAccessRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToQuoteConnectionAccessRowsAsync(cancellationToken);
    }

    #endregion GetFromCustomSearchAsync

    /// <summary>
    /// Fills this collection with rows from database based on the query set up in a reader
    /// </summary>
    public static async Task<QuoteConnectionAccessRows> GetFromReaderAsync(SoDataReader reader, QuoteConnectionAccessTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        QuoteConnectionAccessRows result = CreateNew();

        // Reads from the reader's current position until it is exhausted. The reader is left open
        // for the caller to dispose.
        while (await reader.ReadAsync(cancellationToken))
        {
            // Each row is added with the base Add, so the index never gets to run UpdateRow on it.
            result.Add(QuoteConnectionAccessRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }
    #endregion Constructors and factory methods

    #region Add etc

    /// <summary>
    /// Gets or sets the QuoteConnectionAccessRow at the specified index.
    /// </summary>
    /// <param name="index">
    /// The zero-based index of the QuoteConnectionAccessRow to get.
    /// </param>
    public new QuoteConnectionAccessRow this[int index]
    {
        get
        {
            // we know that we only have rows of the right type, so the cast
            // will always succeed
            return (QuoteConnectionAccessRow)_innerList[index]!;
        }
    }

    /// <summary>
    /// Adds a QuoteConnectionAccessRow to the end of the collection.
    /// </summary>
    /// <param name="row">
    /// The QuoteConnectionAccessRow to be added at the end of the collection.
    /// </param>
    /// <returns>
    /// The index at which the row has been added.
    /// </returns>
    public int Add(QuoteConnectionAccessRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds a collection of rows to the end of the collection.
    /// </summary>
    /// <param name="rows">
    /// The collection of rows that should be added at the end of the collection.
    /// </param>
    /// <returns>The collection object itself.</returns>
    public QuoteConnectionAccessRows AddRange(IEnumerable<QuoteConnectionAccessRow> rows)
    {
        foreach (QuoteConnectionAccessRow row in rows) { base.Add(row); }
        return this;
    }

    /// <summary>
    /// Adds a new row to the end of the collection.
    /// </summary>
    /// <returns>The new row.</returns>
    public QuoteConnectionAccessRow AddNew()
    {
        // Created through CreateChild rather than new, so the index and sentry handling below
        // applies to rows made here.
        QuoteConnectionAccessRow row = (QuoteConnectionAccessRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Removes the first occurrence of a specific object from the collection.
    /// </summary>
    /// <param name="row">The object to remove from the collection.</param>
    public void Remove(QuoteConnectionAccessRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Creates a new row that uses the specified index object.
    /// </summary>
    /// <returns>A reference to the newly created row object.</returns>
    protected override TableRowBase CreateChild()
    {
        // will return one of our objects but need generic classes to return the right type
        QuoteConnectionAccessRow row = (QuoteConnectionAccessRow)ClassFactory.Create(typeof(QuoteConnectionAccessRow))!;

        // if our index object is set, we should transfer all the sentries that do not
        // depend on an index object to the row so that the creator of the row does not loose
        // any remote security status loaded.
        if (_idx != null)
        {
            // Order matters. Sentries are taken off the row before the index updates it and are
            // put back afterwards, so UpdateRow cannot drop or replace the common sentries.
            SentryCollection newSentries = RemoveSentriesFrom(row);
            // then we let the index object try to indentify or real C* classes that
            // would like to restrict their view of the data (should have a GroupBy or Batch index)
            _idx.UpdateRow(row);
            // then at the end, we add all the common sentries back to the row,
            row.Sentries.Add(newSentries);
        }

        return row;
    }
    #endregion Add etc

    #region Convert to Array

    /// <summary>
    /// Creates a type safe array and copies all the rows in this collection to it.
    /// </summary>
    /// <returns>
    /// An array that contains the rows from this collection as elements. The array
    /// will have the exact size of the collection.
    /// </returns>
    public QuoteConnectionAccessRow[] ToArray()
    {
        // The array is typed to the row class, so it throws if the inner list ever holds another
        // type.
        return (QuoteConnectionAccessRow[])_innerList.ToArray(typeof(QuoteConnectionAccessRow));
    }
    #endregion Convert to Array

    #region ToString
    /// <summary>
    /// Gets a string that list the first five elements of the collection.
    /// </summary>
    public override string ToString()
    {
        StringBuilder str = new StringBuilder();
        #region Write string impementation

        str.AppendFormat("{0} :", Count);
        // Lists at most five rows. With Count = 7 the output is "7 :", five row lines, then "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            str.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5) { str.AppendFormat("{0}...", Environment.NewLine); }
        #endregion Write string impementation
        return str.ToString();
    }
    #endregion ToString

    /// <summary>
    /// The base class of all QuoteConnectionAccessRow search indexes.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class QuoteConnectionAccessRowsIdx : QuoteConnectionAccessRow.QuoteConnectionAccessRowIdxBase
    {
        /// <summary />
        protected QuoteConnectionAccessRowsIdx() { }
    }

    /// <summary>
    /// A class for building dynamic SQL statements using the Select logic.
    /// You can use this class to add additional restrictions to what rows
    /// are being returned from the database. The specified restrictions
    /// will be merged with an existing restrictions that the index object
    /// has already built.
    /// </summary>
    /// <remarks>
    /// Prior to calling GetFromCustomSearch, you should specify how the
    /// results are returned by using the Restriction and OrderBy properties.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : QuoteConnectionAccessRows.QuoteConnectionAccessRowsIdx
    {
        private Restriction? _restriction;
        /// <summary>
        /// Set in the constructor and never replaced, so OrderBy is never null. Callers add sort
        /// columns to this instance.
        /// </summary>
        private OrderBy _orderBy;

        #region Constructors and factory methods
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CustomSearch()
        {
            // Taken from the select logic so the sort clause matches the statement the index
            // builds.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        #endregion Constructors and factory methods

        /// <summary>
        /// Calls a reference to a method that updates a property or
        /// gives them C* classes a chance to update the value.
        /// </summary>
        /// <param name="row">
        /// A reference to a row that contains the property that should
        /// be optionally updated.
        /// </param>
        public override void UpdateRow(TableRowBase row) { }
        #region Implementation of abstract Restriction and OrderBy

        /// <summary>
        /// Returns the inner restriction between the param list and
        /// the SQL statement, e.g. Customer.Name = @Param0. Will be
        /// null if you don't provide a restriction that uses the
        /// SQLToolKit.
        /// </summary>
        protected override Restriction? InnerRestriction
        {
            // Null when no restriction has been set, meaning the search adds no condition of its
            // own.
            get { return _restriction; }
        }

        /// <summary>
        /// Returns the SQL OrderBy that the search index has used.
        /// </summary>
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        #endregion Implementation of abstract Restriction and OrderBy

        #region Restriction

        /// <summary>
        /// Gets or sets the Restriction part of the SQL being built.
        /// </summary>
        /// <remarks>
        /// The restriction should be built using SQLToolKit that you find in this assembly.
        /// </remarks>
        public Restriction? Restriction
        {
            get { return _restriction; }
            // Replaces any restriction built so far, including the ones combined through
            // RestrictionAnd and RestrictionOr.
            set { _restriction = value; }
        }

        /// <summary>
        /// Gets the order by part of the SQL being built.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }
        #endregion Restriction

        /// <summary>
        /// Adds a new restriction as an AND to the ones already existing.
        /// </summary>
        /// <param name="rightHandSide">
        /// The additional restriction to add using AND.
        /// </param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // if no previous restriction exists, we store the new one
            if (_restriction == null) { _restriction = rightHandSide; return; }
            // The existing restriction stays on the left, so calls nest in order: And(b) then
            // Or(c) on a gives (a AND b) OR c, not a AND (b OR c).
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Adds a new restriction as an OR to the ones already existing.
        /// </summary>
        /// <param name="rightHandSide">
        /// The additional restriction to add using OR.
        /// </param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // if no previous restriction exists, we store the new one
            if (_restriction == null) { _restriction = rightHandSide; return; }
            // The same left nesting as RestrictionAnd applies. Mixing the two methods groups
            // strictly by call order.
            _restriction = _restriction.Or(rightHandSide);
        }
    }
}
