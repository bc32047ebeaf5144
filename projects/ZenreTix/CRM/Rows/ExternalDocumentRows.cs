/*
 * Holds a list of external document rows and loads it from the database through small index
 * classes nested here. Each static GetFrom method wraps one key value in a matching Idx object and
 * awaits its ToExternalDocumentRowsAsync, with that index's InnerRestriction as the filter. The
 * same index objects also fill new rows: CreateChild creates a row through ClassFactory and, when
 * the collection holds an index in _idx, lets UpdateRow write the index key onto it. This way rows
 * added with AddNew carry the values the collection was queried by. CustomSearch is the open-ended
 * variant, where the caller builds the restriction and sort order.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ExternalDocumentRows : TableRowsBase
{
    internal ExternalDocumentRows(ExternalDocumentRow.ExternalDocumentRowIdxBase idx)
        : base(idx) { }

    public void ForEach(Action<ExternalDocumentRow> whatToDo)
    {
        foreach (ExternalDocumentRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Walks the rows in list order and returns the first one the predicate accepts, or null when
    /// nothing matches or the list is empty.
    /// </summary>
    public ExternalDocumentRow Find(Predicate<ExternalDocumentRow> condition)
    {
        foreach (ExternalDocumentRow row in _innerList)
            if (condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// The result comes from CreateNew rather than from this collection's index, and it is an empty
    /// collection, not null, when no row matches.
    /// </summary>
    public ExternalDocumentRows FindAll(Predicate<ExternalDocumentRow> condition)
    {
        ExternalDocumentRows newDocumentRows = ExternalDocumentRows.CreateNew();
        foreach (ExternalDocumentRow row in _innerList)
            if (condition(row))
                newDocumentRows.Add(row);
        return newDocumentRows;
    }

    /// <summary>
    /// The object from ClassFactory.Create is cast to ExternalDocumentRows, so the cast throws if
    /// the factory yields some other type.
    /// </summary>
    public static ExternalDocumentRows CreateNew()
    {
        return (ExternalDocumentRows)ClassFactory.Create(typeof(ExternalDocumentRows));
    }

    public static async Task<ExternalDocumentRows> GetFromCustomSearchAsync(
        ExternalDocumentRows.CustomSearch query,
        CancellationToken cancellationToken = default)
    {
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Wraps the id in an IdxHierarchyId, so the query filters on HierarchyId equal to a parameter;
    /// for example 7 returns only rows whose HierarchyId is 7. The other GetFromIdx methods below
    /// follow the same pattern with their own column.
    /// </summary>
    public static async Task<ExternalDocumentRows> GetFromIdxHierarchyIdAsync(
        int hierarchyId,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxHierarchyId query = new ExternalDocumentRows.IdxHierarchyId(hierarchyId);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    public static async Task<ExternalDocumentRows> GetFromIdxAttachmentIdAsync(
        int attachmentId,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxAttachmentId query = new ExternalDocumentRows.IdxAttachmentId(attachmentId);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    /// <summary>
    /// The one-argument IdxTitle constructor leaves the search type at its default value. Unless
    /// that value is BeginsWith, EndsWith or Contains, the lookup takes the equality branch.
    /// </summary>
    public static async Task<ExternalDocumentRows> GetFromIdxTitleAsync(
        string title,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxTitle query = new ExternalDocumentRows.IdxTitle(title);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    public static async Task<ExternalDocumentRows> GetFromIdxCreatedByAsync(
        int createdBy,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxCreatedBy query = new ExternalDocumentRows.IdxCreatedBy(createdBy);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    public static async Task<ExternalDocumentRows> GetFromIdxChangedByAsync(
        int changedBy,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxChangedBy query = new ExternalDocumentRows.IdxChangedBy(changedBy);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    public static async Task<ExternalDocumentRows> GetFromIdxSMessageAsync(
        int sMessage,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows.IdxSMessage query = new ExternalDocumentRows.IdxSMessage(sMessage);
        return await query.ToExternalDocumentRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads the reader to its end and adds one row per record through
    /// ExternalDocumentRow.GetFromReader. An empty reader gives an empty collection, and the reader
    /// is neither closed nor disposed here.
    /// </summary>
    public static async Task<ExternalDocumentRows> GetFromReaderAsync(
        ZenreTix.Data.SoDataReader reader,
        ExternalDocumentTableInfo tableInfo,
        CancellationToken cancellationToken = default)
    {
        ExternalDocumentRows results = ExternalDocumentRows.CreateNew();
        while (await reader.ReadAsync(cancellationToken))
        {
            results.Add(ExternalDocumentRow.GetFromReader(reader, tableInfo));
        }
        return results;
    }

    /// <summary>
    /// Casts the stored item back to ExternalDocumentRow, and an index outside 0..Count-1 throws
    /// from the inner list.
    /// </summary>
    public ExternalDocumentRow this[int index] => (ExternalDocumentRow)_innerList[index];

    public int Add(ExternalDocumentRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the rows in enumeration order and returns this same collection, so calls can be
    /// chained.
    /// </summary>
    public ExternalDocumentRows AddRange(IEnumerable<ExternalDocumentRow> rows)
    {
        foreach (ExternalDocumentRow row in rows)
            base.Add(row);
        return this;
    }

    /// <summary>
    /// The row from CreateChild already carries the index key values, so it matches the query this
    /// collection came from before it is appended.
    /// </summary>
    public ExternalDocumentRow AddNew()
    {
        ExternalDocumentRow row = (ExternalDocumentRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(ExternalDocumentRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The sentries are taken off the new row while UpdateRow writes the index values, then put
    /// back. Those writes are therefore made without the row's sentries attached. Without an index
    /// the row is returned as the factory made it.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ExternalDocumentRow newRow = (ExternalDocumentRow)ClassFactory.Create(typeof(ExternalDocumentRow));
        if (_idx != null)
        {
            SentryCollection removedSentries = RemoveSentriesFrom(newRow);
            _idx.UpdateRow(newRow);
            newRow.Sentries.Add(removedSentries);
        }
        return newRow;
    }

    public ExternalDocumentRow[] ToArray()
    {
        return (ExternalDocumentRow[])_innerList.ToArray(typeof(ExternalDocumentRow));
    }

    /// <summary>
    /// Writes the count, then at most the first five rows, one per line. With 7 rows the output is
    /// "7 :" followed by five row lines and a final "..." line.
    /// </summary>
    public override String ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        sb.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class ExternalDocumentRowsIdx : ExternalDocumentRow.ExternalDocumentRowIdxBase
    {
        // hide constructor from code outside ExternalDocumentRows Get....FromDb methods
        protected ExternalDocumentRowsIdx() { }
    }

    /// <summary>
    /// Matches rows by HierarchyId. Changing the property calls OnIndexChanged so the base index
    /// can react to the new key.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHierarchyId : ExternalDocumentRowsIdx
    {
        int _hierarchyId;

        public IdxHierarchyId(int hierarchyId)
        {
            _hierarchyId = hierarchyId;
        }

        public int HierarchyId
        {
            get { return _hierarchyId; }
            set { _hierarchyId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Stamps the queried hierarchy id onto a row created by the owning collection.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExternalDocumentRow)baseRow).HierarchyId = _hierarchyId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.HierarchyId.Equal(S.Parameter(_hierarchyId)); }
        }
    }

    /// <summary>
    /// Matches rows by AttachmentId. UpdateRow copies the same id into new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxAttachmentId : ExternalDocumentRowsIdx
    {
        int _attachmentId;

        public IdxAttachmentId(int attachmentId)
        {
            _attachmentId = attachmentId;
        }

        public int AttachmentId
        {
            get { return _attachmentId; }
            set { _attachmentId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExternalDocumentRow)baseRow).AttachmentId = _attachmentId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.AttachmentId.Equal(S.Parameter(_attachmentId)); }
        }
    }

    /// <summary>
    /// Matches rows by Title, either exactly or as a LIKE pattern, depending on the search type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTitle : ExternalDocumentRowsIdx
    {
        string _title;
        /// <summary>
        /// Only the two-argument constructor sets this. There is no property for it, so it is fixed
        /// after construction.
        /// </summary>
        StringSearchType _titleSearchType;

        public IdxTitle(string title)
        {
            _title = title;
        }

        public IdxTitle(string title, StringSearchType titleSearchType)
        {
            _title = title;
            _titleSearchType = titleSearchType;
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Only an exact search names a single title that a new row could take. For BeginsWith
        /// "inv", for example, the new row's Title is left as it was.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ExternalDocumentRow row = (ExternalDocumentRow)baseRow;
            if (_titleSearchType == StringSearchType.Exact)
                row.Title = _title;
        }

        /// <summary>
        /// Pattern modes wrap the text in % signs: BeginsWith "inv" becomes "inv%", and Contains
        /// "inv" becomes "%inv%". The text is not escaped, so any % or _ inside it also act as
        /// wildcards. A null title concatenates as empty, so BeginsWith null becomes just "%".
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get
            {
                Restriction result = null;
                switch (_titleSearchType)
                {
                    case StringSearchType.BeginsWith:
                        result = TableInfo.Title.Like(S.Parameter(_title + "%"));
                        break;
                    case StringSearchType.EndsWith:
                        result = TableInfo.Title.Like(S.Parameter("%" + _title));
                        break;
                    case StringSearchType.Contains:
                        result = TableInfo.Title.Like(S.Parameter("%" + _title + "%"));
                        break;
                    // Exact compares with Equal, so any % or _ inside the title are matched
                    // literally; for example "a_c" does not match "abc".
                    default: // Exact
                        result = TableInfo.Title.Equal(S.Parameter(_title));
                        break;
                }
                return result;
            }
        }
    }

    /// <summary>
    /// Matches rows by CreatedBy and stamps that value onto new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxCreatedBy : ExternalDocumentRowsIdx
    {
        int _createdBy;

        public IdxCreatedBy(int createdBy)
        {
            _createdBy = createdBy;
        }

        public int CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExternalDocumentRow)baseRow).CreatedBy = _createdBy;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.CreatedBy.Equal(S.Parameter(_createdBy)); }
        }
    }

    /// <summary>
    /// Matches rows by ChangedBy and stamps that value onto new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxChangedBy : ExternalDocumentRowsIdx
    {
        int _changedBy;

        public IdxChangedBy(int changedBy)
        {
            _changedBy = changedBy;
        }

        public int ChangedBy
        {
            get { return _changedBy; }
            set { _changedBy = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExternalDocumentRow)baseRow).ChangedBy = _changedBy;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.ChangedBy.Equal(S.Parameter(_changedBy)); }
        }
    }

    /// <summary>
    /// Matches rows by SMessage and stamps that value onto new rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxSMessage : ExternalDocumentRowsIdx
    {
        int _sMessage;

        public IdxSMessage(int sMessage)
        {
            _sMessage = sMessage;
        }

        public int SMessage
        {
            get { return _sMessage; }
            set { _sMessage = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ExternalDocumentRow)baseRow).SMessage = _sMessage;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.SMessage.Equal(S.Parameter(_sMessage)); }
        }
    }

    /// <summary>
    /// A free-form query in which the caller supplies the restriction and sort order.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ExternalDocumentRowsIdx
    {
        public CustomSearch()
        {
            // The order-by object is created up front, so the OrderBy getter never returns null
            // and callers can add sort columns to it directly.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Writes nothing, because an arbitrary restriction has no single key to copy. Rows added
        /// with AddNew to a collection loaded this way keep their factory values.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        Restriction _restriction;

        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        OrderBy _orderBy;
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Replaces the whole accumulated restriction. Unlike the key setters of the other index
        /// classes, it does not call OnIndexChanged.
        /// </summary>
        public Restriction Restriction
        {
            set { _restriction = value; }
            get { return _restriction; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call on an empty restriction just stores the argument, and later calls combine
        /// it with what is already there. For example, RestrictionAnd(a), then RestrictionAnd(b),
        /// then RestrictionOr(c) yields a.And(b).Or(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;return;
            }

            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Has the same null handling as RestrictionAnd, but joins the new term with Or onto
        /// everything accumulated so far.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;return;
            }

            _restriction = _restriction.Or(rightHandSide);
        }
    }


}
