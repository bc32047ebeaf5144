using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Instance collection of <see cref="UserCandidateRow"/> rows.
/// </summary>
[ExcludeFromCodeCoverage]
public partial class UserCandidateRows 
    : TableRowsBase
{
    /// <summary>
    /// Instances are built through ClassFactory via CreateNew; the index, when present, stamps its
    /// search values onto rows made by AddNew.
    /// </summary>
    internal UserCandidateRows(UserCandidateRow.UserCandidateRowIdxBase idx) : base(idx) { }

    /// <summary>
    /// Perform a specific method on each rows in the collection.
    /// </summary>
    public void ForEach(Action<UserCandidateRow> whatToDo)
    {
        foreach (UserCandidateRow row in _innerList)
            whatToDo.Invoke(row);
    }

    /// <summary>
    /// Find the first row that matches a specific condition.
    /// </summary>
    /// <param name="condition">The delegate that defines the conditions of the row to search for.</param>
    /// <returns>The first row which match the supplied condition, or null if no rows match the condition</returns>
    public UserCandidateRow Find(Predicate<UserCandidateRow> condition)
    {
        foreach (UserCandidateRow row in _innerList)
            if (condition.Invoke(row))
                return row;

        return null;
    }

    /// <summary>
    /// Retrieves all the rows which match the conditions define by the specified search predicate.
    /// </summary>
    /// <param name="condition">The delegate that defines the conditions of the rows to search for.</param>
    /// <returns>A <see cref="UserCandidateRows"/> row that contains all the rows that match the conditions defined
    /// by the specified search predicate, if found; otherwise, an empty <see cref="UserCandidateRows"/> row.</returns>
    public UserCandidateRows FindAll(Predicate<UserCandidateRow> condition)
    {
        // Matching rows are added to a fresh collection, not removed from this one, so the result
        // shares row objects with the original.
        UserCandidateRows foundRows = UserCandidateRows.CreateNew();

        foreach (UserCandidateRow row in _innerList)
            if (condition.Invoke(row))
                foundRows.Add(row);

        return foundRows;
    }

    /// <summary>
    /// Creates a new instance of <see cref="UserCandidateRows"/>.
    /// </summary>
    public static new UserCandidateRows CreateNew()
    {
        // Creation goes through ClassFactory so a registered subtype can replace this class; the
        // cast fails if the registered type does not derive from it.
        return (UserCandidateRows)ClassFactory.Create(typeof(UserCandidateRows));
    }

    #region Static convenience methods for using default indices

    /// <summary>
    /// Retrieve rows from a custom search.
    /// </summary>
    /// <param name="query">The search object. Examples:
    /// 
    /// <code>
    /// UserCandidateRows.CustomSearch cs = new UserCandidateRows.CustomSearch();
    /// cs.RestrictionAnd(UserCandidateTable.ColumnName.Equal(SqlParameter.CreateParameter(ColumnName)));
    /// cs.OrderBy.Add(UserCandidateTable.ColumnName, OrderByDir.Descending);
    /// UserCandidateRows rows = UserCandidateRows.GetFromCustomSearch(cs);
    /// </code>
    /// 	</param>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<UserCandidateRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToUserCandidateRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Retrieve rows from the <see cref="UserCandidateRows.IdxPersonId"/> index.
    /// </summary>
    public static async Task<UserCandidateRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default)
    {
        return await new IdxPersonId(personId).ToUserCandidateRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Retrieve rows from the <see cref="UserCandidateRows.IdxSecretKey"/> index.
    /// </summary>
    public static async Task<UserCandidateRows> GetFromIdxSecretKeyAsync(string secretKey, CancellationToken cancellationToken = default)
    {
        return await new IdxSecretKey(secretKey).ToUserCandidateRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Retrieve rows iterated from a SoDataReader.
    /// </summary>
    public static async Task<UserCandidateRows> GetFromReaderAsync(SoDataReader reader, UserCandidateTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        // Reads until the reader is exhausted, leaving it positioned past the last row; an empty
        // reader gives an empty collection.
        UserCandidateRows result = UserCandidateRows.CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(UserCandidateRow.GetFromReader(reader, tableInfo));

        return result;
    }

    #endregion

    /// <summary>
    /// Gets the <see cref="UserCandidateRow"/> at the specified index.
    /// </summary>
    public new UserCandidateRow this[int index]
    {
        get { return (UserCandidateRow)_innerList[index]; }
    }
    /// <summary>
    /// Adds a row to the collection and mark it as 'Clean'.
    /// </summary>
    /// <param name="row">The <see cref="UserCandidateRow"/> row object to be added .</param>
    /// <returns>The position into which the new row was inserted.</returns>
    public int Add(UserCandidateRow row)
    {
        // The new modifier and typed signature restrict additions to UserCandidateRow; the base
        // class decides the row state.
        return base.Add(row);
    }
    /// <summary>
    /// Adds an Enumerable of rows to the collection and mark them as 'Clean'.
    /// </summary>
    /// <returns>UserCandidateRows to enable Method chaining.</returns>
    public UserCandidateRows AddRange(IEnumerable<UserCandidateRow> rows)
    {
        foreach (var row in rows)
            base.Add(row);

        return this;
    }

    /// <summary>
    /// Creates a new UserCandidateRow which is marked as 'New' and add it to the collection.
    /// </summary>
    /// <returns>
    /// The new  UserCandidateRow which is marked as 'New'.
    /// </returns>
    public UserCandidateRow AddNew()
    {
        // Using CreateChild, not the factory directly, makes the new row carry the index's search
        // values, so it matches the query that loaded this collection.
        UserCandidateRow newRow = (UserCandidateRow)CreateChild();
        this.Add(newRow);
        return newRow;
    }
    /// <summary>
    /// Adds a row to the collection and mark it as 'Deleted'.
    /// </summary>
    /// <param name="row">The <see cref="UserCandidateRow"/> row object to be added.</param>
    public void Remove(UserCandidateRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        UserCandidateRow row = (UserCandidateRow)ClassFactory.Create(typeof(UserCandidateRow));

        if (_idx != null)
        {
            // Sentries are detached while the index writes its values, so those writes are not
            // checked against them, and then reattached.
            SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }

        return row;
    }

    /// <summary>
    /// Converts the <see cref="UserCandidateRow"/> to an Array of the same type.
    /// </summary>
    public UserCandidateRow[] ToArray()
    {
        return (UserCandidateRow[])_innerList.ToArray(typeof(UserCandidateRow));
    }

    /// <summary>
    /// Returns a string that represents the current row collection.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);

        // Output is capped at five rows, with an ellipsis line when more exist, to keep debug
        // strings short.
        const int maxRowToDisplay = 5;
        // Five rows of eight prints the count, five row lines and a final "..." line.
        for (int i = 0; i < Math.Min(maxRowToDisplay, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > maxRowToDisplay)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    /// <summary>
    /// The abstract base class for the indexes 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UserCandidateRowsIdx : UserCandidateRow.UserCandidateRowIdxBase
    {
        protected UserCandidateRowsIdx() { }
    }

}
