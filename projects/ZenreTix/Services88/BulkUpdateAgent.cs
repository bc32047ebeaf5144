using ZenreTix.DCF.Services;
using ZenreTix.Exceptions;
using ZenreTix.Services88.Converters;


namespace ZenreTix.Services88
{
    /// <summary>
    /// Facade for the BulkUpdate service.
    /// </summary>
    public class BulkUpdateAgent : AgentBase<ZenreTix.CRM.Services.IBulkUpdateAgent>, IBulkUpdateAgent
    {
        #region IBulkUpdateAgent Members
        /// <summary>
        /// Gets all the columns that are OK to use for bulk update for the provided table
        /// </summary>
        /// <param name="tablename">The name of the table</param>
        /// <returns>All fields that are available to be bulk updated</returns>
        public FieldValueInfo[] GetAvailableFields(string tablename)
        {
            // Only fields the inner agent allows for bulk update are listed, converted to the
            // older type.
            return FieldValueInfoConverter.ToServices88(InnerAgent.GetAvailableFields(tablename));
        }

        /// <summary>
        /// Gets all the fields that have been earlier set up for use for Bulk update
        /// </summary>
        /// <param name="tablename">The name of the table we are working in</param>
        /// <param name="context">The context the user is in</param>
        /// <returns>A collection of fields with default values for this user (if any).</returns>
        public FieldValueInfo[] GetStoredFields(string tablename, string context)
        {
            // Returns the setup stored for this user, table and context.
            return FieldValueInfoConverter.ToServices88(InnerAgent.GetStoredFields(tablename, context));
        }

        /// <summary>
        /// Performs bulk update using a selection as source for the ids
        /// </summary>
        /// <param name="fieldValueInfos">a list of field names to update and the values to set</param>
        /// <param name="tableName">The name of the table</param>
        /// <param name="context">The context the user is in</param>
        /// <param name="selectionId">The selection id that holds the ids of the entities to update</param>
        /// <param name="isShadow">whether the source selection id is shadowed or not</param>
        public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
        {
            // Field values are converted first; the returned int comes from the inner agent and is
            // passed back unchanged.
            return InnerAgent.ExecuteBySelectionId(FieldValueInfoConverter.FromServices88(fieldValueInfos), tableName, context, selectionId, isShadow);
        }

        /// <summary>
        /// Performs bulk update given a semicolon-seperated string containing ids
        /// </summary>
        /// <param name="fieldValueInfos">a list of field names to update and the values to set</param>
        /// <param name="tableName">The name of the table</param>
        /// <param name="context">The context the user is in</param>
        /// <param name="ids">a semicolon-seperated string containing ids</param>
        public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
        {
            // Ids are one semicolon-separated string that the inner agent parses.
            return InnerAgent.ExecuteByEntityIds(FieldValueInfoConverter.FromServices88(fieldValueInfos), tableName, context, ids);
        }

        /// <summary>
        /// Gets the results from a bulk update job as json string from blob storage. The string is PAGED
        /// </summary>
        /// <returns>the json-formatted string in an array of strings. Each string contains one "page" of json code</returns>
        public string[] GetJobResultsFromStorageAsJson()
        {
            // Each array element is one page of JSON, so a client has to handle them page by page
            // rather than as one document.
            return InnerAgent.GetJobResultsFromStorageAsJson();
        }

        /// <summary>
        /// Removes the stored fields (from the blob storage) - used for bulk update
        /// </summary>
        /// <param name="tableName">The name of the table</param>
        /// <param name="context">The context the user is in</param>
        /// <returns>true if successful, false if not</returns>
        public bool RemoveStoredFields(string tableName, string context)
        {
            // Returns false rather than throwing when removal fails.
            return InnerAgent.RemoveStoredFields(tableName, context);
        }
        /// <summary>
        /// Removes any earlier value choices for bulkupdate and returns a collection of basic Bulk update fields. 
        /// </summary>
        /// <param name="tableName">The name of the table we are working in</param>
        /// <param name="context">The context the user is in</param>
        /// <returns>A collection of fields with default values for this user (if any).</returns>
        public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
        {
            // Clears the stored choices and returns the basic field set in one call.
            return FieldValueInfoConverter.ToServices88(InnerAgent.RemoveStoredFieldsAndGetDefaultFields(tableName, context));
        }

        /// <summary>
        /// Gets the results from a bulk update operation as json. Uses paging, which is why it needs the blobId. Will throw an exception if the blobId is not for a bulk update operation.
        /// </summary>
        /// <param name="tableName">The name of the table</param>
        /// <param name="binaryObjectId">The binary object id returned by the initial job that fetched a certain number of records</param>
        /// <returns>results as json (Note that this is paged)</returns>
        public string GetJobResultAsJsonFromBinaryObjectId(string tableName, int binaryObjectId)
        {
             // The id must belong to a bulk update result; any other id makes the inner agent
             // throw.
             return InnerAgent.GetJobResultAsJsonFromBinaryObjectId(tableName, binaryObjectId);
        }

        #endregion
    }
}
