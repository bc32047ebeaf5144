using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.Data;

/// <summary>
///  This class can be used to aid in the creation of new unique ids
///  in the database, mainly in the creation of new tables. A method 
///  is given so you will never have to remember which reference counter 
///  to use, which field in the count table that is the counter, and last
///  but not least the stored procedure that handles the counters.
///  
///  To use this class you have to know the description of the table
///  where you need the reference counter. Fetch the "fieldInfo"
///  object of the field containing the unique id and give as a 
///  parameter to the GetNext method. ex:In the Person table
///  you need a reference counter for creation of new person,
///  so you call GetNext with a FieldInfo object of the person id
///  column no matter which row is being created.
///  
///  If the counter_members property of the definition object
///  is true, and you're creating a new  row, you need to call
///  with the primary key of the new table, see GetNext description.
/// </summary>

public sealed partial class RefCounts
{
    private RefCounts()
    {
    }

    /// <summary>
    ///  This method shall be used asynchronously
    /// </summary>
    /// <remarks>
    ///  Checks for uniqueness for the reference count of a given fieldInfo
    /// </remarks>
    /// <param name="fieldInfo">The FieldInfo object for which to check uniqueness</param>
    /// <returns>true if the reference count of the field is flagged as unique</returns>
    [CreateSyncVersion]
    public static async Task<bool> UniqueAsync(FieldInfo fieldInfo, CancellationToken cancellationToken = default)
    {
        // With no counter row for the field, the result is false rather than an error.
        var rows = await RefCountsRows.GetFromIdxFieldIdAsync(fieldInfo.Definition.FieldNumber, cancellationToken);
        return rows.Count > 0 && Unique(rows[0], fieldInfo);
    }
    /// <remarks>
    ///  Checks for uniqueness for the reference count of a given fieldInfo
    /// </remarks>
    /// <param name="fieldInfo">The FieldInfo object for which to check uniqueness</param>
    /// <returns>true if the reference count of the field is flagged as unique</returns>
    public static bool Unique(RefCountsRow refCount, FieldInfo fieldInfo)
    {
        // Only the flags are checked. The field argument is not used.
        return (refCount.Flags & RefcountFlags.Unique) == RefcountFlags.Unique;
    }
    /// <summary>
    ///  This method shall be used asynchronously
    /// </summary>
    /// <remarks>
    ///  Checks for a reference count if the id recieved from DBGetNext can be null (-1). (SO_5845)
    /// </remarks>
    /// <param name="fieldInfo">The FieldInfo object for which to check uniqueness</param>
    /// <returns>true if the reference count of the field is flagged as Allow Blank</returns>
    [CreateSyncVersion]
    public static async Task<bool> AllowBlankAsync(FieldInfo fieldInfo, CancellationToken cancellationToken = default)
    {
        var rows = await RefCountsRows.GetFromIdxFieldIdAsync(fieldInfo.Definition.FieldNumber, cancellationToken);
        return rows.Count > 0 && AllowBlank(rows[0], fieldInfo);
    }
    /// <param name="refCount">RefCountRow To check flags on</param>
    /// <param name="fieldInfo">The FieldInfo object for which to check uniqueness</param>
    /// <returns>If the field has RefcountFlags.AllowBlank rule.</returns>
    public static bool AllowBlank(RefCountsRow refCount, FieldInfo fieldInfo)
    {
        return (refCount.Flags & RefcountFlags.AllowBlank) == RefcountFlags.AllowBlank;
    }

    /// <summary>
    ///  This method shall be used asynchronously
    /// </summary>
    /// <remarks>
    ///  Retrieves the next number from the reference counter given 
    ///  by the FieldInfo object.
    /// </remarks>
    /// <param name="fieldInfo">The FieldInfo object for which to check uniqueness</param>
    /// <param name="recordId">The parent tables PK (Id)</param>
    /// <returns>A number</returns>
    public static int GetNext(FieldInfo fieldInfo, int recordId = 0) => GetNextAsync(fieldInfo, recordId).GetAwaiter().GetResult();

