/*
 * Applies collected saves to the freetext index one at a time, in the order of InputQueryCopy.
 * OnOperationAsync chooses a path from each save's SqlType and ignores any other type. An insert
 * adds its supplied values. A delete removes the row's entries. An update removes the old entries,
 * then PrescanAndFetch adds the remaining freetext fields to the partial values before they are
 * re-added. All of these go through one lazily created FreetextIndexerLogic per processor.
 */
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
    public sealed class FreetextIndexerProcessor : BatchSaveProcessor
    {
        private FreetextIndexerLogic _logicInstance = null;
        /// <summary>
        /// Created on first use and then reused by this processor.
        /// </summary>
        private FreetextIndexerLogic Logic => _logicInstance ?? (_logicInstance = ZenreTix.Factory.ClassFactory.Create<FreetextIndexerLogic>());
        
        public FreetextIndexerProcessor()
        {
        }

        /// <summary>
        /// Uses a separate factory-created instance, not any processor's cached Logic.
        /// </summary>
        public static void FlushCache()
        {
            ZenreTix.Factory.ClassFactory.Create<FreetextIndexerLogic>().Flush();
        }
        
        protected override async Task OnOperationAsync(BatchSave resultingQuery)
        {
            foreach (var q in InputQueryCopy)
            {
                if (q.SqlType == SqlType.IsInsert)
                    await ProcessInsertAsync(q);
                else if (q.SqlType == SqlType.IsUpdate)
                    await ProcessUpdateAsync(q);
                else if (q.SqlType == SqlType.IsDelete)
                    await ProcessDeleteAsync(q);
            }
        }

        private async Task ProcessUpdateAsync(PrivateSave ps)
        {
            // An update may carry only the changed fields, so the row is removed and then
            // re-indexed from the complete set of values.
            await ProcessDeleteAsync(ps); // Remove the old

            var tbl = ps.InternalPrimaryKey.Parent;
            // The primary key value must be boxed as an int, or the cast throws
            // InvalidCastException.
            var id = (int)ps.InternalPrimaryKeyValue.Value;

            var newData = PrescanAndFetch(ps.InternalFieldValuePairs, tbl, id);

            await Logic.AddToIndexAsync(newData, tbl, id);
        }

        private async Task ProcessDeleteAsync(PrivateSave ps)
        {
            await Logic.DeleteFromIndexAsync(ps.InternalPrimaryKey.Parent, (int)ps.InternalPrimaryKeyValue.Value);
        }

        private async Task ProcessInsertAsync(PrivateSave ps)
        {
            await Logic.AddToIndexAsync(
                ps.InternalFieldValuePairs,
                ps.InternalPrimaryKey.Parent,
                (int)ps.InternalPrimaryKeyValue.Value);
        }

        /// <summary>
        /// This function fills in the missing information by querying the DB for the remaining fields not supplied.
        /// </summary>
        /// <param name="sourceData">Changes made to the original source data.</param>
        /// <param name="rawTable">Table info necessary for queries.</param>
        /// <param name="rawId">The ID of the row.</param>
        private ArgumentParameterCollection PrescanAndFetch(ArgumentParameterCollection sourceData, TableInfo rawTable, int rawId)
        {
            // The capacity is the total field count, the most fields that can pass the filter.
            var need = new System.Collections.Generic.List<FieldInfo>(rawTable.All.Length);
            // A field is kept if it feeds the index text or is required to build it. For a table
            // with five fields where two are sources and one is required, three are kept.
            foreach (var field in rawTable.All)
                if (field.Definition.IsFreetextSource || field.Definition.IsRequiredForFreetext)
                    need.Add(field);

            return sourceData.CloneAndExtendWithEquivalents(rawTable, rawId, need.ToArray());
        }

        /// <summary>
        /// Gives the same table and id that the processing methods read directly from the save.
        /// </summary>
        private void GetRawOwner(PrivateSave ps, out TableInfo rawTable, out int rawId)
        {
            rawTable = ps.InternalPrimaryKey.Parent;
            rawId = (int)ps.InternalPrimaryKeyValue.Value;
        }
    }
}
