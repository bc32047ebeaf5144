#nullable disable
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A strongly typed collection of rows with ProjStatusRow.
/// </summary>
[ExcludeFromCodeCoverage]
public class ProjStatusRows : TableRowsBase
{
    // internal to provoke use of CreateNew instead
    internal ProjStatusRows(ProjStatusRow.ProjStatusRowIdxBase idx) : base(idx) {}

    /// <summary>Performs the specified action on each item in rows</summary>
    public void ForEach(System.Action<ProjStatusRow> whatToDo)
    {
        // The action must not add to or remove from this collection while the loop runs.
        foreach (ProjStatusRow row in _innerList)
            whatToDo.Invoke(row);
    }

    /// <summary>Finds the first row that satisfies the condition</summary>
    public ProjStatusRow Find(System.Predicate<ProjStatusRow> condition)
    {
        foreach (ProjStatusRow row in _innerList)
        {
            if (condition.Invoke(row))
                return row;
        }
        // Null means no row matched, including when the collection is empty.
        return null;
    }

    /// <summary>Finds all rows that satisfy the condition</summary>
    public ProjStatusRows FindAll(System.Predicate<ProjStatusRow> condition)
    {
        // The result is a new collection built through the factory, but it holds the same row
        // objects, not copies.
        ProjStatusRows res = CreateNew();
        foreach (ProjStatusRow row in _innerList)
        {
            if (condition.Invoke(row))
                res.Add(row);
        }
        return res;
    }

    /// <summary>
    /// This is the only proper way to create a new strongly typed rows object
    /// Using the ZenreTix API
    /// </summary>
    /// <returns>ProjStatusRows</returns>
    public static ProjStatusRows CreateNew()
    {
        // Going through the class factory lets a registered subtype be returned; the cast fails if
        // the factory gives back something that is not a ProjStatusRows.
        return (ProjStatusRows)ClassFactory.Create(typeof(ProjStatusRows));
    }

    /// <summary>
    /// Create a new ProjStatusRows collection to hold ProjStatusRow
    /// </summary> 
    /// <param name="query">A custom query object describing the data to get from the database.</param> 
    public static async Task<ProjStatusRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // The query object itself produces the rows; this wrapper only awaits it.
        return await query.ToProjStatusRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Create a new ProjStatusRows collection to hold ProjStatusRow
    /// </summary> 
    /// <param name="reader">A database reader that has an open data set</param> 
    /// <param name="tableInfo">Table meta data</param> 
    public static async Task<ProjStatusRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ProjStatusTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ProjStatusRows result = CreateNew();
        // Reading starts at the reader's current position, and the reader is left open and
        // exhausted; disposing it is the caller's job.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ProjStatusRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Get a reference to the row at the index position provided
    /// </summary>
    /// <param name="index">Position in list to locate</param>
    /// <returns>ProjStatusRow</returns>
    public new ProjStatusRow this[int index]
    {
        get
        {
            // Throws for an index outside 0 to Count - 1.
            return (ProjStatusRow)_innerList[index];
        }
    }

    /// <summary>
    /// Add a row to the end of the rows collection
    /// </summary>
    /// <param name="row">A row of type ProjStatusRow</param>
    public int Add(ProjStatusRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add multiple rows to the end of the rows collection
    /// </summary>
    /// <param name="rows">A List of type ProjStatusRow</param>
    public ProjStatusRows AddRange(System.Collections.Generic.IEnumerable<ProjStatusRow> rows)
    {
        // Rows are added one by one without a new child being created, so index rules from
        // CreateChild are not applied to them.
        foreach (ProjStatusRow row in rows)
            base.Add(row);
        return this;
    }

    /// <summary>
    /// Add a new row to the end of the rows collection
    /// </summary>
    /// <returns>ProjStatusRow</returns>
    public ProjStatusRow AddNew()
    {
        // CreateChild applies the collection's index rules, so rows made here are prepared
        // differently from rows passed to Add.
        ProjStatusRow result = (ProjStatusRow)CreateChild();
        base.Add(result);
        return result;
    }

    /// <summary>
    /// Remove a row from the current list
    /// </summary>
    /// <param name="row">A row of type ProjStatusRow</param>
    public void Remove(ProjStatusRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// This is an internal method. Creates an empty ProjStatusRow child object
    /// and copies the parents sentries into the new child.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ProjStatusRow row = (ProjStatusRow)ClassFactory.Create(typeof(ProjStatusRow));
        // With no index there are no rules to apply and the row keeps its own sentries.
        if (_idx != null)
        {
            // Sentries are taken off before the index updates the row and put back after, so the
            // update is not checked against them.
            SentryCollection sentriesToUse = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentriesToUse);
        }
        return row;
    }

