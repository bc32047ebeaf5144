using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Linq;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Helper class to change the position of a row in a table that is sorted by an order field.
    /// The order values are renumbered 1 ... n.
    /// </summary>
    public static class EntityRankOrderer
    {
        /// <summary>
        /// Change the position of an item in a sorted list of entities. 
        /// The primary key of these entities must be an auto-identity column.
        /// <param name="orderField">The field that the list is ordered by.</param>
        /// <param name="pkToMove">The primary key of the row to be moved</param>
        /// <param name="newPosition">The new position in the list</param>
        /// </summary>
        public static void SetItemPosition(Int32FieldInfo orderField, int pkToMove, int newPosition)
        {
            Int32FieldInfo primaryKeyField = orderField.Parent.PrimaryKeyField;
            // The table is ordered by the order field and then by the primary key, so rows with
            // equal order values still get a stable sequence before renumbering.
            var selectSortOrder = S.NewSelect<TableInfo>();
            selectSortOrder.OrderBy.Add(orderField);
            selectSortOrder.OrderBy.Add(primaryKeyField);

            var sortItems = selectSortOrder.Records(primaryKeyField, orderField)
                .Select(r => new SortItem
                {
                    PrimaryKey = r.GetInt32(primaryKeyField),
                    OriginalOrderValue = r.GetInt32(orderField)
                }).ToList();

            // newPosition is 1-based. For example, with 5 items, 3 becomes index 2. Values of 0 or
            // below clamp to the first index and values of 5 or more clamp to the last. So 0 and 1
            // both mean first, and 5 means the last index.
            newPosition = SetNewPosition(newPosition, sortItems.Count);

            // If pkToMove is not in the table, the result is -1. That only equals newPosition when
            // the table is empty, so otherwise the indexer below throws.
            int posInArray = sortItems.FindIndex(s => s.PrimaryKey == pkToMove);
            if (posInArray == newPosition)
            {
                return;
            }

            SortItem theItem = sortItems[posInArray];

            // Move item to new position
            SortItem[] resultList = new SortItem[sortItems.Count];
            int pos = 0;
            // Copies the other items in their order and slots the moved item in when the write
            // index reaches newPosition. For example, moving A to index 2 in [A,B,C,D] gives
            // [B,C,A,D].
            foreach (var item in sortItems.Where(item => item != theItem))
            {
                if (pos == newPosition)
                {
                    resultList[pos++] = theItem;
                }
                resultList[pos++] = item;
            }
            // When newPosition is the last index, the loop never reaches it, so the item is
            // appended here.
            if (pos < sortItems.Count)
            {
                resultList[pos++] = theItem;
            }

            // Reorder list to 1 ... n
            for (int i = 0; i < resultList.Length; i++)
            {
                resultList[i].NewOrderValue = i + 1;
            }

            // Write to db the values that have been changed
            // Only rows whose stored value changed are written. Gaps or duplicates in the stored
            // values therefore cause extra rows to be updated.
            foreach (var item in resultList.Where(item => item.OriginalOrderValue != item.NewOrderValue))
            {
                var update = S.NewUpdate();
                update.SetPrimaryKey(primaryKeyField);
                update.SetPrimaryKeyValue(S.Parameter(item.PrimaryKey));
                update.FieldValuePairs.Add(orderField, S.Parameter(item.NewOrderValue));
                QueryExectionExtensions.ExecuteNonQuery(update);
            }
        }

        private static int SetNewPosition(int newPosition, int sortItemsCount)
        {
            if (newPosition <= 0)
                return 0;

            if (newPosition >= sortItemsCount)
                return sortItemsCount - 1;

            return newPosition - 1;
        }

        private class SortItem
        {
            public int PrimaryKey;
            public int OriginalOrderValue;
            public int NewOrderValue;

            public override string ToString()
            {
                return string.Format("{0}: {1} -> {2}", PrimaryKey, OriginalOrderValue, NewOrderValue);
            }
        }
    }
}
