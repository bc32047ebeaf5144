/*
 * Turns stored business rows into service-level Business objects, each carrying the row's id, its
 * name as Value, and its tooltip. The single-row mapper returns null for a null row, and the array
 * mapper applies it to every row in a result set.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class BusinessImplementation
    {
        public static global::ZenreTix.CRM.Services.Business GetBusiness(int businessId)
        {
            // The row is fetched through its business-id index and passed straight to the
            // single-row mapper.
            BusinessRow retval = new BusinessRow.IdxBusinessId(businessId);
            return PopulateFromHDB(retval);
        }

        internal static Business PopulateFromHDB(BusinessRow row)
        {
            if (row == null)
            {
                return null;
            }

            return new global::ZenreTix.CRM.Services.Business
            {
                Id = row.BusinessId,
                Value = row.Name,
                Tooltip = row.Tooltip,
            };
        }

        internal static Business[] PopulateFromHDB(BusinessRows rows)
        {
            // The array is sized from rows.Count and filled in the order the rows are enumerated.
            global::ZenreTix.CRM.Services.Business[] BusinessArray = new global::ZenreTix.CRM.Services.Business[rows.Count];
            int i = 0;
            foreach (BusinessRow row in rows)
            {
                BusinessArray[i++] = PopulateFromHDB(row);
            }
            return BusinessArray;
        }
    }
}
