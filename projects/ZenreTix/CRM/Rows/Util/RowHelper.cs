/*
 * Makes a table row collection or entity collection hold a given number of items, by adding new
 * items when it is short and marking the extras for delete when it is long. A null collection is
 * left alone.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using ZenreTix.CRM.Entities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows.Util
{
    /// <summary>
    /// Helpers for row and entity collections.
    /// </summary>
    public class RowHelper
    {
        public static void ForceTableRowsCount(TableRowsBase? rows, int length)
        {
            if (rows == null)
            {
                return;
            }

            // For example, with 2 rows and a length of 5, each pass adds one row until there are
            // 5. With 5 rows and a length of 2, the rows at positions 2, 3 and 4 are marked for
            // delete and stay in the collection.
            for (var i = 0; i < Math.Max(rows.Count, length); i++)
            {
                if (length > rows.Count)
                {
                    rows.AddNew();
                }
                else if (i >= length && rows.Count > length)
                {
                    rows[i].IsMarkedForDelete = true;
                }
            }
        }

        /// <summary>
        /// Same logic as the TableRowsBase overload, applied to entity collections.
        /// </summary>
        public static void ForceTableRowsCount(EntityCollectionBase? rows, int length)
        {
            if (rows == null)
            {
                return;
            }

            for (var i = 0; i < Math.Max(rows.Count, length); i++)
            {
                if (length > rows.Count)
                {
                    rows.AddNew();
                }
                else if (i >= length && rows.Count > length)
                {
                    rows[i].IsMarkedForDelete = true;
                }
            }
        }
    }
}
