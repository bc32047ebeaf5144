namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Text;

/// <summary>
/// Represents a de-normalized set of data from table <b>EXTAPP</b> in the CRM database.
/// </summary>
[ExcludeFromCodeCoverage]
public class ExtAppRows : TableRowsBase
{
    /// <summary>
    /// Common ancestor of search classes for <see cref="ExtAppRow.ExtAppRowIdxBase"/>. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ExtAppRowsIdx : ExtAppRow.ExtAppRowIdxBase
    {
    }

    /// <summary>
    /// Specifies a custom search condition for <see cref="ExtAppRows"/>. Initially, this is just <see cref="Restriction"/>,
    /// and <see cref="OrderBy"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExtAppRows.ExtAppRowsIdx
    {
        private Restriction? _restriction;
        private OrderBy _orderBy;

        /// <summary />
        public CustomSearch()
        {
            // The order-by always exists, so InnerOrderBy and OrderBy never return null even
            // though they are typed nullable.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <inheritdoc />
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary />
        protected override Restriction InnerRestriction { get { return _restriction!; } }
        /// <summary />
        protected override OrderBy? InnerOrderBy { get { return _orderBy!; } }

        /// <summary>
        /// Restricts which rows that are to be extracted from table <b>EXTAPP</b>.
        /// You will normally instantiate this to
        /// get granular control over the expression that will be used in the
        /// <b>WHERE</b>-clause to search the database. Other rows are found with index
        /// <b>PK</b>. Rows that are not created through index
        /// specializations are created with index <b>PK</b>.
        /// </summary>
        public Restriction? Restriction
        {
            // The restriction stays null until set or combined; InnerRestriction returns it with a
            // null-forgiving operator, so a search run with no restriction hands null on to the
            // base class.
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// Sorting column(s).
        /// </summary>
        public OrderBy? OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Adds a right-hand side of an <see cref="ZenreTix.Data.SQL.Restriction"/>. that will be <see cref="ZenreTix.Data.SQL.Restriction.And"/>-ed with <see cref="Restriction"/>.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first condition becomes the restriction as it is, since there is nothing to And
            // it with.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            // Each call wraps the existing expression, so conditions nest left to right: a, then
            // b, then c gives (a And b) And c.
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Adds a right-hand side of an <see cref="ZenreTix.Data.SQL.Restriction"/>. that will be <see cref="ZenreTix.Data.SQL.Restriction.Or"/>-ed with <see cref="Restriction"/>.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // As with RestrictionAnd, the first condition is taken as it is.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            // And and Or calls can be mixed; the grouping follows call order, so a And b followed
            // by Or c gives (a And b) Or c.
            _restriction = _restriction.Or(rightHandSide);
        }
    }

    internal ExtAppRows(ExtAppRow.ExtAppRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// Execute the specified <c>whatToDo</c> on each <see cref="ExtAppRow"/> in this collection.
    /// As a side-effect, all rows are loaded into memory (if they weren't loaded before).
    /// </summary>
    public void ForEach(Action<ExtAppRow> whatToDo)
    {
        foreach (ExtAppRow e in _innerList)
        {
            whatToDo(e);
        }
    }

    /// <summary>
    /// Finds the first <see cref="ExtAppRow"/> in this collection for which the specified <c>condition</c> evaluates to <see langword="true" />.
    /// As a side-effect, all rows are loaded into memory (if they weren't loaded before).
    /// </summary>
    /// <returns>The first found <see cref="ExtAppRow"/>, or <see langword="null" /> if none of the rows meet the condition.</returns>
    public ExtAppRow? Find(Predicate<ExtAppRow> condition)
    {
        foreach (ExtAppRow e in _innerList)
        {
            if (condition(e))
            {
                return e;
            }
        }

        return null;
    }

    /// <summary>
    /// Finds all <see cref="ExtAppRow"/> objects in this collection for which the specified <c>condition</c> evaluates to <see langword="true" />.
    /// As a side-effect, all rows are loaded into memory (if they weren't loaded before).
    /// </summary>
    /// <returns>A new <see cref="ExtAppRows"/> instance containing only the found rows.</returns>
    public ExtAppRows FindAll(Predicate<ExtAppRow> condition)
    {
        // The result is made through the class factory, so a customised subclass is returned; it
        // holds the same row objects, not copies.
        ExtAppRows matches = CreateNew();

        foreach (ExtAppRow e in _innerList)
        {
            if (condition(e))
            {
                matches.Add(e);
            }
        }

        return matches;
    }

    /// <summary>
    /// Create a new instance of this class. The class is instantiated
    /// using the ZenreTix <see cref="ClassFactory"/>, so the
    /// actual type of the instance may be different.
    /// </summary>
    public static ExtAppRows CreateNew()
    {
        return (ExtAppRows)ClassFactory.Create(typeof(ExtAppRows));
    }

    /// <summary>
    /// Create an instance of this class containing <see cref="ExtAppRow"/>s which have been selected from the database.
    /// </summary>
    public static async Task<ExtAppRows> GetFromCustomSearchAsync(ExtAppRows.CustomSearch query,
        CancellationToken cancellationToken = default)
    {
        // The search object builds and runs the query; this method only forwards to it.
        return await query.ToExtAppRowsAsync(cancellationToken);
    }
    
    /// <summary>
    /// Get a collection containing all <see cref="ExtAppRow"/>s that a <see cref="SoDataReader"/> delivers.
    /// The reader is advanced with <see cref="SoDataReader.ReadAsync"/> until it has no more rows.
    /// </summary>
    public static async Task<ExtAppRows> GetFromReaderAsync(SoDataReader reader, ExtAppTableInfo tableInfo, 
        CancellationToken cancellationToken = default)
    {
        ExtAppRows result = CreateNew();

        // Reading stops once the reader reports no more rows, so the reader is fully consumed on
        // return; it is not closed here.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ExtAppRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// The <see cref="ExtAppRow"/> that is is stored at int <c>index</c>.
    /// </summary>
    public ExtAppRow this[int index]
    {
        // The cast assumes every stored item is an ExtAppRow, which Add, AddRange and AddNew in
        // this class keep true.
        get { return (ExtAppRow)_innerList[index]; }
    }

    /// <inheritdoc />
    public int Add(ExtAppRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds a range of rows to this collection of rows.
    /// </summary>
    public ExtAppRows AddRange(System.Collections.Generic.IEnumerable<ExtAppRow> rows)
    {
        foreach (ExtAppRow row in rows)
        {
            // Rows are added one at a time with no rollback, so if enumeration fails partway the
            // rows added so far stay in the collection.
            base.Add(row);
        }
        
        return this;
    }

    /// <summary>
    /// Create a new <see cref="ExtAppRow"/> and add it to this collection.
    /// </summary>
    public ExtAppRow AddNew()
    {
        ExtAppRow row = (ExtAppRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Remove an <see cref="ExtAppRow"/> from this collection.
    /// </summary>
    public void Remove(ExtAppRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Creates a new instance of <see cref="ExtAppRow"/>
    /// </summary>
    /// <remarks>
    /// Normally, users of this class should not need to call this method.
    /// Collections are expected to be filled with their own methods. In some low-level
    /// contexts this method should be callable, however, which is why it is
    /// <see langword="public"/>.
    /// <para>
    /// When a row is created through this method, it will be a
    /// polymorph of <see cref="ExtAppRow"/>. It is instantiated
    /// in the ZenreTix <see cref="ClassFactory"/> as part of the process to enable
    /// customizations.
    /// </para>
    /// </remarks>
    protected override TableRowBase CreateChild()
    {
        // The row is created through the class factory so that a registered customisation of
        // ExtAppRow is used instead of the base type.
        ExtAppRow row = (ExtAppRow)ClassFactory.Create(typeof(ExtAppRow));
        if (_idx != null)
        {
            // Sentries are detached while the index fills in the row and attached again
            // afterwards, so applying the index values does not go through them; changing the
            // order would leave them on the row during the update.
            SentryCollection sentriesRemoved = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentriesRemoved);
        }

        return row;
    }

    /// <summary>
    /// Array containing all <see cref="ExtAppRow"/>s that are stored in this <see cref="ExtAppRows"/> instance in sequential order.
    /// </summary>
    /// <returns>A newly created array containing the rows in this collection.</returns>
    public ExtAppRow[] ToArray()
    {
        // The copy is typed as ExtAppRow[] so the cast holds; changing the array does not change
        // the collection.
        return (ExtAppRow[])_innerList.ToArray(typeof(ExtAppRow));
    }

    /// <inheritdoc />
    public override string ToString()
    {
        StringBuilder buf = new StringBuilder();
        buf.AppendFormat("{0} :", Count);
        // At most five rows are listed after the count, so large collections stay short in logs
        // and debuggers.
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            buf.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        // The ellipsis marks rows that were left out; a collection of exactly five shows all of
        // them and no ellipsis.
        if (Count > 5)
        {
            buf.AppendFormat("{0}...", Environment.NewLine);
        }

        return buf.ToString();
    }
}
