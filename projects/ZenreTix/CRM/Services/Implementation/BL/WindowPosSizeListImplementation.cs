/*
 * Reads and writes saved window position and size records, converting database rows into
 * WindowPosSize carriers and back. Each lookup builds a WinPosSizeRows search restricted by record
 * ids, an associate id, or a person id reached through the associate table, then hands it to
 * PopulateFromRows. Saving fills in a missing associate from the current principal, drops repeated
 * owner-window and associate pairs, saves the remaining rows together and returns them re-read as
 * carriers.
 */
using ZenreTix.CRM.Messages.Internal;
using ZenreTix.CRM.Services.Extensions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.CarrierPipeInfo;
using ZenreTix.Data;
using System.Collections.Generic;
using ZenreTix.CRM.Services;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.CRM.Services.Implementation.Internal;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class WindowPosSizeListImplementation
    {
        public static WindowPosSize[] GetWindowPosSizeList(int[] windowPosSizeIds)
        {
            Argument[] arguments = Argument.ToArgumentArray(windowPosSizeIds);

            WinPosSizeRows.CustomSearch search = new WinPosSizeRows.CustomSearch();
            search.Restriction = search.TableInfo.WinPosSizeId.In(arguments);

            return WindowPosSizeListImplementation.PopulateFromRows(search);
        }


        public static WindowPosSize[] GetMyWindowPosSizes()
        {
            return GetWindowPosSizesOnAssociateId(SoContext.CurrentPrincipal.AssociateId);
        }


        public static WindowPosSize[] GetWindowPosSizesOnPersonId(int personId)
        {
            var associateTableInfo = TablesInfo.GetAssociateTableInfo();
            var search = new WinPosSizeRows.CustomSearch();

            // Matches records belonging to any associate row whose person id equals personId.
            search.Restriction =
                search.TableInfo.AssocId.Equal(associateTableInfo.AssociateId)
                .And(associateTableInfo.PersonId.Equal(S.Parameter(personId)));

            return WindowPosSizeListImplementation.PopulateFromRows(search);
        }


        public static WindowPosSize[] GetWindowPosSizesOnAssociateId(int associateId)
        {
            var search = new WinPosSizeRows.CustomSearch();
            search.Restriction = search.TableInfo.AssocId.Equal(S.Parameter(associateId));

            return WindowPosSizeListImplementation.PopulateFromRows(search);
        }


        public static WindowPosSize[] SaveWindowPosSizes(WindowPosSize[] windowPosSizes)
        {
            // Null or empty input returns an empty array rather than null, and nothing is saved.
            if (windowPosSizes.IsNullOrEmpty())
                return new WindowPosSize[]{};

            var jobs = new Dictionary<string, WindowPosSize>(); // for removing duplicates
            WinPosSizeRows rows;
            List<WindowPosSize> wps;

            foreach (var wp in windowPosSizes)
            {
                // An associate id of 0 stands for the current user and is filled in before the key
                // is built, so 0 and the current user's explicit id count as the same owner.
                if (wp.AssociateId == 0)
                    wp.AssociateId = SoContext.CurrentPrincipal.AssociateId;

                // The key is the owner window text followed by the associate id, e.g. "Main" and
                // 12 give "Main12"; the first carrier with a key is kept and later ones are
                // ignored.
                var key = wp.OwnerWindow + wp.AssociateId;

                if (!jobs.ContainsKey(key))
                    jobs.Add(key, wp);
            }

            rows = WinPosSizeRows.CreateNew();

            foreach (WindowPosSize job in jobs.Values)
            {
                rows.Add(WindowPosSizeImplementation.PopulateFromCarrier(job));
            }

            if (rows.Count > 0)
                rows.Save();

            wps = new List<WindowPosSize>();

            // Carriers are rebuilt from the saved rows, and any row that converts to null is left
            // out.
            foreach (WinPosSizeRow row in rows)
            {
                var wp = WindowPosSizeImplementation.PopulateFromRow(row);

                if (wp != null)
                    wps.Add(wp);
            }

            return wps.ToArray();
        }


        public static WindowPosSize[] PopulateFromRows(WinPosSizeRows rows)
        {
            List<WindowPosSize> windowPosSizes = new List<WindowPosSize>();

            foreach (WinPosSizeRow row in rows)
            {
                windowPosSizes.Add(WindowPosSizeImplementation.PopulateFromRow(row));
            }

            return windowPosSizes.ToArray();
        }
    }
}
