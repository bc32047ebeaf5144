using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Provides DocTmplHeadingLinkRow collection functionality.
/// </summary>
[ExcludeFromCodeCoverage]
public class DocTmplHeadingLinkRows : TableRowsBase
{
    internal DocTmplHeadingLinkRows(DocTmplHeadingLinkRow.DocTmplHeadingLinkRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Executes whatToDo for every row in the collection
    /// </summary>
    /// <param name="whatToDo">The delegate to perfom</param>
    public void ForEach(Action<DocTmplHeadingLinkRow> whatToDo)
    {
        foreach (DocTmplHeadingLinkRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Search the collection for an element matching the condition
    /// </summary>
    /// <param name="condition">The delegate to match each row with</param>
    /// <returns>The first row matching the condition, or null if none found.</returns>
    public DocTmplHeadingLinkRow Find(Predicate<DocTmplHeadingLinkRow> condition)
    {
        // Returns on the first match in insertion order; null means no row matched.
        foreach (DocTmplHeadingLinkRow row in _innerList)
        {
            if (condition(row))
                return row;
        }
        return null;
    }

    /// <summary>
    /// Find all rows that matches the condition
    /// </summary>
    /// <param name="condition">The delegate to match each row with</param>
    /// <returns>A new collection of DocTmplHeadingLinkRows</returns>
    public DocTmplHeadingLinkRows FindAll(Predicate<DocTmplHeadingLinkRow> condition)
    {
        // The result is a new collection holding the same row objects, so changes made through it
        // also show in this collection.
        DocTmplHeadingLinkRows results = CreateNew();
        foreach (DocTmplHeadingLinkRow row in _innerList)
        {
            if (condition(row))
                results.Add(row);
        }
        return results;
    }

    /// <summary>
    /// Create an empty collection.
    /// </summary>
    /// <returns>A new collection of DocTmplHeadingLinkRows</returns>
    public static DocTmplHeadingLinkRows CreateNew()
    {
        // Created through ClassFactory rather than with new, so the factory decides which concrete
        // type comes back.
        return (DocTmplHeadingLinkRows)ClassFactory.Create(typeof(DocTmplHeadingLinkRows));
    }

    /// <summary>
    /// Create a collection of DocTmplHeadingLinkRow matching the custom search.
    /// </summary>
    /// <param name="query">The query itself</param>
    /// <returns>A collection of DocTmplHeadingLinkRows</returns>
    public static async Task<DocTmplHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToDocTmplHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieve all DocTmplHeadingLinkRows by DocTmplId
    /// </summary>
    /// <param name="docTmplId">DoctmplheadinglinkDocTmplId</param>
    /// <returns>A new collection of DocTmplHeadingLinkRows</returns>
    public static async Task<DocTmplHeadingLinkRows> GetFromIdxDocTmplIdAsync(int docTmplId, CancellationToken cancellationToken = default)
    {
        return await new IdxDocTmplId(docTmplId).ToDocTmplHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieve all DocTmplHeadingLinkRows by HeadingId
    /// </summary>
    /// <param name="headingId">DoctmplheadinglinkHeadingId</param>
    /// <returns>A new collection of DocTmplHeadingLinkRows</returns>
    public static async Task<DocTmplHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToDocTmplHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieve DocTmplHeadingLinkRows from a database read.
    /// </summary>
    /// <param name="reader">Database read</param>
    /// <param name="tableInfo">DocTmplHeadingLinkTableInfo</param>
    /// <returns>A new collection of DocTmplHeadingLinkRows</returns>
    public static async Task<DocTmplHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, DocTmplHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        DocTmplHeadingLinkRows result = CreateNew();
        // Reads until the reader is exhausted; the reader is neither opened nor disposed here, so
        // its owner keeps that duty.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(DocTmplHeadingLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Use this to get a strongly type DocTmplHeadingLinkRow from the collection.
    /// </summary>
    public DocTmplHeadingLinkRow this[int index] { get { return (DocTmplHeadingLinkRow)_innerList[index]; } }

    /// <summary>
    /// Add an DocTmplHeadingLinkRow to the collection
    /// </summary>
    /// <param name="row">Row to add</param>
    /// <returns>Index of the added item</returns>
    public int Add(DocTmplHeadingLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Add a collection of rows to this collection. 
    /// </summary>
    public DocTmplHeadingLinkRows AddRange(IEnumerable<DocTmplHeadingLinkRow> rows)
    {
        // Each row goes to base.Add directly, so it is added without passing through this class's
        // Add.
        foreach (DocTmplHeadingLinkRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Create a new DocTmplHeadingLinkRow with default values and add it to the collection
    /// </summary>
    /// <returns>The newly created instance</returns>
    public new DocTmplHeadingLinkRow AddNew()
    {
        DocTmplHeadingLinkRow newRow = (DocTmplHeadingLinkRow)CreateChild();
        Add(newRow);
        return newRow;
    }

    /// <summary>
    /// Remove a row from the collection.
    /// </summary>
    /// <param name="row">The row to remove</param>
    public void Remove(DocTmplHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Create a new DocTmplHeadingLinkRow with default values 
    /// </summary>
    /// <returns>The newly created instance</returns>
    protected override TableRowBase CreateChild()
    {
        // With an index present, the new row takes that index's key values, so a row added to a
        // collection loaded by DocTmplId or HeadingId gets that id already set.
        DocTmplHeadingLinkRow row = (DocTmplHeadingLinkRow)ClassFactory.Create(typeof(DocTmplHeadingLinkRow));
        if (_idx != null)
        {
            // The sentries are detached while the index writes the key fields and reattached
            // afterwards, so those writes happen while the row has no sentries.
            SentryCollection sentries = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);

            row.Sentries.Add(sentries);
        }

        return row;
    }

    /// <summary>
    /// Converts the collection to a standard DocTmplHeadingLinkRow[] array 
    /// </summary>
    /// <returns>The newly created array</returns>
    public DocTmplHeadingLinkRow[] ToArray()
    {
        // The array is a snapshot; later adds or removes do not change it.
        return (DocTmplHeadingLinkRow[])_innerList.ToArray(typeof(DocTmplHeadingLinkRow));
    }

    /// <summary>
    /// DocTmplHeadingLinkRows Override of ToString.
    /// </summary>
    /// <returns>String representing DocTmplHeadingLinkRows</returns>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed after the count; "..." shows that more rows exist.
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }

    /// <summary>
    /// Base class for all searches based on index
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class DocTmplHeadingLinkRowsIdx : DocTmplHeadingLinkRow.DocTmplHeadingLinkRowIdxBase
    {
        /// <summary>
        /// Default contructor.
        /// </summary>
        protected DocTmplHeadingLinkRowsIdx() { }
    }


    /// <summary>
    /// Simple restriction using DocTmplHeadingLink.DocTmplId 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDocTmplId : DocTmplHeadingLinkRowsIdx
    {
        int _docTmplId;

        /// <summary>
        /// Constructor for setting all fields in index. 
        /// </summary>
        public IdxDocTmplId(int docTmplId)
        {
            _docTmplId = docTmplId;
        }

        /// <summary>
        /// Database field DoctmplheadinglinkDocTmplId
        /// </summary>
        public int DocTmplId { get { return _docTmplId; } set { _docTmplId = value; OnIndexChanged(); } }

        /// <summary>
        /// Used internal to update a row
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((DocTmplHeadingLinkRow)baseRow).DocTmplId = _docTmplId;
        }

        /// <summary>
        /// Used internal to generate query
        /// </summary>
        protected override Restriction InnerRestriction { get { return TableInfo.DocTmplId.Equal(S.Parameter(_docTmplId)); } }
    }

    /// <summary>
    /// Simple restriction using DocTmplHeadingLink.HeadingId 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : DocTmplHeadingLinkRowsIdx
    {
        int _headingId;

        /// <summary>
        /// Constructor for setting all fields in index. 
        /// </summary>
        public IdxHeadingId(int headingId)
        {
            _headingId = headingId;
        }

        /// <summary>
        /// Database field DoctmplheadinglinkHeadingId
        /// </summary>
        public int HeadingId { get { return _headingId; } set { _headingId = value; OnIndexChanged(); } }

        /// <summary>
        /// Used internal to update a row
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((DocTmplHeadingLinkRow)baseRow).HeadingId = _headingId;
        }

        /// <summary>
        /// Used internal to generate query
        /// </summary>
        protected override Restriction InnerRestriction { get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); } }
    }

    #region CustomSearch

    /// <summary>
    /// CustomSearch DocTmplHeadingLinkRows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DocTmplHeadingLinkRowsIdx
    {
        #region Members

        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// CustomSearch constructor
        /// </summary>
        public CustomSearch()
        {
            // The order by is created once here and only exposed through a getter, so callers add
            // sort columns to this instance instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        #endregion Members

        #region Internal methods

        #pragma warning disable 1591
        /// <summary>
        /// A custom search has no fixed key values, so rows created through it are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }
        #pragma warning restore 1591
        #endregion Internal methods

        #region Properties

        /// <summary>
        /// Access to inner restriction.
        /// </summary>
        protected override Restriction InnerRestriction { get { return _restriction; } }
        /// <summary>
        /// Access to inner order by.
        /// </summary>
        protected override OrderBy InnerOrderBy { get { return _orderBy; } }

        /// <summary>
        /// Use to access the restrictions of this custom search
        /// </summary>
        public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

        /// <summary>
        /// Use to access the order by statement
        /// </summary>
        public OrderBy OrderBy { get { return _orderBy; } }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Add a restriction
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first restriction added becomes the whole restriction; later ones are combined
            // with it. Mixing RestrictionAnd and RestrictionOr builds the expression strictly left
            // to right, for example a, then And b, then Or c gives (a And b) Or c.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Add a restriction
        /// </summary>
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

        #endregion Public methods
    }
    #endregion CustomSearch
}
