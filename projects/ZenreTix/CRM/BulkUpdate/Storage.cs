/*
 * Deletes stored binary objects in bulk, selecting them either by their ExtraInfo value or by
 * conceptual type with an optional id list. Each method gathers the matching ids, queues one
 * delete per id in a BatchSave, runs it with ExecuteNonQuery, and reports success as a bool
 * instead of throwing.
 */
namespace ZenreTix.CRM.BulkUpdate
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Localization;
    using ZenreTix.CRM.Entities;
    using ZenreTix.Diagnostics;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;

    internal static class Storage
    {
        #region Public Static

        /// <summary>
        /// Removes every binary object whose ExtraInfo equals the argument.
        /// </summary>
        public static bool DeleteStorage( string i_ExtraInfo )
        {
            var ok = false;

            try
            {
                var sqlSelect = S.NewSelect<BinaryObjectTableInfo>( t => t.ExtraInfo.Equal( i_ExtraInfo ) );

                var batchSave = new BatchSave();

                // The ids are read first and turned into one queued delete each, so every matching
                // row is removed in the same batch execution.
                batchSave.AddRange( sqlSelect.Records( t => t.BinaryObjectId )
                                             .Select( r => S.NewDelete<BinaryObjectTableInfo>( r.Table.BinaryObjectId[ r ] ) ) );

                batchSave.ExecuteNonQuery();

                ok = true;
            }
            catch( SoSentryException e )
            {
                var msg = e.Message;
            }
            catch( Exception e )
            {
                var msg = e.Message;
            }

            // Stays false when the select, the deletes or the execution throws, because both catch
            // blocks swallow the exception.
            return ok;
        }

        /// <summary>
        /// Removes binary objects of the given conceptual type, optionally only those whose ids
        /// appear in the list.
        /// </summary>
        public static bool DeleteJobResultStorageItems( int[] i_StorageItemIds, string i_ConseptualType )
        {
            var ok = false;

            try
            {
                var sqlSelect = S.NewSelect<BinaryObjectTableInfo>( t => t.ConceptualType.Equal( i_ConseptualType ) );

                // With a null or empty id list, no id restriction is added and every object of
                // that conceptual type is removed. With ids [5, 7], only those two are removed,
                // and only if they also match the type.
                if( !i_StorageItemIds.IsNullOrEmpty() )
                    sqlSelect.RestrictionAnd( sqlSelect.Table.BinaryObjectId.In( i_StorageItemIds ) );

                var batchSave = new BatchSave();

                batchSave.AddRange( sqlSelect.Records( t => t.BinaryObjectId )
                                             .Select( r => S.NewDelete<BinaryObjectTableInfo>( r.Table.BinaryObjectId[ r ] ) ) );

                batchSave.ExecuteNonQuery();

                ok = true;
            }
            catch( SoSentryException e )
            {
                var msg = e.Message;
            }
            catch( Exception e )
            {
                var msg = e.Message;
            }

            return ok;
        }
        #endregion
    }
}
