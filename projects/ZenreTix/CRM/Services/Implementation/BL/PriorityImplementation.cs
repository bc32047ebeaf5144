/*
 * Maps priority rows to Priority service objects (id, name as Value, tooltip), either one row
 * looked up by id or an array built from a row collection.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.DbUtil;

using ZenreTix.Data;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class PriorityImplementation
    {
        public static Priority GetPriority(int priorityId)
        {
            // The id index is cast to a PriorityRow, which is then mapped.
            return PriorityImplementation.PopulateFromHDB((PriorityRow)new PriorityRow.IdxPriorityId(priorityId));
        }

        internal static Priority PopulateFromHDB(PriorityRow row)
        {
            // A null row maps to null.
            if (row == null)
            {
                return null;
            }

            Priority p = new Priority();
            p.Id = row.PriorityId;
            p.Value = row.Name;
            p.Tooltip = row.Tooltip;

            return p;
        }

        internal static Priority[] PopulateFromHDB(PriorityRows rows)
        {
            // The array is sized from rows.Count and filled in the order the rows enumerate.
            Priority[] array = new Priority[rows.Count];

            int i = 0;
            foreach (PriorityRow row in rows)
            {
                array[i++] = PopulateFromHDB(row);
            }

            return array;
        }
    }
}