    /// <summary>
    /// Converts the list to an ProjStatusRow array.
    /// </summary>
    /// <returns>Array</returns>
    public ProjStatusRow[] ToArray()
    {
        // Throws InvalidCastException if the inner list holds anything that is not a
        // ProjStatusRow.
        return (ProjStatusRow[])_innerList.ToArray(typeof(ProjStatusRow));
    }

    /// <summary>
    /// Returns a string showing the ZenreTix type known as ProjStatusRow
    /// </summary>
    /// <returns>System.String</returns>
    public override string ToString()
    {
        System.Text.StringBuilder s = new();
        // The output starts with the total count, then lists at most five rows, and ends with an
        // ellipsis line when more exist.
        s.AppendFormat("{0} :", Count);
        for (int i = 0; i < System.Math.Min(5, Count); i++)
            s.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        if (Count > 5)
            s.AppendFormat("{0}...", System.Environment.NewLine);

        return s.ToString();
    }

    /// <summary>
    /// Base class for indexes going into collection of ProjStatusRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ProjStatusRowsIdx : ProjStatusRow.ProjStatusRowIdxBase
    {
        /// <summary>
        /// Constructor of this abstract class.
        /// </summary>
        protected ProjStatusRowsIdx() { }
    }

    /// <summary>
    /// A class to perform a custom search on the entire set of ProjStatusRows. 
    /// It is a wrapper class that can implement rules for different data index sets.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProjStatusRows.ProjStatusRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <summary>
        /// The default constructor
        /// </summary>
        public CustomSearch()
        {
            // The ordering starts empty rather than null, so callers can add to OrderBy at once;
            // the restriction starts null.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }
        #region implementation of ZenreTix.CRM.Rows.TableRowsBase.ProjStatusRowsIdx

        /// <summary>
        /// A method to ensure that all the child rows added always get the indexing rules applied to them.
        /// </summary>
        /// <param name="row">The row to be updated. The column properties in this row are modified.</param>
        public override void UpdateRow(TableRowBase row)
        {
        }
        #endregion
        #region implementation of ZenreTix.Data.SQL.PrivateSelect

        /// <summary>
        /// For internal use only
        /// </summary>
        /// <value></value>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }
        /// <summary>
        /// For internal use only
        /// </summary>
        /// <value></value>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }
        #endregion
        /// <summary>
        /// Set the condition according to which the datarows should be read.
        /// This replaces the restriction that was defined of the key fields.
        /// You probably want to use the RestrictionAnd and RestrictionOr methods,
        /// to iteratively build the condition.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction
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
        /// Sets the order in which the rows are returned from the data search.
        /// This replaces the ordering of the index.
        /// You should add orderings according to this method:
        /// OrderBy.Descending(field);
        /// </summary>
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary> 
        /// Appends a condition to the restriction that you sea this query with, as an 'AND' operation. 
        /// </summary>
        /// <param name="rightHandSide">Another restriction</param> 
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // With no restriction yet, the first condition becomes the restriction itself instead
            // of being combined.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary> 
        /// Appends a condition to the restriction that you sea this query with, as an 'OR' operation. 
        /// </summary>
        /// <param name="rightHandSide">Another restriction</param> 
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // Mixing this with RestrictionAnd groups left to right: the existing condition is
            // wrapped as a whole before each new one is joined.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
