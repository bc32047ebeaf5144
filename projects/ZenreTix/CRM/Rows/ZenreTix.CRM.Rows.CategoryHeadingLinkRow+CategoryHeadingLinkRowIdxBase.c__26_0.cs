/*
 * A typed collection of category-to-heading link rows, together with the index classes used to
 * load it. Each index supplies the restriction that selects rows and, through UpdateRow, stamps
 * its key onto rows created in the collection. The index can filter by category id, by heading id,
 * or be a free-form CustomSearch. The static GetFrom methods either hand an index to a conversion
 * that returns the filled collection or read a data reader to its end. New rows made by AddNew
 * pass through CreateChild, so a row added to a collection built with a category index already
 * carries that category id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text;
using System.Threading.Tasks;


namespace ZenreTix.CRM.Rows;


[ExcludeFromCodeCoverage]
public class CategoryHeadingLinkRows : TableRowsBase
{
    internal CategoryHeadingLinkRows(CategoryHeadingLinkRow.CategoryHeadingLinkRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<CategoryHeadingLinkRow> whatToDo)
    {
        foreach (CategoryHeadingLinkRow b in _innerList)
            whatToDo(b);
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public CategoryHeadingLinkRow Find(Predicate<CategoryHeadingLinkRow> condition)
    {
        foreach (CategoryHeadingLinkRow b in _innerList)
        {
            if (condition(b)) return b;
        }
        return null;
    }

    /// <summary>
    /// Matches go into a fresh collection from CreateNew; the row objects themselves are shared
    /// with this collection, not copied.
    /// </summary>
    public CategoryHeadingLinkRows FindAll(Predicate<CategoryHeadingLinkRow> condition)
    {
        CategoryHeadingLinkRows result = CreateNew();
        foreach (CategoryHeadingLinkRow b in _innerList)
        {
            if (condition(b)) result.Add(b);
        }
        return result;
    }

    /// <summary>
    /// The class factory's result is cast, so whatever the factory creates for this type must be
    /// this class or derive from it.
    /// </summary>
    public static CategoryHeadingLinkRows CreateNew()
    {
        return (CategoryHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(CategoryHeadingLinkRows));
    }

    public static async Task<CategoryHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    public static async Task<CategoryHeadingLinkRows> GetFromIdxCategoryIdAsync(int categoryId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxCategoryId(categoryId).ToCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    public static async Task<CategoryHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    public static async Task<CategoryHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, CategoryHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        CategoryHeadingLinkRows result = CreateNew();
        // Reads until ReadAsync reports no more rows and maps each one with the given table info.
        // An empty reader gives an empty collection.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(CategoryHeadingLinkRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    public CategoryHeadingLinkRow this[int index]
    {
        get { return (CategoryHeadingLinkRow)_innerList[index]; }
    }

    public int Add(CategoryHeadingLinkRow row)
    {
        return base.Add(row);
    }

    public CategoryHeadingLinkRows AddRange(IEnumerable<CategoryHeadingLinkRow> rows)
    {
        foreach (CategoryHeadingLinkRow row in rows)
            Add(row);
        return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so any index key is already set before the row joins the
    /// list.
    /// </summary>
    public CategoryHeadingLinkRow AddNew()
    {
        CategoryHeadingLinkRow newRow = (CategoryHeadingLinkRow)CreateChild();
        Add(newRow);
        return newRow;
    }

    public void Remove(CategoryHeadingLinkRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        CategoryHeadingLinkRow newRow = (CategoryHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CategoryHeadingLinkRow));
        // Only a collection built with an index stamps keys. The row's sentries are taken off
        // first, the index writes its key, and the same sentries are then put back, so the key is
        // assigned while the row has none attached.
        if (_idx != null)
        {
            SentryCollection sentries = RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(sentries);
        }
        return newRow;
    }

    public CategoryHeadingLinkRow[] ToArray()
    {
        return (CategoryHeadingLinkRow[])_innerList.ToArray(typeof(CategoryHeadingLinkRow));
    }

    /// <summary>
    /// Shows the count, then at most the first five rows on separate lines, then an ellipsis if
    /// more remain. Example: with 7 rows the text is "7 :", five row lines and "..."; with 0 rows
    /// it is just "0 :".
    /// </summary>
    public override string ToString()
    {
        StringBuilder output = new StringBuilder();
        output.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            output.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            output.AppendFormat("{0}...", Environment.NewLine);
        return output.ToString();
    }


    /// <summary>
    /// Shared base for the three index kinds, tying them to the row type's index base.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class CategoryHeadingLinkRowsIdx : CategoryHeadingLinkRow.CategoryHeadingLinkRowIdxBase
    {
        protected CategoryHeadingLinkRowsIdx() { }
    }


    /// <summary>
    /// Selects rows whose CategoryId equals the stored value and gives that same value to rows
    /// created under this index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCategoryId : CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx
    {
        private int _categoryId;

        public IdxCategoryId(int categoryId)
        {
            _categoryId = categoryId;
        }

        public int CategoryId
        {
            get { return _categoryId; }
            // Changing the key is reported through OnIndexChanged; the Restriction setter of
            // CustomSearch makes no such call.
            set { _categoryId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((CategoryHeadingLinkRow)baseRow).CategoryId = _categoryId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The value is bound as a parameter when the restriction is requested, so it
                // reflects the current CategoryId rather than the one passed at construction.
                return TableInfo.CategoryId.Equal(S.Parameter(_categoryId));
            }
        }
    }


    /// <summary>
    /// Same pattern as IdxCategoryId, keyed on HeadingId instead.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx
    {
        private int _headingId;

        public IdxHeadingId(int headingId)
        {
            _headingId = headingId;
        }

        public int HeadingId
        {
            get { return _headingId; }
            set { _headingId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((CategoryHeadingLinkRow)baseRow).HeadingId = _headingId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
            }
        }
    }

    /// <summary>
    /// Free-form search built from a restriction and an ordering that the caller supplies. It has
    /// no single key, so UpdateRow leaves new rows untouched.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The ordering is created once here and only exposed for reading, so callers add sort
            // terms to this object instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is first
            // called.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call only stores the argument; later calls make the existing restriction the
        /// left operand. Example: RestrictionAnd(a) then RestrictionOr(b) gives a.Or(b), and a
        /// further RestrictionAnd(c) gives a.Or(b).And(c), so call order sets the grouping.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Follows the same null rule as RestrictionAnd, combining with Or instead.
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
