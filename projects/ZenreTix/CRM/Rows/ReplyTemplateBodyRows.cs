using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Typed collection of ReplyTemplateBodyRow
/// </summary>
[ExcludeFromCodeCoverage]
public class ReplyTemplateBodyRows : TableRowsBase
{
    internal ReplyTemplateBodyRows(ReplyTemplateBodyRow.ReplyTemplateBodyRowIdxBase idx): base(idx)
    {
    }

    #region GetRows
    /// <summary> Do whatToDo for each ReplyTemplateBodyRow </summary>
    public void ForEach(Action<ReplyTemplateBodyRow> whatToDo)
    {
        foreach (ReplyTemplateBodyRow aRow in _innerList)
            whatToDo(aRow);
    }
    /// <summary> Find first ReplyTemplateBodyRow that meets the condition </summary>
    public ReplyTemplateBodyRow? Find(Predicate<ReplyTemplateBodyRow> condition)
    {
        foreach (ReplyTemplateBodyRow aRow in _innerList)
            if( condition( aRow)) return aRow;
        return null;
    }
    /// <summary> Find all ReplyTemplateBodyRows that meet the condition </summary>
    public ReplyTemplateBodyRows FindAll(Predicate<ReplyTemplateBodyRow> condition)
    {
        // The result is a fresh collection without this collection's index, so rows added to it
        // later are not given a key.
        var rt = ReplyTemplateBodyRows.CreateNew();
        foreach (ReplyTemplateBodyRow aRow in _innerList)
            if( condition( aRow)) rt.Add(aRow);
        return rt;
    }

    /// <summary> Create a ReplyTemplateBodyRows </summary>
    public static ReplyTemplateBodyRows CreateNew()
    {
        // Created through the class factory so a registered subtype can be returned; the cast
        // fails if the registered type does not derive from ReplyTemplateBodyRows.
        return (ReplyTemplateBodyRows)ClassFactory.Create(typeof(ReplyTemplateBodyRows));
    }

