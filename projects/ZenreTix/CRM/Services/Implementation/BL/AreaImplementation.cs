/*
 * Turns area rows into Area service objects and switches freetext search on an area by setting its
 * filter type to 1 or 0.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class AreaImplementation
    {
        public static Area GetArea(int areaId)
        {
            return GetArea(AreaRow.GetFromIdxAreaId(areaId));
        }

        public static Area GetArea(this AreaRow row)
        {
            Area area = new Area();
            area.AreaId = row.AreaId;
            // Any nonzero filter type counts as enabled; login and user counts are always reported
            // as 0.
            area.FreetextEnabeled = row.FilterType != 0;
            area.MaxDataAge = row.MaxDataAge;
            area.Name = row.Name;
            area.NumberOfLogins = 0;
            area.NumberOfUsers = 0;
            area.TableRight = row.Sentries.TableRight(row.TableInfo);
            return area;
        }

        public static void SetFreetextSearchEnabledOnArea( int areaId, bool enabled )
        {
            AreaRow row = AreaRow.GetFromIdxAreaId(areaId);
            // Only a row already stored is changed; a row still marked new is not saved.
            if (!row.IsNew)
            {
                row.FilterType = ( enabled ? (short) 1 : (short) 0 );
                row.Save();
            }
        }

    }
}
