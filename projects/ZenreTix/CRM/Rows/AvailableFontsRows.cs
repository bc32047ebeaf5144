using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// ZenreTix data table row collection
/// </summary>
[ExcludeFromCodeCoverage]
public class AvailableFontsRows : TableRowsBase
{
    /// <summary>
    /// The index passed here is kept by the base class and used when new child rows are created.
    /// </summary>
    internal AvailableFontsRows(AvailableFontsRow.AvailableFontsRowIdxBase idx)
        : base(idx)
    {
    }

    /// <summary>
    /// Execute a method on each row
    /// </summary>
    /// <param name="whatToDo">
    /// Method that will be executed with row as argument
    /// </param>
    public void ForEach(
        System.Action<AvailableFontsRow> whatToDo
        )
    {
        foreach (AvailableFontsRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Find the first row that satisfies a condition
    /// </summary>
    /// <param name="condition">
    /// Method that will return true if row is the one it looks for
    /// </param>
    /// <returns>The first row that satisfies the condition. If no row is found; returns null</returns>
    public AvailableFontsRow Find(
        System.Predicate<AvailableFontsRow> condition
        )
    {
        foreach (AvailableFontsRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        return null;
    }

    /// <summary>
    /// Find all rows that satisfies a condition
    /// </summary>
    /// <param name="condition">
    /// The condition.
    /// </param>
    /// <returns>
    /// A set of all rows that satisfies a given condition
    /// </returns>
    public AvailableFontsRows FindAll(System.Predicate<AvailableFontsRow> condition)
    {
        // The result shares the same row objects rather than copies, so changes made through it
        // affect this collection's rows.
        var rows = (AvailableFontsRows)CreateNew();

        foreach (AvailableFontsRow row in _innerList)
        {
            if (condition(row))
            {
                rows.Add(row);
            }
        }

        return rows;
    }

    /// <summary>
    /// Create a new, empty AvailableFontsRows
    /// </summary>
    /// <returns></returns>
    public static new AvailableFontsRows CreateNew()
    {
        // Created through the class factory so that a registered subclass can replace this type.
        return (AvailableFontsRows)ClassFactory.Create(typeof(AvailableFontsRows));
    }

    /// <summary>
    /// Get collection of rows from a CustomSearch.
    /// </summary>
    /// <param name="query">
    /// The CustomSearch to get from.
    /// </param>
    /// <param name="cancellationToken">
    /// Optional cancellation token that can be used by other objects or threads to receive notice of cancellation.
    /// </param>
    /// <returns>
    /// AvailableFontsRows.
    /// </returns>
    public static async Task<AvailableFontsRows> GetFromCustomSearchAsync(AvailableFontsRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToAvailableFontsRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Get collection of rows from a reader.
    /// </summary>
    /// <param name="reader">
    /// The reader with data.
    /// </param>
    /// <param name="tableInfo">
    /// Information about table from which we will get the data.
    /// </param>
    /// <param name="cancellationToken">
    /// Optional cancellation token that can be used by other objects or threads to receive notice of cancellation.
    /// </param>
    /// <returns>
    /// AvailableFontsRows.
    /// </returns>
    public static async Task<AvailableFontsRows> GetFromReaderAsync(
        SoDataReader reader,
        AvailableFontsTableInfo tableInfo,
        CancellationToken cancellationToken = default)
    {
        var result = (AvailableFontsRows)CreateNew();
        // Reads from the reader's current position until the end; rows already consumed before the
        // call are not included.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(AvailableFontsRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Get the specified AvailableFontsRow.
    /// </summary>
    /// <param name="index">
    /// Index, or zero-based position, in the collection.
    /// </param>
    /// <returns>
    /// The row that correspond to this index
    /// </returns>
    public new AvailableFontsRow this[int index]
    {
        get
        {
            // Throws when the index is outside the range from zero to Count minus one, and the
            // cast assumes only rows of this type were added.
            return (AvailableFontsRow)_innerList[index];
        }
    }

    /// <summary>
    /// Add a new AvailableFontsRow to this collection
    /// </summary>
    /// <param name="row"></param>
    /// <returns></returns>
    public int Add(AvailableFontsRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add a collection of rows to this set.
    /// </summary>
    /// <param name="rows">
    /// A collection of rows that will be added to this set.
    /// </param>
    public AvailableFontsRows AddRange(IEnumerable<AvailableFontsRow> rows)
    {
        foreach (var row in rows)
        {
            // Each row is added through the base class, and this collection is returned so calls
            // can be chained.
            base.Add(row);
        }

        return this;
    }

    /// <summary>
    /// Create a new Row and add it to this collection
    /// </summary>
    public AvailableFontsRow AddNew()
    {
        // Goes through CreateChild so that the new row picks up this collection's index values
        // before it is added.
        var newRow = (AvailableFontsRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    /// <summary>
    /// Remove the row from this collection
    /// </summary>
    /// <param name="row"></param>
    public void Remove(AvailableFontsRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Create a new TableRowBase without any sentries, and insert  applicable sentries if the roc is "connected" to an Index (through
    /// the collection)
    /// </summary>
    /// <returns></returns>
    protected override TableRowBase CreateChild()
    {
        // The factory is used so a registered subclass of the row type is honoured.
        var row = (AvailableFontsRow)ClassFactory.Create(typeof(AvailableFontsRow));

        // A row is only filled from the index when the collection is connected to one; otherwise
        // it is returned as the factory made it.
        if (_idx != null)
        {
            // Sentries are taken off while the index writes its values into the row and are put
            // back afterwards, so those writes are not subject to sentry handling.
            SentryCollection collection = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(collection);
        }

        return row;
    }

    /// <summary>
    /// Return all rows in this collection as an array.
    /// </summary>
    public AvailableFontsRow[] ToArray()
    {
        return (AvailableFontsRow[])_innerList.ToArray(typeof(AvailableFontsRow));
    }

    /// <summary>
    /// Get a string representation of this object.
    /// </summary>
    /// <returns>
    /// A representation of this object as a string (perhaps intended for a a debugger).
    /// </returns>
    public override string ToString()
    {
        StringBuilder b = new StringBuilder();
        b.AppendFormat("{0} :", Count);
        // At most the first five rows are listed, which keeps the text short for large
        // collections; for example, a count of 12 gives a header, five rows and a final "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            b.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            b.AppendFormat("{0}...", System.Environment.NewLine);
        }

        return b.ToString();
    }

    /// <summary>
    /// Represents the index, a group that specify connected data in another table, in the database table Available Fonts.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class AvailableFontsRowsIdx : AvailableFontsRow.AvailableFontsRowIdxBase
    {
        /// <summary>
        /// Base for index types that select rows of this table by a restriction and ordering.
        /// </summary>
        protected AvailableFontsRowsIdx()
        {
        }
    }

    /// <summary>
    /// Create a search that should be performed on the .CustomSearch property on an index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : AvailableFontsRows.AvailableFontsRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The ordering starts out as an empty ordering rather than null, so callers can add to
            // OrderBy without creating it first.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing for a custom search.
        /// </summary>
        /// <param name="row">
        /// The row to update.
        /// </param>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// The restriction parsed to the select as [Where]
        /// </summary>
        protected override Restriction InnerRestriction => _restriction;

        /// <summary>
        /// The order by parsed to the select.
        /// </summary>
        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Restriction parsed to the select as [Where]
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
        /// The order by, if any, parsed to the select as the [Order]
        /// </summary>
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// This restriction will be concatenated with the the current [CustomSearch] restriction using the AND-operand
        /// </summary>
        /// <param name="rightHandSide">
        /// The restriction that will be concatenated with the current [CustomSearch] restriction
        /// </param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction becomes the whole condition, so there is no null left-hand
            // side to combine with.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                // Each call wraps the accumulated condition, so A, then And B, then Or C is
                // evaluated as (A and B) or C.
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// This restriction will be concatenated with the the current [CustomSearch] restriction using the OR-operand
        /// </summary>
        /// <param name="rightHandSide">
        /// The restriction that will be concatenated with the current [CustomSearch] restriction
        /// </param>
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
}
