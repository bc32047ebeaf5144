using System;

namespace ZenreTix.Services86;

/// <summary>
///   ZenreTix WCF Service - BulkupdateAgent
///   Provides methods for updating fields with a new fixed value. 
///   Use it to update a field in a person, project, or associate archive with 
///   the same new value for all entities in the archive.
/// </summary>
public class BulkUpdateAgent : AgentBase<CRM.Services.IBulkUpdateAgent>, IBulkUpdateAgent
{
    #region Member methods

    /// <summary>
    ///   Gets the fields (FieldValueInfo) for the given table.
    /// </summary>
    /// <param name="tablename">The table to list the fields for. Must be ASSOCIATE, PERSON or SALE</param>
    /// <returns>
    ///   An array cantaining the FieldValueInfo objects for the table. The fields &from, &id and &name
    ///   are not included.
    /// </returns>
    public FieldValueInfo[] GetAvailableFields ( string tablename )
    {
        // The table name is passed as a raw string. The summary allows only ASSOCIATE, PERSON or
        // SALE, and this layer does not validate it.
        return Converters.FieldValueInfoConverter.ToServices86 ( InnerAgent.GetAvailableFields ( tablename ) );
    }

    /// <summary>
    /// Get the field values given the table and a context.
    /// </summary>
    /// <param name="tablename">The table to get the stored fields for. Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="context">The context to retrieve the fields from.</param>
    /// <returns>Array of FieldValueInfo stored under the context for the table</returns>
    public FieldValueInfo[] GetStoredFields ( string tablename , string context )
    {
        // Fields are stored per table and context, so the same context under another table refers
        // to a different entry.
        return Converters.FieldValueInfoConverter.ToServices86 ( InnerAgent.GetStoredFields ( tablename, context ) );
    }

    /// <summary>
    /// Update a selection of entities (associate, person or sale) with with sql orginated from the 
    /// given fieldvalueinfo.
    /// </summary>
    /// <param name="fieldValueInfos">A set of fieldValueInfo (fv)</param>
    /// <param name="tableName">Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="context">Will be returned by a successive GetStoredFields call</param>
    /// <param name="selectionId">The selectionid to update</param>
    /// <param name="isShadow"> 
    /// true is shadow mode  (sql generatet for the selection but not executed)
    /// false non shadow mode (sql generatet for the selection and executed)
    /// </param>
    /// <returns>jobId of the executing task</returns>
    public int ExecuteBySelectionId ( FieldValueInfo[] fieldValueInfos , string tableName , string context , int selectionId , bool isShadow )
    {
        // The field values are converted before the call. When isShadow is true, SQL is generated
        // but not executed. The returned int is a job id, not a count of rows.
        return InnerAgent.ExecuteBySelectionId ( Converters.FieldValueInfoConverter.FromServices86 ( fieldValueInfos ), tableName, context, selectionId, isShadow );
    }

    /// <summary>
    /// Update a set of entities (associate, person or sale) with sql orginated from the 
    /// given fieldvalueinfo.
    /// </summary>
    /// <param name="fieldValueInfos">A set of fieldValueInfo (fv)</param>
    /// <param name="tableName">Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="context">Will be returned by a successive GetStoredFields</param>
    /// <param name="ids">A comma-separated list of ints</param>
    /// <returns>jobId of the executing task</returns>
    public int ExecuteByEntityIds ( FieldValueInfo[] fieldValueInfos , string tableName , string context , string ids )
    {
        // The ids are a single comma-separated string, for example "12,15,20", passed on without
        // parsing or checks.
        return InnerAgent.ExecuteByEntityIds ( Converters.FieldValueInfoConverter.FromServices86 ( fieldValueInfos ), tableName, context, ids );
    }

    /// <summary>
    /// Returns a string array containing all already performed jobs running in an async manner.
    /// The ShadowMode is set and you would call this method to get hold of the list of 
    /// entites that would be updated.
    /// </summary>
    /// <returns>
    /// stringarray where index 0 => SelectionId, 1 => TableName (ASSOCIATE|PERSON|SALE) 2 => a JSON encode 
    /// string of the html-table that was generated
    /// </returns>
    public string[] GetJobResultsFromStorageAsJson ()
    {
        // Per the summary, each returned entry packs the selection id, the table name and the JSON
        // result by position.
        return InnerAgent.GetJobResultsFromStorageAsJson ();
    }

    /// <summary>
    /// Remove values stored under the parameters tableName and context.
    /// </summary>
    /// <param name="tableName">Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="context">Will be returned by a successive GetStoredFields</param>
    /// <returns>Whether remove was succesful (if entry was found)</returns>
    public bool RemoveStoredFields ( string tableName , string context )
    {
        // Returns false when nothing was stored under that table and context.
        return InnerAgent.RemoveStoredFields ( tableName, context );
    }

    /// <summary>
    /// Same as calling RemoveStoredFields and GetFieldValuesByTable
    /// on succession - but in one roundtrip to server.
    /// </summary>
    /// <param name="tableName">Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="context">Will be returned by a successive GetStoredFields</param>
    /// <returns>
    ///   Array of FieldValueInfo that would have been returned by GetFieldValuesByTable
    /// </returns>
    public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields ( string tableName , string context )
    {
        // Combines the remove and the fetch into one round trip, and only the fetched fields are
        // converted.
        return Converters.FieldValueInfoConverter.ToServices86 ( InnerAgent.RemoveStoredFieldsAndGetDefaultFields ( tableName, context ) );
    }

    /// <summary>
    /// Gets a job results which is stored in the JobresultStorage as a JSON encoded string 
    /// </summary>
    /// <param name="tableName">Must be ASSOCIATE, PERSON or SALE</param>
    /// <param name="binaryObjectId">The actual jobresult</param>
    /// <returns>the stored job result</returns>
    public string GetJobResultAsJsonFromBinaryObjectId ( string tableName , int binaryObjectId )
    {
        return InnerAgent.GetJobResultAsJsonFromBinaryObjectId ( tableName, binaryObjectId );
    }

    #endregion
}
