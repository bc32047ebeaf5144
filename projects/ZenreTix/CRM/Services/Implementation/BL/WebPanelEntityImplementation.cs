/*
 * Web panels are kept as ExtApp rows whose AppType is URL, and this code maps them to and from
 * WebPanelEntity objects to load, list, save and delete them. Each panel is linked to the calling
 * application by a ForeignKey row. That row's Subkey holds the panel's prog id, and it sits under
 * a ForeignDevice named by a hash of the closest application token, which in turn sits under the
 * ForeignApp named ForeignAppName. Save writes the ExtApp row first, then finds or creates the
 * device and the foreign key row, then flushes caches. The per-application reads and deletes share
 * AddDeviceAndAppJoins to narrow foreign key rows to that device and app, and every loader builds
 * its entities through GetFromRow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.Security.Cryptography;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Every member is static and the class holds no fields besides constants, so each call reads
    /// the operation context and the database afresh.
    /// </summary>
    class WebPanelEntityImplementation
    {
        /// <summary>
        /// Name of the foreign application used for to group the webpanels
        /// </summary>
        public const string ForeignAppName = "PartnerWebPanels";

        /// <summary>
        /// GenerateNavigationUrl combines these prefixes with Dot and, for browser variants,
        /// SubModeBrowser, so ContactBrowser becomes "contact.www" and ContactService becomes
        /// "contact.".
        /// </summary>
        internal const string MainModeContact = "contact";
        internal const string Dot = ".";
        internal const string SubModeBrowser = "www";
        internal const string MainModeProject = "project";
        internal const string MainModeSale = "sale";
        internal const string MainModeSelection = "selection";
        internal const string MainModePerson = "person";
        internal const string MainModeAppointment = "appointment";
        internal const string MainModeDocument = "document";
        internal const string MainModeQuote = "quotedialog";
        internal const string MainModeQuoteLine = "quotelinedialog";
        internal const string MainModeBrowserPanel = "browserpanel";


        /// <summary>
        /// A row that IsNew skips the type check and maps to a default entity, while an existing
        /// row of any other AppType throws.
        /// </summary>
        public static WebPanelEntity GetFromId(int webPanelId)
        {
            ExtAppRow extAppRow = new ExtAppRow.IdxExtAppId(webPanelId);

            if (!extAppRow.IsNew && extAppRow.AppType != (int)ApplicationType.URL)
                throw new SoException("Error, the item you try to load is not a web panel", true);

            WebPanelEntity result;
            GetFromRow(extAppRow, out result);

            return result;
        }

        public static WebPanelEntity CreateDefault()
        {
            WebPanelEntity entity;
            GetFromRow(ExtAppRow.CreateNew(), out entity);

            return entity;
        }

        /// <summary>
        /// Writes the entity to its ExtApp row, links that row to the current application through a
        /// ForeignKey row keyed by prog id, and returns the entity with its database id filled in.
        /// </summary>
        public static WebPanelEntity Save(WebPanelEntity webPanelEntity)
        {
            // use an Existing row or create a new row with the specified data
            var webPanelRow = (ZenreTix.CRM.Rows.ExtAppRow) new ZenreTix.CRM.Rows.ExtAppRow.IdxExtAppId(webPanelEntity.WebPanelId);

            // The panel's own id is excluded from the duplicate check, so saving a panel under its
            // unchanged name passes while a clash with any other row's name throws.
            if (ZenreTix.Data.SoDuplicateChecker.CheckIfFieldHasValue(webPanelRow.TableInfo.FindField("name"), webPanelEntity.Name, new int[] { webPanelEntity.WebPanelId}))
            {
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            }

            // Captured before any field is written or saved, so the rank choice below depends on
            // whether the row existed when it was loaded.
            var isNew = webPanelRow.IsNew;

            webPanelRow.Deleted = Convert.ToInt16(webPanelEntity.Deleted);
            webPanelRow.Name = webPanelEntity.Name;
            webPanelRow.Tooltip = webPanelEntity.Tooltip;
            webPanelRow.Url1 = webPanelEntity.Url;
            webPanelRow.WindowName = webPanelEntity.WindowName;
            webPanelRow.AppType = (short)ApplicationType.URL;
            webPanelRow.Navigation = webPanelEntity.VisibleIn;
            // The encoding is stored as invariant-culture digits, which GetFromRow parses back and
            // accepts only in the range 0 to 3.
            webPanelRow.Parameters =
                Convert.ToInt16(webPanelEntity.UrlEncoding).ToString(System.Globalization.CultureInfo.InvariantCulture);
            // A new row is given the next rank for the table, while an existing row keeps the rank
            // carried by the entity.
            webPanelRow.Rank = (short)(isNew ? ListsHelper.GetNextRank(webPanelRow.TableInfo.DbName) : webPanelEntity.Rank);
            // Each availability bit is set or cleared on its own, so bits of AvailableInState that
            // have no entity property keep their stored value.
            if (webPanelEntity.OnCentral)
                webPanelRow.AvailableInState |= AppAvailState.Central;
            else if ((webPanelRow.AvailableInState & AppAvailState.Central) != 0)
                webPanelRow.AvailableInState &= ~AppAvailState.Central;

            if (webPanelEntity.OnSatellite)
                webPanelRow.AvailableInState |= AppAvailState.Satellite;
            else if ((webPanelRow.AvailableInState & AppAvailState.Satellite) != 0)
                webPanelRow.AvailableInState &= ~AppAvailState.Satellite;

            if (webPanelEntity.OnTravel)
                webPanelRow.AvailableInState |= AppAvailState.Travel;
            else if ((webPanelRow.AvailableInState & AppAvailState.Travel) != 0)
                webPanelRow.AvailableInState &= ~AppAvailState.Travel;

            if (webPanelEntity.OnSalesMarketingWeb)
                webPanelRow.AvailableInState |= AppAvailState.SalesMarketingWeb;
            else if ((webPanelRow.AvailableInState & AppAvailState.SalesMarketingWeb) != 0)
                webPanelRow.AvailableInState &= ~AppAvailState.SalesMarketingWeb;

            if (webPanelEntity.OnSalesMarketingPocket)
                webPanelRow.AvailableInState |= AppAvailState.SalesMarketingPocket;
            else if ((webPanelRow.AvailableInState & AppAvailState.SalesMarketingPocket) != 0)
                webPanelRow.AvailableInState &= ~AppAvailState.SalesMarketingPocket;

            // Unlike AvailableInState, the show state is rebuilt from zero, so only the four flags
            // on the entity survive a save.
            webPanelRow.ShowState = 0; // empty
            if (webPanelEntity.ShowInAddressBar) webPanelRow.ShowState |= ShowState.AddressBar;
            if (webPanelEntity.ShowInMenuBar) webPanelRow.ShowState |= ShowState.MenuBar;
            if (webPanelEntity.ShowInStatusBar) webPanelRow.ShowState |= ShowState.StatusBar;
            if (webPanelEntity.ShowInToolBar) webPanelRow.ShowState |= ShowState.ToolBar;

            // generate prog id
            if (string.IsNullOrEmpty(webPanelEntity.ProgId))
                webPanelEntity.ProgId = AllocateProgId();

            webPanelRow.Icon = webPanelEntity.Icon;

            // The ExtApp row must be saved before the foreign key row, because ExtAppId is copied
            // into RecordId below.
            webPanelRow.Save();

            // Finds the device for the current application hash, creating it and the ForeignApp
            // row if needed.
            var deviceId = GetForeignDeviceId(GetApplicationHash());

            // Matching on device and prog id means a repeated save updates the same link rather
            // than adding another.
            ForeignKeyRow.CustomSearch webPanelIdsSearch = new ForeignKeyRow.CustomSearch();
            webPanelIdsSearch.Restriction =
                webPanelIdsSearch.TableInfo.ForeigndeviceId.Equal(deviceId)
                    .And(webPanelIdsSearch.TableInfo.Subkey.Equal(webPanelEntity.ProgId));

            var webPanelForeignkeyRow = ForeignKeyRow.GetFromCustomSearch(webPanelIdsSearch);

            if (webPanelForeignkeyRow.IsNew)
            {
                webPanelForeignkeyRow.ForeigndeviceId = deviceId;
                webPanelForeignkeyRow.Subkey = webPanelEntity.ProgId;
            }

            // TableId and RecordId are rewritten on every save, so an existing link always points
            // at this ExtApp row.
            webPanelForeignkeyRow.TableId = (short)webPanelRow.TableInfo.Definition.TableNumber;
            webPanelForeignkeyRow.RecordId = webPanelRow.ExtAppId;
            webPanelForeignkeyRow.Save();

            // For a new panel, this is how the caller learns the id assigned by the save.
            webPanelEntity.WebPanelId = webPanelRow.ExtAppId;

            // Remove caches
            DiagnosticsAgentLocal flushAgent = new DiagnosticsAgentLocal();
            flushAgent.FlushCaches();

            return webPanelEntity;
        }

        /// <summary>
        /// Takes NextId from the sequence entry chosen by the ExtApp table number plus ten and adds
        /// a prefix, so a NextId of 42 yields "WebPanel:42".
        /// </summary>
        private static string AllocateProgId()
        {
            var seqId = ZenreTix.Data.S.NewSelect<SequenceTableInfo>(QuadaDor.GetCurrent().Dictionary["ExtApp"].TableNumber + 10)
                .Records(t => t.NextId).Select(r => r.Table.NextId[r]).First();

            return "WebPanel:" + seqId;
        }

        /// <summary>
        /// Builds a lower-case key from the navigation prefix and window name. For example,
        /// ContactService with "My Panel!" gives "contact." plus "my panel!", which becomes
        /// "contact.my-panel-". A navigation value with no case leaves the prefix empty, so only
        /// the cleaned window name is returned.
        /// </summary>
        public static string GenerateNavigationUrl(Navigation visibleIn, string windowName)
        {
            string mainMode = string.Empty;
            switch (visibleIn)
            {
                case Navigation.ContactBrowser:
                    mainMode = MainModeContact + Dot + SubModeBrowser;
                    break;
                case Navigation.ContactService:
                    mainMode = MainModeContact + Dot;
                    break;
                case Navigation.ProjectBrowser:
                    mainMode = MainModeProject + Dot + SubModeBrowser;
                    break;
                case Navigation.ProjectService:
                    mainMode = MainModeProject + Dot;
                    break;
                case Navigation.SaleBrowser:
                    mainMode = MainModeSale + Dot + SubModeBrowser;
                    break;
                case Navigation.SaleService:
                    mainMode = MainModeSale + Dot;
                    break;
                case Navigation.SelectionBrowser:
                    mainMode = MainModeSelection + Dot + SubModeBrowser;
                    break;
                case Navigation.PersonBrowser:
                    mainMode = MainModePerson + Dot + SubModeBrowser;
                    break;
                case Navigation.PersonService:
                    mainMode = MainModePerson + Dot;
                    break;
                case Navigation.AppointmentBrowser:
                    mainMode = MainModeAppointment + Dot;
                    break;
                case Navigation.ArchiveBrowser:
                    mainMode = MainModeDocument + Dot;
                    break;
                case Navigation.QuoteBrowser:
                    mainMode = MainModeQuote + Dot;
                    break;
                case Navigation.QuoteLineBrowser:
                    mainMode = MainModeQuoteLine + Dot;
                    break;
                case Navigation.BrowserPanel:
                    mainMode = MainModeBrowserPanel + Dot;
                    break;
            }

            var retval = (mainMode.ToLowerInvariant() + windowName.ToLowerInvariant()).ToCharArray();
            for (int i = 0; i < retval.Length; i++)
            {
                // Dots are kept, including any in the window name, and every other character that
                // char.IsLetterOrDigit rejects becomes '-'. Unicode letters such as accented ones
                // are kept.
                if (retval[i] != Dot[0] && !char.IsLetterOrDigit(retval[i]))
                    retval[i] = '-';
            }

            return new string(retval);
        }

        /// <summary>
        /// The single row-to-entity mapping used by GetFromId, CreateDefault, GetWebPanelList and
        /// GetAppWebPanels.
        /// </summary>
        private static void GetFromRow(ExtAppRow row, out WebPanelEntity webPanelEntity)
        {
            webPanelEntity = new WebPanelEntity();

            webPanelEntity.WebPanelId = row.ExtAppId;
            webPanelEntity.Name = row.Name;
            webPanelEntity.Tooltip = row.Tooltip;
            webPanelEntity.OnCentral = false;
            webPanelEntity.OnSatellite = false;
            webPanelEntity.OnTravel = false;
            webPanelEntity.OnSalesMarketingWeb = true;
            webPanelEntity.Deleted = Convert.ToBoolean(row.Deleted);
            webPanelEntity.Rank = row.Rank;
            webPanelEntity.Url = row.Url1;
            webPanelEntity.Icon = row.Icon;

            // Unknown and the card navigations are shown as Web, so saving such an entity rewrites
            // the row's Navigation to Web.
            switch (row.Navigation)
            {
                case Navigation.Unknown:
                case Navigation.ContactCard:
                case Navigation.ProjectCard:
                case Navigation.SaleCard:
                case Navigation.SelectionCard:
                case Navigation.PersonCard:
                    webPanelEntity.VisibleIn = Navigation.Web;
                    break;
                default: //non of the above
                    webPanelEntity.VisibleIn = row.Navigation;
                    break;
            }


            webPanelEntity.WindowName = row.WindowName;
            int intEncoding;
            // A failed parse leaves 0. For example, "2" maps to (UrlEncoding)2, "abc" maps to
            // (UrlEncoding)0, and "7" falls outside 0 to 3 and maps to None.
            int.TryParse(row.Parameters, out intEncoding);
            if (intEncoding >= 0 && intEncoding <= 3)
                webPanelEntity.UrlEncoding = (UrlEncoding)intEncoding;
            else
                webPanelEntity.UrlEncoding = UrlEncoding.None;

            // A new row defaults to Central only, while a stored row whose state is Unknown is
            // treated as available everywhere. Each of the three branches sets all five flags.
            if (row.IsNew)
            {
                webPanelEntity.OnCentral = true;
                webPanelEntity.OnSatellite = false;
                webPanelEntity.OnTravel = false;
                webPanelEntity.OnSalesMarketingWeb = false;
                webPanelEntity.OnSalesMarketingPocket = false;
            }
            else if (row.AvailableInState == AppAvailState.Unknown)
            {
                webPanelEntity.OnCentral = true;
                webPanelEntity.OnSatellite = true;
                webPanelEntity.OnTravel = true;
                webPanelEntity.OnSalesMarketingWeb = true;
                webPanelEntity.OnSalesMarketingPocket = true;
            }
            else
            {
                webPanelEntity.OnCentral = (row.AvailableInState & AppAvailState.Central) != 0;
                webPanelEntity.OnSatellite = (row.AvailableInState & AppAvailState.Satellite) != 0;
                webPanelEntity.OnTravel = (row.AvailableInState & AppAvailState.Travel) != 0;
                webPanelEntity.OnSalesMarketingWeb = (row.AvailableInState & AppAvailState.SalesMarketingWeb) != 0;
                webPanelEntity.OnSalesMarketingPocket = (row.AvailableInState & AppAvailState.SalesMarketingPocket) != 0;
            }

            webPanelEntity.ShowInAddressBar = (row.ShowState & ShowState.AddressBar) != 0;
            webPanelEntity.ShowInMenuBar = (row.ShowState & ShowState.MenuBar) != 0;
            webPanelEntity.ShowInStatusBar = (row.ShowState & ShowState.StatusBar) != 0;
            webPanelEntity.ShowInToolBar = (row.ShowState & ShowState.ToolBar) != 0;

            // This runs one query per row, and the lookup is restricted to the current
            // application's device, so a panel linked only under another application gets a null
            // ProgId.
            webPanelEntity.ProgId = GetProgIdforExtappId(row.ExtAppId);
        }

        /// <summary>
        /// No restriction is set on this search, so every ExtApp row is read and the non-URL rows
        /// are filtered out in memory.
        /// </summary>
        public static WebPanelEntity[] GetWebPanelList()
        {
            ZenreTix.CRM.Rows.ExtAppRows result = new ZenreTix.CRM.Rows.ExtAppRows.CustomSearch();
            var retval = new List<WebPanelEntity>();
            foreach (ExtAppRow webpanelRow in result)
            {
                if (webpanelRow.AppType == (int)ApplicationType.URL) //filter to only get webpanels
                {
                    WebPanelEntity entity;
                    GetFromRow(webpanelRow, out entity);
                    retval.Add(entity);
                }
            }

            return retval.ToArray();
        }

        /// <summary>
        /// Deletes a specific web panel
        /// </summary>
        /// <param name="id">The web panel database ID</param>
        public static void DeleteWebPanel(int id)
        {
            // Queued deletes run together when ExecuteNonQuery is called, after AddDeleteForPanel
            // has queued all of them.
            BatchSave delete = new BatchSave();

            AddDeleteForPanel(delete, id);

            delete.ExecuteNonQuery();
        }

        public static WebPanelEntity[] GetAppWebPanels()
        {
            var extAppIds = GetExtappIdsForApp();
            // Returning early avoids building an IN restriction with no ids.
            if (extAppIds.Count == 0)
                return new WebPanelEntity[0];

            var retval = new List<WebPanelEntity>(extAppIds.Count);

            var webPanelsForAppSearch = new ZenreTix.CRM.Rows.ExtAppRows.CustomSearch();
            webPanelsForAppSearch.Restriction = webPanelsForAppSearch.TableInfo.ExtAppId.In(extAppIds.ToArray());

            foreach (ExtAppRow extAppRow in webPanelsForAppSearch.ToExtAppRows())
            {
                var entity = new WebPanelEntity();
                GetFromRow(extAppRow, out entity);
                retval.Add(entity);
            }

            return retval.ToArray();
        }

        public static void DeleteAppWebPanels()
        {
            // Without an application token nothing is deleted, so panels of all applications are
            // never removed through this path.
            if (string.IsNullOrWhiteSpace(SoOperationContext.GetClosestApplicationToken()))
                return;

            // get all the extapp id's
            var extAppIds = GetExtappIdsForApp();

            BatchSave delete = new BatchSave();
            foreach (var extAppId in extAppIds)
            {
                AddDeleteForPanel(delete, extAppId);
            }

            delete.ExecuteNonQuery();
        }

        /// <summary>
        /// Tries to load an existing WebPanelEntity from the database
        /// </summary>
        /// <param name="progId">The web panel identifier</param>
        /// <returns>Returns the web panel entity loaded from the database, or a default web panel entity if no web panel was found.</returns>
        public static WebPanelEntity GetWebPanelByProgId(string progId)
        {
            // The matching ExtAppId is loaded through GetFromId, so a match that is not a URL
            // application throws there.
            if (string.IsNullOrWhiteSpace(progId))
            {
                throw new ArgumentException("The WebPanel identifier must have a value", "identifier");
            }

            var findExtApp = GetFindExtAppSql(progId);
            // GetFindExtAppSql returns the ExtApp table info alongside the select so that its
            // ExtAppId can be added as the scalar return field here.
            findExtApp.Item1.ReturnFields.Add(findExtApp.Item2.ExtAppId);

            return GetFromId(QueryExecutionHelper.ExecuteTypedScalar<int>(findExtApp.Item1));
        }

        private static List<int> GetExtappIdsForApp()
        {
            // Selects the RecordIds of foreign key rows that point at the ExtApp table and belong
            // to the current application's device and ForeignApp.
            var findExtApp = ZenreTix.Data.S.NewSelect<ForeignKeyTableInfo>(t => t.TableId.Equal(QuadaDor.GetCurrent().Dictionary["ExtApp"].TableNumber));
            AddDeviceAndAppJoins(findExtApp);

            return findExtApp.Records(t => t.RecordId).Select(r => r.Table.RecordId[r]).ToList();
        }

        /// <summary>
        /// Queues deletes for the panel's foreign key rows, which are not limited to the current
        /// device here, then its ExtApp row, then its group links. The ids of the linked rows are
        /// read as they are queued, and the deletes run later in the batch.
        /// </summary>
        private static void AddDeleteForPanel(BatchSave deleteBatch, int extAppId)
        {
            var searchExtApp = S.NewSelect<ForeignKeyTableInfo>(t => t.TableId.Equal(QuadaDor.GetCurrent().Dictionary["ExtApp"].TableNumber).And(t.RecordId.Equal(extAppId)));
            deleteBatch.AddRange(searchExtApp.Records(t => t.ForeignkeyId).Select(r => r.Table.ForeignkeyId[r]).Select(t => S.NewDelete<ForeignKeyTableInfo>(t)));

            deleteBatch.Add(S.NewDelete<ExtAppTableInfo>(extAppId));

            var extAppGroupLinkForAppSearch = ZenreTix.Data.S.NewSelect<ExtAppGroupLinkTableInfo>(t => t.ExtAppId.Equal(extAppId));
            deleteBatch.AddRange(extAppGroupLinkForAppSearch.Records(t => t.ExtappgrouplinkId).Select(r => r.Table.ExtappgrouplinkId[r]).Select(t => S.NewDelete<ExtAppGroupLinkTableInfo>(t)));
        }

        private static Tuple<TargetedSelect<ForeignKeyTableInfo>, ExtAppTableInfo> GetFindExtAppSql(string identifier)
        {
            var searchForeignKeys = S.NewSelect<ForeignKeyTableInfo>(t => t.Subkey.Equal(identifier));
            AddDeviceAndAppJoins(searchForeignKeys);
            var extappTable = TablesInfo.GetExtAppTableInfo();
            // Requiring TableId to equal the ExtApp table number keeps out foreign key rows for
            // other tables that happen to share the same Subkey.
            searchForeignKeys.JoinRestriction.InnerJoin(searchForeignKeys.Table.RecordId.Equal(extappTable.ExtAppId), searchForeignKeys.Table.TableId.Equal(extappTable.Definition.TableNumber));

            return new Tuple<TargetedSelect<ForeignKeyTableInfo>, ExtAppTableInfo>(searchForeignKeys, extappTable);
        }

        /// <summary>
        /// Adds inner joins to ForeignDevice and ForeignApp, then restricts the device name to the
        /// current application hash and the app name to ForeignAppName. Save creates its links
        /// under exactly this pair.
        /// </summary>
        private static void AddDeviceAndAppJoins(TargetedSelect<ForeignKeyTableInfo> findExtApp)
        {
            var foreignDeviceJoin = findExtApp.JoinRestriction.AddJoin(findExtApp.Table.ForeigndeviceId_InnerJoin_ForeignDevice);
            var foreignAppJoin = findExtApp.JoinRestriction.AddJoin(foreignDeviceJoin.ForeignappId_InnerJoin_ForeignApp);

            findExtApp.RestrictionAnd(foreignDeviceJoin.Name.Equal(GetApplicationHash()));
            findExtApp.RestrictionAnd(foreignAppJoin.Name.Equal(ForeignAppName));
        }

        private static string GetProgIdforExtappId(int extappId)
        {
            var progIdForAppSearch =
                ZenreTix.Data.S.NewSelect<ForeignKeyTableInfo>(
                    t => t.TableId.Equal(QuadaDor.GetCurrent().Dictionary["ExtApp"].TableNumber).And(t.RecordId.Equal(extappId)));
            AddDeviceAndAppJoins(progIdForAppSearch);

            return
                progIdForAppSearch.Records(t => t.Subkey)
                    .Select(r => r.Table.Subkey[r])
                    .FirstOrDefault();
        }

        /// <summary>
        /// Hashes the UTF-16 bytes of the token with SoHash, keyed by the central database tag, and
        /// Base64-encodes the result. Save and every lookup depend on the same token producing the
        /// same device name.
        /// </summary>
        private static string GetApplicationHash()
        {
            var closestToken = SoOperationContext.GetClosestApplicationToken();
            if (string.IsNullOrWhiteSpace(closestToken))
                return string.Empty;

            return Convert.ToBase64String(new SoHash(QuadaDor.GetCurrent().CentralDbTag).HashData(1, System.Text.Encoding.Unicode.GetBytes(closestToken)));
        }

        /// <summary>
        /// Finds the ForeignApp row named ForeignAppName, creating and saving it the first time,
        /// and returns its id.
        /// </summary>
        private static int GetOrCreateForeignAppId()
        {
            ForeignAppRow.CustomSearch search = new ForeignAppRow.CustomSearch();
            search.Restriction = search.TableInfo.Name.Equal(S.Parameter(ForeignAppName));
            ForeignAppRow row = ForeignAppRow.GetFromCustomSearch(search);

            //check if it is a new row
            if (row.IsNew)
            {
                row.Name = ForeignAppName;

                row.Save();
            }

            return row.ForeignappId;
        }

        /// <summary>
        /// Finds the device with a single joined query. FirstOrDefault yields 0 when no device
        /// exists, and GetForeignDeviceId treats 0 as not found.
        /// </summary>
        private static int QuickGetForeignDeviceId(string applicationHash)
        {
            var searchDevice = S.NewSelect<ForeignDeviceTableInfo>(dt => dt.Name.Equal(applicationHash));
            var foreignApp = searchDevice.JoinRestriction.AddJoin(searchDevice.Table.ForeignappId_InnerJoin_ForeignApp);
            searchDevice.RestrictionAnd(foreignApp.Name.Equal(ForeignAppName));
            searchDevice.RestrictionAnd(searchDevice.Table.Name.Equal(applicationHash));

            return searchDevice.Records(fd => fd.ForeigndeviceId).Select(r => r.Table.ForeigndeviceId[r]).FirstOrDefault();
        }

        /// <summary>
        /// The quick lookup covers the usual case. Otherwise the ForeignApp row is ensured first,
        /// because a new device needs its ForeignappId, and then the device is found or created
        /// under it.
        /// </summary>
        private static int GetForeignDeviceId(string applicationHash)
        {
            var foreignDeviceId = QuickGetForeignDeviceId(applicationHash);
            if (foreignDeviceId != 0)
                return foreignDeviceId;

            var foreignAppId = GetOrCreateForeignAppId();
            ForeignDeviceRow.CustomSearch search = new ForeignDeviceRow.CustomSearch();
            search.Restriction = search.TableInfo.ForeignappId.Equal(S.Parameter(foreignAppId)).And(search.TableInfo.Name.Equal(applicationHash));
            ForeignDeviceRow row = ForeignDeviceRow.GetFromCustomSearch(search);
            //check if it is a new row
            if (row.IsNew)
            {
                row.Name = applicationHash;
                row.ForeignappId = foreignAppId;
                row.Save();
            }

            return row.ForeigndeviceId;
        }
    }
}