    /// <summary> Populate the collection based on a custom search</summary>
    /// <param name="query">Provides the restriction and request so that all rows you need are loaded</param>
    /// <param name="cancellationToken">A token to cancel the request</param>
    /// <returns>The populated collection</returns>
    public static async Task<ReplyTemplateBodyRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToReplyTemplateBodyRowsAsync(cancellationToken);
    }

    /// <summary> Populate the colleciton based on the restriction of IdxReplyTemplateId</summary>
    public static async Task<ReplyTemplateBodyRows> GetFromIdxReplyTemplateIdAsync(int replyTemplateId, CancellationToken cancellationToken = default)
    {
        return await new IdxReplyTemplateId( replyTemplateId).ToReplyTemplateBodyRowsAsync(cancellationToken);
    }

    /// <summary> Populate the colleciton based on the restriction of IdxLanguageId</summary>
    public static async Task<ReplyTemplateBodyRows> GetFromIdxLanguageIdAsync(int languageId, CancellationToken cancellationToken = default)
    {
        return await new IdxLanguageId( languageId).ToReplyTemplateBodyRowsAsync(cancellationToken);
    }

    #endregion
    /// <summary>
    /// Load results of a select into a new collection
    /// </summary>
    public static async Task<ReplyTemplateBodyRows> GetFromReaderAsync(SoDataReader reader, ReplyTemplateBodyTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ReplyTemplateBodyRows result = CreateNew();
        // Reads to the end of the reader; an empty result gives an empty collection, not null.
        while ( await reader.ReadAsync(cancellationToken))
            result.Add( ReplyTemplateBodyRow.GetFromReader( reader, tableInfo));
        return result;
    }
    /// <summary> Get a ReplyTemplateBodyRow in this collection </summary>
    public new ReplyTemplateBodyRow this[int index]
    {
        get { return (ReplyTemplateBodyRow)_innerList[index]; }
    }
    /// <summary> Add an existing ReplyTemplateBodyRow to this collection </summary>
    public int Add(ReplyTemplateBodyRow row)
    {
        return base.Add(row);
    }
    /// <summary> Add rows to the collection </summary>
    public ReplyTemplateBodyRows AddRange(IEnumerable<ReplyTemplateBodyRow> rows)
    {
        foreach(var row in rows)
            base.Add(row);
        return this;
    }
    /// <summary> Create, initialize and add a new ReplyTemplateBodyRow to this collection </summary>
    /// <returns>the created instance</returns>
    public ReplyTemplateBodyRow AddNew()
    {
        var row = (ReplyTemplateBodyRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary> Remove a ReplyTemplateBodyRow from this collection </summary>
    public void Remove(ReplyTemplateBodyRow row)
    {
        base.Remove(row);
    }
    /// <summary> Return a new ReplyTemplateBodyRow that will belong to the same collection as this </summary>
    protected override TableRowBase CreateChild()
    {
        var row = (ReplyTemplateBodyRow)ClassFactory.Create(typeof(ReplyTemplateBodyRow));
        if (_idx != null)
        {
            // Sentries are taken off before the index writes its key column onto the new row and
            // put back after, so that write does not go through them.
            SentryCollection tempSentries = RemoveSentriesFrom(row);
            ((ReplyTemplateBodyRow.ReplyTemplateBodyRowIdxBase)_idx).UpdateRow(row);
            row.Sentries.Add(tempSentries);
        }
        return row;
    }
    /// <summary> Convert the collection to an array </summary>
    public ReplyTemplateBodyRow[] ToArray()
    {
        return (ReplyTemplateBodyRow[])_innerList.ToArray(typeof(ReplyTemplateBodyRow));
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        // The count is shown first and at most five rows follow; "..." marks that more exist.
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i<Math.Min(5,Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }
    #region Index class definitions
    #region ReplyTemplateBodyRowIdxBase
    /// <summary> Factory methods and ways to populate ReplyTemplateBodyRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ReplyTemplateBodyRowsIdx : ReplyTemplateBodyRow.ReplyTemplateBodyRowIdxBase
    {
        protected ReplyTemplateBodyRowsIdx()
        {
        }
    }
    #endregion

    #region IdxReplyTemplateId
    /// <summary> Populate/query for ReplyTemplateBodyRows based on ReplyTemplateId </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxReplyTemplateId : ReplyTemplateBodyRowsIdx
    {
        int _replyTemplateId;
        
        /// <summary> Populate/query for ReplyTemplateBodyRows based on ReplyTemplateId </summary>
        public IdxReplyTemplateId(int replyTemplateId): base()
        {
            _replyTemplateId = replyTemplateId;
        }
        /// <summary> Gets/sets the ReplyTemplateId to query for/index by </summary>
        public int ReplyTemplateId
        {
            get { return _replyTemplateId; }  // no type check needed - strong typed
            set { 
                _replyTemplateId = value;
                // Changing the key notifies the index base class so the collection can react to
                // the new key.
                OnIndexChanged();
            }
        }
        /// <summary> Update a TableRowBase as needed to comply to Idx </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ReplyTemplateBodyRow) baseRow;
            // Used when a row is created through this index, so new rows belong to the queried
            // template.
            row.ReplyTemplateId = _replyTemplateId;
        }
        /// <summary> The restriction portion specific for this index</summary>
        protected override Restriction InnerRestriction
        {
            get { return (TableInfo.ReplyTemplateId.Equal(S.Parameter(_replyTemplateId))); }
        }
    }
    #endregion

    #region IdxLanguageId
    /// <summary> Populate/query for ReplyTemplateBodyRows based on LanguageId </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLanguageId : ReplyTemplateBodyRowsIdx
    {
        int _languageId;
        
        /// <summary> Populate/query for ReplyTemplateBodyRows based on LanguageId </summary>
        public IdxLanguageId(int languageId): base()
        {
            _languageId = languageId;
        }
        /// <summary> Gets/sets the LanguageId to query for/index by </summary>
        public int LanguageId
        {
            get { return _languageId; }  // no type check needed - strong typed
            set { 
                _languageId = value;
                OnIndexChanged();
            }
        }
        /// <summary> Update a TableRowBase as needed to comply to Idx </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (ReplyTemplateBodyRow) baseRow;
            // Same as the template index: new rows take the queried language.
            row.LanguageId = _languageId;
        }
        /// <summary> The restriction portion specific for this index</summary>
        protected override Restriction InnerRestriction
        {
            get { return (TableInfo.LanguageId.Equal(S.Parameter(_languageId))); }
        }
    }
    #endregion

    #region CustomSearch
    /// <summary> Design a custom search (restriction and order by) </summary>
    /// <example><code>
    /// var query = new ReplyTemplateBodyRows.CustomSearch();
    /// query.Restriction = TableInfo.SomeColumn.Equal("someData");
    /// query.RestrictionAnd(TableInfo.SomeColumn2.Like("some"+param.WildCard));
    /// query.OrderBy.Add( TableInfo.SomeColumn3.Desc);
    /// </code></example>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ReplyTemplateBodyRowsIdx
    {
        Restriction? _restriction;
        OrderBy _orderBy;

        /// <summary> Create a new CustomSearch </summary>
        public CustomSearch()
        {
            // The OrderBy exists from construction so callers can add to it without a null check;
            // it has no setter.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary> Update a TableRowBase</summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        /// <summary> The restriction portion specific for CustomSearch</summary>
        protected override Restriction? InnerRestriction
        {
            // Null means no restriction.
            get { return _restriction; }
        }
        /// <summary> The order specific for CustomSearch</summary>
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        /// <summary> Gets / sets the restriction instance to query by </summary>
        /// <remarks>May be null if the restriction of your query is empty</remarks>
        public Restriction? Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }
        /// <summary> Gets the OrderBy instance to query by</summary>
        /// <example><code> Collection.OrderBy.Add( TableInfo.Column.Desc); </code></example>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }
        /// <summary> Sets the Restriction for this CustomSearch based on a clause </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first clause becomes the restriction itself; later ones are combined with AND.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And( rightHandSide);
        }
        /// <summary> Sets the Restriction for this CustomSearch based on a clause </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            // Clauses combine in call order with no grouping, so mixing RestrictionAnd and
            // RestrictionOr depends on how Restriction nests them.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or( rightHandSide);
        }
    }
    #endregion

    #endregion
}
