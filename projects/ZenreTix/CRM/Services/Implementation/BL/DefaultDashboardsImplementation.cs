/*
 * Brings the dashboard data up to date and seeds default dashboards from JSON templates.
 * UpdateDefaultDashboards first makes pick-utility selections visible to all and removes a lone
 * dashboard when no tile definitions exist. Unless the TypicalSearchMaster toggle is on, it also
 * deletes two dashboards by guid and makes dashboards that nobody can see visible to all. It then
 * passes the text of each embedded and client-folder *DefaultDashboards.json file to
 * ReadDefaultDashboardFile. Because that method checks each dashboard's guid, repeated runs create
 * no duplicates. The total created is recorded in a ProductVersion audit row.
 */
using Newtonsoft.Json;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.DynamicMetaInfo;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.FeatureToggles;
using ZenreTix.NativeDataAccess;
using ZenreTix.Threading;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class DefaultDashboardsImplementation
    {      
        /// <summary>
        /// Updates the database by creating the default dashboards.
        /// </summary>
        /// <returns>A string describing how many default dashboards have been added to the database.</returns>
        public static string UpdateDefaultDashboards()
        {    
            // The selection fixes run inside the scope returned by
            // ThreadManager.BeginIgnoreSentry, which is disposed before the dashboard cleanup
            // below starts.
            using (ThreadManager.BeginIgnoreSentry())
            {
                // Collects the id of every selection whose SystemType is XpPickoplPickUtility;
                // each one is then reopened and saved with VisibleFor set to All.
                var pickoputilityidSelectionIds = S.NewSelect<SelectionTableInfo>(t => t.SystemType == SelectionSystemType.XpPickoplPickUtility).Records(r => r.SelectionId).Select(s => s.Table.SelectionId[s]).ToArray();
                foreach (var selectionId in pickoputilityidSelectionIds)
                {
                    // An exception for one selection is swallowed, so the remaining selections are
                    // still processed and the method carries on.
                    try
                    {
                        var selection = SelectionEntityImplementation.SelectionEntityDataContainer.GetDataContainerFromId(selectionId);
                        // An id that loads as a new, unsaved selection is left alone rather than
                        // being saved as a new record.
                        if (!selection.Selection.IsNew)
                        {
                            selection.VisibleForHelper.VisibleFor = Visibility.All;
                            selection.Save();
                        }
                    }
                    catch (Exception)
                    {
                        // Nothing to do. Selection could not be found.
                    }
                }
            }

            // Cleanup legacy dashboards
            var dashTileDefs = S.NewSelect<DashboardTileDefinitionTableInfo>().Records(r => r.DashboardTileDefinitionId).Select(s => s.Table.DashboardTileDefinitionId[s]).ToArray();
            var dashes = S.NewSelect<DashboardTableInfo>().Records(r => r.DashboardId).Select(s => s.Table.DashboardId[s]).ToArray();
            // The dashboard is deleted only when there are no tile definitions at all and exactly
            // one dashboard exists; with two or more dashboards, or any tile definition, nothing
            // is removed. This step runs whatever the feature toggle says.
            if (dashTileDefs.Length == 0 && dashes.Length == 1)
            {
                S.NewDelete<DashboardTableInfo>(dashes[0]).ExecuteNonQuery();
            }
            

            // Delete obsolete dashboards by guid
            if (!FeatureToggle.IsOn<TypicalSearchMaster>())
            {
                // Dashboards with these guids are deleted if present; FirstOrDefault on the int
                // ids below gives 0 when no row matches, so a guid that is not found is skipped.
                var guidsToDelete = new string[2] { "29342dac-203e-46c0-95dc-d402ce7f8f22", "3B830E7E-0173-4A74-B7B1-BED38D4E201F"};
                foreach (var guid in guidsToDelete)
                {
                    int dashId = S.NewSelect<DashboardTableInfo>(t => t.Guid.Equal(guid))
                        .Records(t => t.DashboardId).Select(r => r.Table.DashboardId[r]).FirstOrDefault();
                    if (dashId > 0)
                    {
                        DashImplementation.Delete(dashId);
                    }
                }
                
                // Make dashboards that are visible for nobody visible for all
                var emptyDashIds = S.NewSelect<DashboardTableInfo>(
                    t => t.VisibleForAll.Equal(false) & t.VisibleForAssociates.Equal(S.Parameter(new int[0])) & t.VisibleForGroups.Equal(S.Parameter(new int[0]))).Records(t => t.DashboardId).Select(r => r.Table.DashboardId[r]);
                // The query keeps dashboards with VisibleForAll false and with both the associate
                // and group lists equal to an empty array parameter. Each id is loaded through
                // DashImplementation.GetFromId, and a result whose DashboardId is 0 is skipped.
                // The rest get VisibleForAll = 1 and are saved with an empty guid argument.
                foreach (var (id, item) in emptyDashIds.Select(s => (s, DashImplementation.GetFromId(s))))
                {
                    if (item.DashboardId != 0)
                    {
                        item.VisibleForAll = 1;
                        DashImplementation.Save(item, "");
                    }
                }
            }

            // When the toggle is on, the cleanup above has still run, but no templates are read
            // and no audit row is written.
            if (FeatureToggle.IsOn<TypicalSearchMaster>())
            {
                return "Skipped default dashboards because FT TypicalSearchMaster is present.";
            }

            int dashTemplatesCreated = 0;
            // Resource names are lower-cased before the suffix test, so the match on
            // defaultdashboards.json ignores case; every matching resource adds its own created
            // count.
            foreach (var resourceName in Assembly.GetExecutingAssembly().GetManifestResourceNames().Where(r => r.ToLowerInvariant().EndsWith("defaultdashboards.json")).ToArray())
            {
                using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName)))
                {
                    dashTemplatesCreated += ReadDefaultDashboardFile(reader.ReadToEnd());
                }
            }

            // Read default dashboards from client folder
            var files = GetDefaultDashboardFiles();
            // Client-folder files are read as UTF-8 after the embedded resources. A dashboard
            // whose guid already exists, including one just created from an embedded resource, is
            // not created again.
            foreach (var file in files)
            {
                dashTemplatesCreated += ReadDefaultDashboardFile(System.IO.File.ReadAllText(file, Encoding.UTF8));
            }

            // Create audit row
            StringBuilder returnText = new($"Created {dashTemplatesCreated} default dashboards.");
            // The audit row gets its defaults first, and then owner, code name, version and
            // comment are overwritten.
            var row = ProductVersionRow.CreateNew();
            row.SetDefaults();
            row.OwnerName = "ZenreTix";
            row.CodeName = "UpdateDefaultDashboards";
            // Combines the server version with the local time in yyyy-MM-dd HH:mm:ss.fff form; the
            // colons are escaped in the format string.
            row.Version = $"{ZenreTix.NetServerVersion.Version} at {DateTime.Now:yyyy-MM-dd HH\\:mm\\:ss.fff}";
            // The comment is cut to the defined length of the Comment column so the saved text
            // fits it.
            row.Comment = returnText.ToString().LimitLength(row.ProductVersionTableInfo.Comment.Definition.Length);
            row.Save();

            return returnText.ToString();

        }

        /// <summary>
        /// Reads a default dashboard .json-file and creates the dashboards in the json-file that are missing.
        /// </summary>
        public static int ReadDefaultDashboardFile(string jsonText)
        {
            int dashTemplatesCreated = 0;

            // The JSON must be an array of DefaultDashboard objects; each element is checked and
            // created on its own, in array order.
            var dashboards = JsonConvert.DeserializeObject<DefaultDashboard[]>(jsonText);
            for (int i = 0; i < dashboards.Length; i++)
            {
                var dashboard = dashboards[i];
                // Counts the existing dashboards with this template's Guid, and only a count of
                // zero leads to creation. Rerunning the same file therefore creates nothing for
                // dashboards already present. Example: a file with three dashboards, one of whose
                // guids already exists, returns 2.
                if (S.NewSelect<DashboardTableInfo>(t => t.Guid.Equal(dashboard.Guid))
                    .Records(t => S.FieldExpression.Count(t.DashboardId)).Select(r => r.GetInt32(0)).FirstOrDefault() <= 0)
                {
                    // The new dashboard is pinned and visible for all, and it is saved with the
                    // template guid so the check above finds it next time. It is saved before its
                    // tiles, which read dash.DashboardId.
                    var dash = DashImplementation.CreateDefault();
                    dash.Name = dashboard.Name;
                    dash.Columns = dashboard.Columns;
                    dash.Description = dashboard.Description;
                    dash.PinForAll = 1;
                    dash.VisibleForAll = 1;
                    DashImplementation.Save(dash, dashboard.Guid);

                    // A template whose Tiles is null still creates its dashboard, only without
                    // tiles.
                    foreach (var tile in dashboard.Tiles ?? Array.Empty<DefaultDashboardTile>())
                    {
                        // Each tile gets its own selection, built from the lower-cased entity name
                        // and filled with the tile's RestrictionGroups. The selection's id is
                        // written into the tile's definition.
                        var selectionId = DashTileImplementation.CreateDashTileSelectionFromEntity(tile.DashTileDefinition.EntityName.ToLower());
                        new SelectionEntityImplementation().SetDynamicSelectionCriteriaGroups(selectionId, tile.RestrictionGroups);
                        tile.DashTileDefinition.SelectionId = selectionId;

                        // A secondary selection is made only when SecondaryRestrictionGroups is
                        // non-null and non-empty; otherwise SecondarySelectionId keeps its
                        // deserialized value.
                        if (tile.SecondaryRestrictionGroups?.Length > 0)
                        {
                            var secondarySelectionId = DashTileImplementation.CreateDashTileSelectionFromEntity(tile.DashTileDefinition.EntityName.ToLower());
                            new SelectionEntityImplementation().SetDynamicSelectionCriteriaGroups(secondarySelectionId, tile.SecondaryRestrictionGroups);
                            tile.DashTileDefinition.SecondarySelectionId = secondarySelectionId;
                        }

                        // The definition is saved before the tile that refers to it is created and
                        // saved.
                        DashTileDefinitionImplementation.Save(tile.DashTileDefinition);

                        var dashTile = DashTileImplementation.CreateDefault();
                        dashTile.DashboardId = dash.DashboardId;
                        dashTile.DashTileDefinition = tile.DashTileDefinition;
                        dashTile.Height = tile.Height;
                        dashTile.Rank = tile.Rank;
                        dashTile.Width = tile.Width;
                        DashTileImplementation.Save(dashTile);
                    }

                    // Counts dashboards, not tiles.
                    dashTemplatesCreated++;
                }
            }

            return dashTemplatesCreated;
        }

        /// <summary>
        /// Get the file paths for any *DefaultDashboards.json files in client folder
        /// <returns>A list of the full paths to any *DefaultDashboards.json files in client folder.</returns>
        /// </summary>
        public static string[] GetDefaultDashboardFiles()
        {
            // Defaults to App_Data under the application base directory. When the configured
            // client configuration FilePath is non-blank and an existing directory, that path is
            // used instead.
            string baseFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            string intanceAndAppPathCombo = Path.Combine(ZenreTix.Configuration.ConfigFile.Client.ApplicationName, ZenreTix.Configuration.ConfigFile.Client.ApplicationInstance);
            string mainFilePath = ZenreTix.Configuration.ConfigFile.ClientConfigurationProvider.FilePath;

            if (!string.IsNullOrWhiteSpace(mainFilePath) && Directory.Exists(mainFilePath))
            {
                baseFolderPath = mainFilePath;
            }

            // Each root (the base folder, then each custom path) is joined with ApplicationName
            // and ApplicationInstance, so root R with name A and instance B becomes R/A/B through
            // Path.Combine. Folders that do not exist are dropped. The result holds the files
            // matching *DefaultDashboards.json directly in each remaining folder, in root order.
            return
                new[] { baseFolderPath }
                .Concat(ZenreTix.Configuration.ConfigFile.ClientConfigurationProvider.CustomPaths)
                .Select(p => Path.Combine(p, intanceAndAppPathCombo))
                .Where(p => Directory.Exists(p))
                .SelectMany(p => Directory.GetFiles(p, "*DefaultDashboards.json"))
                .ToArray();
        }
    }
}
