/*
 * Loads a person position row by id and turns rows into Position objects holding the id, name and
 * tooltip. Both the single-row and collection overloads go through the one null-checking mapper.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // This class represents the implementation of the 
    // IPosition interface.
    internal class PositionImplementation
    {
        // Retrieves the basic details of a position entity
        public static Position GetPosition(int positionId)
        {
            // The index lookup result is cast to a row, so a missing id reaches the mapper as null
            // and gives null.
            return PopulateFromHDB((ZenreTix.CRM.Rows.PersPosRow)
                new ZenreTix.CRM.Rows.PersPosRow.IdxPersPosId(positionId));
        }

        internal static Position PopulateFromHDB(ZenreTix.CRM.Rows.PersPosRow row)
        {
            if (row == null)
                return null;
            Position result = new Position();
            result.Id = row.PersPosId;
            result.Value = row.Name;
            result.Tooltip = row.Tooltip;
            return result;
        }

        internal static Position[] PopulateFromHDB(ZenreTix.CRM.Rows.PersPosRows rows)
        {
            System.Collections.Generic.List<Position> list = new System.Collections.Generic.List<Position>();
            foreach (ZenreTix.CRM.Rows.PersPosRow row in rows)
                list.Add(PopulateFromHDB(row));
            return list.ToArray();
        }
    }
}