    public static async Task<int> GetNextAsync(FieldInfo fieldInfo, int recordId = 0, CancellationToken cancellationToken = default)
    {
        RefCountsRow refCount = null;

        // Looks up the counter for this field and parent record. A record id of 0 selects the
        // common counter.
        var rows = await new RefCountsRows.IdxFieldIdRecordId(fieldInfo.Definition.FieldNumber, recordId).ToRefCountsRowsAsync(cancellationToken);

        if (rows.Count > 0)
        {
            refCount = rows[0];
            // Table has no refcounter, use common
            if ((refCount.Flags & RefcountFlags.Allocate) == 0)
            {
                // A row without its own counter flag falls back to the common counter. If the
                // lookup was already for the common counter, 0 is returned, which stops the
                // recursion.
                if (recordId != 0)
                    return await GetNextAsync(fieldInfo, 0, cancellationToken);
                else
                    return 0;
            }
        }

        // could not locate refcounter, default to the common refcounter (recordid = 0)
        if (refCount == null)
        {
            // Only a positive record id falls back to the common counter. A zero or negative id
            // with no row returns 0.
            if (recordId > 0)
                return await GetNextAsync(fieldInfo, 0, cancellationToken);
            else
                return 0;
        }

        // are we trying to get a unique number (primary key)?
        bool isUnique = (refCount.Flags & RefcountFlags.Unique) == RefcountFlags.Unique && recordId == 0;

        bool exsistsFromBefore = false;
        int RetVal = -1;

        SoConnection conn = ConnectionFactory.GetConnection();
        SoCommand cmd = conn.CreateCommand();
        var tableInfo = TablesInfo.GetRefCountsTableInfo();

        var update = S.NewUpdate();
        // The counter is increased inside the database, so concurrent callers each move it
        // forward. For example, a stored value of 41 becomes 42, and 42 is read back.
        update.FieldValuePairs.Add(tableInfo.CurrentValue, S.Math.NewAdd(tableInfo.CurrentValue, S.Parameter(1)));
        // The timestamp uses local time, not UTC.
        update.FieldValuePairs.Add(tableInfo.Updated, S.Parameter(DateTime.Now));
        update.FieldValuePairs.Add(tableInfo.UpdatedAssociateId, S.Parameter(SoContext.CurrentPrincipal.GetAssociateId()));
        update.SetPrimaryKey(tableInfo.RefCountsId);
        update.SetPrimaryKeyValue(S.Parameter(refCount.RefCountsId));

        var select = S.NewSelect();
        select.ReturnFields.Add(tableInfo.CurrentValue);
        select.Restriction = tableInfo.RefCountsId.Equal(S.Parameter(refCount.RefCountsId));

        conn.Open();
        try
        {
            // Each attempt takes a new number in its own transaction. When the number is already
            // used in the target table, the counter is advanced again until a free value is found.
            // The loop has no upper limit on attempts.
            do
            {
                var transaction = conn.BeginTransaction();
                cmd.Transaction = transaction;

                cmd.SqlCommand = update;
                try
                {
                    await cmd.ExecuteNonQueryAsync(cancellationToken);
                    cmd.SqlCommand = select;
                    // The value is read in the same transaction as the increment, so this call
                    // sees its own update. The cast requires the scalar to be a boxed int.
                    var v = await cmd.ExecuteScalarAsync(cancellationToken);

                    RetVal = (int)v;
                    transaction.Commit();
                }
                catch (Exception e)
                {
                    try
                    {
                        // A failed rollback is ignored so that the original exception is the one
                        // reported.
                        transaction.Rollback();
                    }
                    catch
                    {
                    }// Ignore exceptions in this attempt. Should never be a problem.

                    conn.Close();
                    SoLogger.LogError<RefCounts>(e);
                    throw new SoException("Failed to retrieve next number for reference counter.", e);
                }

                if (isUnique)
                {
                    // check if exists:
                    var select2 = S.NewSelect();
                    // Counts the rows that already hold this number, using the first field of the
                    // owning table. Integer fields are compared exactly, and other fields are
                    // compared as text with LIKE.
                    select2.ReturnFields.Add(S.FieldExpression.Count(fieldInfo.Parent.All[0]));
                    if (fieldInfo.DataType == FieldDataType.Integer || fieldInfo.DataType == FieldDataType.BigInt)
                        select2.Restriction = fieldInfo.Equal(S.Parameter(RetVal));
                    else
                        select2.Restriction = fieldInfo.Like(S.Parameter(RetVal.ToString()));
                    cmd.SqlCommand = select2;
                    // This check runs after the commit, so a number found to be taken is still
                    // used up in the counter.
                    var count = Convert.ToInt32(await cmd.ExecuteScalarAsync(cancellationToken));
                    exsistsFromBefore = count > 0;
                }
            } while (exsistsFromBefore);
        }
        finally
        {
            conn.Close();
        }
        return RetVal;
    }
}
