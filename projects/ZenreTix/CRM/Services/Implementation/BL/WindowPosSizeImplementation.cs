using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Entity object wrapping the primary row access table: WinPosSizeRow
    /// </summary>
    internal class WindowPosSizeImplementation
    {
        /// <summary>
        /// Get the WindowPosSize for the given id; null if it does not exist.
        /// </summary>
        public static WindowPosSize GetWindowPosSize(int windowPosSizeId)
        {
            // Loading by id yields a new row when nothing matches, which PopulateFromRow turns
            // into null.
            return PopulateFromRow((WinPosSizeRow)new WinPosSizeRow.IdxWinPosSizeId(windowPosSizeId));
        }

        /// <summary>
        /// Save the window positions and size if carrier.
        /// Do not check for associateid, as we get the current anyway.
        /// </summary>
        public static WindowPosSize SaveWindowPosSize(WindowPosSize windowPosSize)
        {
            // A null carrier saves nothing and returns null.
            if (windowPosSize != null)
            {
                // existing row for owner and associate => update; else add.
                WinPosSizeRow wpsRow = PopulateFromCarrier(windowPosSize);

                // Whether this inserts or updates depends on PopulateFromCarrier finding an
                // existing row for the same owner window and associate.
                wpsRow.Save();

                // Return info
                return PopulateFromRow(wpsRow);
            }

            return null;
        }

        /// <summary>
        /// Delete given window pos size.
        /// </summary>
        public static void DeleteWindowPosSize(int windowPosSizeId)
        {
            // Set up delete
            Delete wpsDelete = S.NewDelete();
            WinPosSizeTableInfo tableinfo = TablesInfo.GetWinPosSizeTableInfo();
            // Deletes by primary key only; an unknown id affects no rows and raises no error here.
            wpsDelete.SetPrimaryKey(tableinfo.WinPosSizeId);
            wpsDelete.SetPrimaryKeyValue(S.Parameter(windowPosSizeId));

            // Execute delete
            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand command = conn.CreateCommand();
            // The connection is opened before the try block, so if ExecuteNonQuery throws, the
            // finally block still closes it.
            conn.Open();
            command.SqlCommand = wpsDelete;

            try
            {
                command.ExecuteNonQuery();
            }
            finally
            {
                command = null;
                conn.Close();
                conn = null;
            }
        }

        /// <summary>
        /// Create a winposrow from a wincomrowCarrier
        /// </summary>
        /// <param name="windowPosSize"></param>
        /// <returns></returns>
        public static WinPosSizeRow PopulateFromCarrier(WindowPosSize windowPosSize)
        {
            // associate not set => use current.
            if (windowPosSize.AssociateId == 0)
                windowPosSize.AssociateId = SoContext.CurrentPrincipal.AssociateId;

            // check for existing row
            WinPosSizeRow.CustomSearch findWpsRow = new WinPosSizeRow.CustomSearch();
            // Owner window plus associate identify one stored position, so each user keeps one row
            // per window.
            findWpsRow.Restriction = findWpsRow.TableInfo.Owner.Equal(S.Parameter(windowPosSize.OwnerWindow))
                .And(findWpsRow.TableInfo.AssocId.Equal(S.Parameter(windowPosSize.AssociateId)));

            // Get the row row
            WinPosSizeRow wpsRow = findWpsRow;

            // No match gives a new row, so the following Save inserts instead of updating.
            if (wpsRow == null || wpsRow.IsNew)
                wpsRow = WinPosSizeRow.CreateNew();

            // Fill the rowcarrier
            wpsRow.AssocId = windowPosSize.AssociateId;
            wpsRow.ExtraId = windowPosSize.ExtraId;
            wpsRow.ExtraInfo = windowPosSize.ExtraInfo;
            wpsRow.Height = windowPosSize.Height;
            wpsRow.LeftX = windowPosSize.LeftX;
            wpsRow.Owner = windowPosSize.OwnerWindow;
            wpsRow.State = windowPosSize.State;
            wpsRow.UpperY = windowPosSize.UpperY;
            wpsRow.Width = windowPosSize.Width;

            return wpsRow;
        }

        /// <summary>
        /// Create a WindowPosSize from a WinPosSizeRow
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static WindowPosSize PopulateFromRow(WinPosSizeRow row)
        {
            // Set to null if new
            if (row.IsNew)
                return null;

            WindowPosSize windowPosSize = new WindowPosSize();

            // Fill in the carrier
            windowPosSize.AssociateId = row.AssocId;
            windowPosSize.ExtraId = row.ExtraId;
            windowPosSize.ExtraInfo = row.ExtraInfo;
            windowPosSize.Height = row.Height;
            windowPosSize.LeftX = row.LeftX;
            windowPosSize.OwnerWindow = row.Owner;

            // To enable simple filtering on PersonID, also add
            if (!row.IsNew && row.AssocId > 0)
            {
                windowPosSize.PersonId = CRM.Cache.AssociateCache.GetCurrent().GetAssociatePersonId(row.AssocId);
            }

            windowPosSize.State = row.State;
            windowPosSize.UpperY = row.UpperY;
            windowPosSize.Width = row.Width;
            windowPosSize.WindowPosSizeId = row.WinPosSizeId;

            return windowPosSize;
        }
    }
}
