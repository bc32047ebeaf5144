using System;
using System.Collections;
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
/// A collection of <see cref="HelpRow"/> objects.
/// </summary>
[ExcludeFromCodeCoverage()]
public class HelpRows : TableRowsBase
{
    /// <summary>
    /// The index decides which key values new rows get in CreateChild. It may be null, and then
    /// rows are created without any preset key.
    /// </summary>
    internal HelpRows(HelpRow.HelpRowIdxBase idx) : base(idx) { ; }

    /// <summary>
    /// Run a delegated method on all rows.
    /// </summary>
    /// <param name="whatToDo">Delegated method to run on all rows.</param>
    public void ForEach(Action<HelpRow> whatToDo)
    {
        // Runs on the live inner list, so whatToDo must not add or remove rows in this collection
        // or the enumeration may fail.
        foreach (HelpRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Searches for the specified row and returns the first occurrence within the entire collection.
    /// </summary>
    /// <param name="condition">The System.Predicate&lt;T&gt; delegate that defines the conditions of the element to search for.</param>
    public HelpRow Find(Predicate<HelpRow> condition)
    {
        foreach (HelpRow row in _innerList)
        {
            // Rows are checked in insertion order, and the first match is returned. When nothing
            // matches the result is null, not an exception.
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// Retrieves all the rows which match the specified predicate.
    /// </summary>
    public HelpRows FindAll(Predicate<HelpRow> condition)
    {
        // The result is created through CreateNew without an index, so rows added later through
        // AddNew on it get no preset key. The matching rows are shared with this collection, not
        // copied.
        HelpRows returnValue = CreateNew();
        foreach (HelpRow row in _innerList)
        {
            if (condition(row))
            {
                returnValue.Add(row);
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Creates a new instance of the <see cref="HelpRows"/> class.
    /// </summary>
    public static HelpRows CreateNew()
    {
        // Created through ClassFactory rather than new, so that a registered subtype can be
        // returned. The cast fails if the factory hands back something that is not a HelpRows.
        return (HelpRows)ClassFactory.Create(typeof(HelpRows));
    }

    /// <summary>
    /// Returns all rows from the database matching the query.
    /// </summary>
    /// <seealso cref="CustomSearch"/>
    public static async Task<HelpRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Each GetFrom method builds an index object and lets it run its own select. The index's
        // restriction alone decides which rows come back.
        return await query.ToHelpRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Returns all rows from the database matching the value specified.
    /// </summary>
    /// <seealso cref="IdxParentId.ParentId"/>
    public static async Task<HelpRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default)
    {
        return await new IdxParentId(parentId).ToHelpRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Returns all rows from the database matching the value specified.
    /// </summary>
    /// <seealso cref="IdxModuleId.ModuleId"/>
    public static async Task<HelpRows> GetFromIdxModuleIdAsync(int moduleId, CancellationToken cancellationToken = default)
    {
        return await new IdxModuleId(moduleId).ToHelpRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Returns all rows from the database matching the value specified.
    /// </summary>
    /// <seealso cref="IdxApplicationAreaId.ApplicationAreaId"/>
    public static async Task<HelpRows> GetFromIdxApplicationAreaIdAsync(int applicationAreaId, CancellationToken cancellationToken = default)
    {
        return await new IdxApplicationAreaId(applicationAreaId).ToHelpRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Returns all rows from the database matching the value specified.
    /// </summary>
    /// <seealso cref="IdxScreenId.ScreenId"/>
    public static async Task<HelpRows> GetFromIdxScreenIdAsync(int screenId, CancellationToken cancellationToken = default)
    {
        return await new IdxScreenId(screenId).ToHelpRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns all rows in the <paramref name="reader"/>
    /// </summary>
    public static async Task<HelpRows> GetFromReaderAsync(SoDataReader reader, HelpTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        HelpRows result = CreateNew();
        // Reading starts at the reader's current position and runs to its end. The reader is not
        // closed here, so the caller still owns it.
        while (await reader.ReadAsync(cancellationToken))
        {
            // The tableInfo must describe the columns the reader returns, because each row is
            // filled from the reader through it.
            result.Add(HelpRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    /// <summary>
    /// Accesses the item at the specified position in the collection.
    /// </summary>
    public HelpRow this[int index]
    {
        // Indexing is zero based, and an index outside 0 to Count minus 1 throws from the inner
        // list.
        get { return (HelpRow)_innerList[index]; }
    }

    /// <summary>
    /// Adds the specified row to the collection.
    /// </summary>
    public int Add(HelpRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the rows in the specified enumerable to the collection.
    /// </summary>
    public HelpRows AddRange(IEnumerable<HelpRow> rows)
    {
        // Rows are added one at a time with no rollback, so a failure partway leaves the earlier
        // rows in the collection. Returning this allows calls to be chained.
        foreach (var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Creates a new <see cref="HelpRow"/> and adds the row to the collection.
    /// </summary>
    public HelpRow AddNew()
    {
        // CreateChild presets the index key, so a row added this way already belongs to this
        // collection's filter.
        HelpRow returnValue = (HelpRow)CreateChild();
        base.Add(returnValue);
        return returnValue;
    }

    /// <summary>
    /// Removes the specified row from the collection.
    /// </summary>
    public void Remove(HelpRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Creates a new row in the collection.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        HelpRow returnValue = (HelpRow)ClassFactory.Create(typeof(HelpRow));
        if (_idx != null)
        {
            // The sentries are taken off while UpdateRow writes the key fields and put back
            // afterwards, so that presetting the key is not handled as an ordinary field change on
            // the new row.
            SentryCollection sentries = RemoveSentriesFrom(returnValue);
            _idx.UpdateRow(returnValue);
            returnValue.Sentries.Add(sentries);
        }
        return returnValue;
    }

    /// <summary>
    /// Copies the rows in the collection to a new array of <see cref="HelpRow"/> objects.
    /// </summary>
    public HelpRow[] ToArray()
    {
        // Copies the current rows into a new array, so later adds or removes do not change the
        // array. The rows themselves are shared with the collection.
        return (HelpRow[])_innerList.ToArray(typeof(HelpRow));
    }

    /// <summary>
    /// A textual representation of the rows in the collection.
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.AppendFormat("{0} :", Count);
        // At most five rows are written, to keep the text short. For example, 12 rows give the
        // count, five lines and a final line with an ellipsis.
        for (int idx = 0; idx < System.Math.Min(5, Count); idx++)
        {
            builder.AppendFormat("{0}{1}", Environment.NewLine, this[idx].ToString());
        }
        if (Count > 5)
        {
            builder.AppendFormat("{0}...", Environment.NewLine);
        }
        return builder.ToString();
    }

    /// <summary>
    /// Base (abstract) class for collections implementing the <see cref="IIndex"/> interface.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public abstract class HelpRowsIdx : HelpRow.HelpRowIdxBase
    {
        /// <summary>
        /// Creates a new <see cref="HelpRowsIdx"/> object.
        /// </summary>
        protected HelpRowsIdx() : base() { ; }
    }

    /// <summary>
    /// A collection of <see cref="HelpRow"/> objects; retreived by calling <see cref="HelpRows.GetFromIdxParentIdAsync"/>.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public sealed class IdxParentId : HelpRowsIdx
    {
        /// <summary>
        /// The ParentId setter calls OnIndexChanged, but writing this field directly would not, so
        /// changes should go through ParentId.
        /// </summary>
        private int _parentId;

        /// <summary>
        /// Creates a new <see cref="IdxParentId"/> object.
        /// </summary>
        /// <param name="parentId">This collection will contain rows with this value in the ParentId column.</param>
        public IdxParentId(int parentId)
        {
            _parentId = parentId;
        }

        /// <summary>
        /// All rows in the collection will contain this value in the ParentId column.
        /// </summary> 
        public int ParentId
        {
            get { return _parentId; }
            set
            {
                _parentId = value;
                // Raised after the field is set, so handlers already see the new ParentId.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates the index information set previously in a row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((HelpRow)baseRow).ParentId = _parentId;
        }

        #region Restrictionfilter
        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object matching the value specified.		
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The value is passed as a parameter, not written into the SQL text. The same
                // pattern is used for the other indexes.
                return TableInfo.ParentId.Equal(ZenreTix.Data.S.Parameter(_parentId));
            }
        }
        #endregion Restrictionfilter
    }

    /// <summary>
    /// A collection of <see cref="HelpRow"/> objects; retreived by calling <see cref="HelpRows.GetFromIdxModuleIdAsync"/>.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public sealed class IdxModuleId : HelpRowsIdx
    {
        private int _moduleId;

        /// <summary>
        /// Creates a new <see cref="IdxModuleId"/> object.
        /// </summary>
        /// <param name="moduleId">This collection will contain rows with this value in the ModuleId column.</param>
        public IdxModuleId(int moduleId)
        {
            _moduleId = moduleId;
        }

        /// <summary>
        /// All rows in the collection will contain this value in the ModuleId column.
        /// </summary> 
        public int ModuleId
        {
            get { return _moduleId; }
            set
            {
                _moduleId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates the index information set previously in a row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((HelpRow)baseRow).ModuleId = _moduleId;
        }

        #region Restrictionfilter
        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object matching the value specified.		
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The filter is the same value that UpdateRow writes into new rows, so a row
                // created through AddNew matches its own collection's filter.
                return TableInfo.ModuleId.Equal(ZenreTix.Data.S.Parameter((int)_moduleId));
            }
        }
        #endregion Restrictionfilter
    }

    /// <summary>
    /// A collection of <see cref="HelpRow"/> objects; retreived by calling <see cref="HelpRows.GetFromIdxApplicationAreaIdAsync"/>.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public sealed class IdxApplicationAreaId : HelpRowsIdx
    {
        private int _applicationAreaId;

        /// <summary>
        /// Creates a new <see cref="IdxApplicationAreaId"/> object.
        /// </summary>
        /// <param name="applicationAreaId">This collection will contain rows with this value in the ApplicationAreaId column.</param>
        public IdxApplicationAreaId(int applicationAreaId)
        {
            _applicationAreaId = applicationAreaId;
        }

        /// <summary>
        /// All rows in the collection will contain this value in the ApplicationAreaId column.
        /// </summary> 
        public int ApplicationAreaId
        {
            get { return _applicationAreaId; }
            set
            {
                _applicationAreaId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates the index information set previously in a row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((HelpRow)baseRow).ApplicationAreaId = _applicationAreaId;
        }

        #region Restrictionfilter
        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object matching the value specified.		
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.ApplicationAreaId.Equal(ZenreTix.Data.S.Parameter((int)_applicationAreaId));
            }
        }
        #endregion Restrictionfilter
    }

    /// <summary>
    /// A collection of <see cref="HelpRow"/> objects; retreived by calling <see cref="HelpRows.GetFromIdxScreenIdAsync"/>.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public sealed class IdxScreenId : HelpRowsIdx
    {
        private int _screenId;

        /// <summary>
        /// Creates a new <see cref="IdxScreenId"/> object.
        /// </summary>
        /// <param name="screenId">This collection will contain rows with this value in the ScreenId column.</param>
        public IdxScreenId(int screenId)
        {
            _screenId = screenId;
        }

        /// <summary>
        /// All rows in the collection will contain this value in the ScreenId column.
        /// </summary> 
        public int ScreenId
        {
            get { return _screenId; }
            set
            {
                _screenId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Updates the index information set previously in a row.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((HelpRow)baseRow).ScreenId = _screenId;
        }

        #region Restrictionfilter
        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object matching the value specified.		
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // Changing ScreenId after loading changes only the filter for the next load. Rows
                // already in the collection keep their old ScreenId.
                return TableInfo.ScreenId.Equal(ZenreTix.Data.S.Parameter((int)_screenId));
            }
        }
        #endregion Restrictionfilter
    }

    /// <summary>
    /// A collection of <see cref="HelpRow"/> objects retreived from a custom search via <see cref="PrivateSelect"/>; retreived by calling <see cref="HelpRows.GetFromCustomSearchAsync"/>.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public sealed class CustomSearch : HelpRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// Creates a new <see cref="CustomSearch"/> object.
        /// </summary>
        public CustomSearch()
            : base()
        {
            // The order-by comes from PrivateSelect and has no public setter, so callers add sort
            // terms to the object returned by OrderBy.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates the index information set previously in a row.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            // A custom restriction can be anything, so no key can be derived from it, and new rows
            // keep their default values.
            ;
        }

        #region Restrictionfilter
        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object.		
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                // The restriction starts out null until it is set or combined. What a null
                // restriction selects is decided by the base class.
                return _restriction;
            }
        }

        /// <summary>
        /// The <c>OrderBy</c> in the <see cref="Select"/> object.		
        /// </summary>
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The <c>Restriction</c> in the <see cref="Select"/> object.
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            // Unlike the key indexes, this setter does not call OnIndexChanged.
            set { _restriction = value; }
        }
        /// <summary>
        /// The <c>OrderBy</c> in the <see cref="Select"/> object.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// AND the <paramref name="rightHandSide"/> to <see cref="Restriction"/>.
        /// </summary>
        /// <param name="rightHandSide">Restriction to AND to <see cref="Restriction"/>.</param>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call only stores the given restriction, since there is nothing yet to
            // combine it with.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Each call wraps everything set so far, so mixing And and Or calls groups them in
            // call order. For example, A, then Or B, then And C gives (A or B) and C.
            _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// OR the <paramref name="rightHandSide"/> to <see cref="Restriction"/>.
        /// </summary>
        /// <param name="rightHandSide">Restriction to OR to <see cref="Restriction"/>.</param>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            // Or takes the same first-call shortcut as And, so the first call simply stores the
            // restriction, whichever method makes it.
            _restriction = _restriction.Or(rightHandSide);
        }
        #endregion
    }
}
