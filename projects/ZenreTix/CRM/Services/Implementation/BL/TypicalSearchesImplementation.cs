/*
 * Brings the stored typical searches in line with JSON definitions, grouped by Source and
 * versioned per source. Definitions come from one TypicalSearches object passed in, or, if that
 * object is not valid, from every embedded resource ending in "typicalsearch.json" and every
 * "*TypicalSearch.json" file in the configuration folders. For each source, searches are matched
 * to stored rows by title and entity name. Matches with a different version are updated,
 * definitions without a match are added, and unmatched rows may be deleted. The new master version
 * is then recorded in a system-wide preference. Each run also writes a ProductVersion row holding
 * the run's report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Text;
using Newtonsoft.Json;
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.ValueObjects.Restrictions;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Globalization;
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Services.Implementation.BL
{

    public static class TypicalSearchesImplementation
    {
        /// <summary>
        /// The count is the number of progress steps UpdateTypicalSearch takes when it loads the
        /// definitions itself: one per embedded resource plus one per file.
        /// </summary>
        public static int NumberTypicalSearchSteps()
        {
            string[] jsonTypicalSearches = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                .Where(r => r.ToLowerInvariant().EndsWith("typicalsearch.json")).ToArray();
            string[] nonDefaultSearches = GetTypicalSearchFiles();

            return jsonTypicalSearches.Length + nonDefaultSearches.Length;
        }

        public static string UpdateTypicalSearch(TypicalSearches searches)
        {
            return UpdateTypicalSearch(searches, null);
        }

        /// <summary>
        /// A valid searches argument is the only thing processed; null or any other invalid value
        /// makes the method load every embedded and on-disk definition instead. Each source adds
        /// one line to the returned report.
        /// </summary>
        public static string UpdateTypicalSearch(TypicalSearches searches, IProgressNotification progress)
        {
            var response = new StringBuilder();

            // A definition that fails IsTypicalSearchesValid is skipped without a report line, but
            // its progress step is still taken.
            void UpdateSearch(string jsonTypicalSearches)
            {
                var tss = JsonConvert.DeserializeObject<TypicalSearches>(jsonTypicalSearches);
                if (IsTypicalSearchesValid(tss))
                {
                    response.AppendLine(UpdateNonNullTypicalSearch(tss));
                }
            }

            try
            {
                if (IsTypicalSearchesValid(searches))
                {
                    response.AppendLine(UpdateNonNullTypicalSearch(searches));
                }
                else
                {
                    string[] jsonTypicalSearches = Assembly.GetExecutingAssembly().GetManifestResourceNames()
                        .Where(r => r.ToLowerInvariant().EndsWith("typicalsearch.json")).ToArray();
                    foreach (string ss in jsonTypicalSearches)
                    {
                        using (StreamReader streamReader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(ss)))
                        {
                            UpdateSearch(streamReader.ReadToEnd());
                        }
                        // Update progress
                        if (progress != null)
                        {
                            progress.Step(1);
                        }
                    }

                    string[] nonDefaultSearches = GetTypicalSearchFiles();
                    foreach (string fileName in nonDefaultSearches)
                    {
                        // Files are read as UTF-8.
                        UpdateSearch(File.ReadAllText(fileName, System.Text.Encoding.UTF8));
                        // Update progress
                        if (progress != null)
                        {
                            progress.Step(1);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception stops the remaining definitions, marks progress as failed and adds
                // the message and stack trace to the report; the ProductVersion row below is still
                // written.
                if (progress != null)
                {
                    progress.Fail("");
                }
                response.AppendLine("Error: " + e.Message);
                response.AppendLine(e.StackTrace);
            }

            // Include time of update task
            ProductVersionRow productVersion = ProductVersionRow.CreateNew();
            productVersion.SetDefaults();
            productVersion.OwnerName = "ZenreTix";
            productVersion.CodeName = "UpdateTypicalSearch";
            productVersion.Version = String.Format("{0} at {1:yyyy-MM-dd HH\\:mm\\:ss.fff}", NetServerVersion.Version, DateTime.Now);
            // The two report tokens are replaced with English text, and the comment is cut to the
            // column's defined length.
            productVersion.Comment = response.ToString()
                .Replace("[SR_TYPICALSEARCHUPDATE_UPTODATE]", "Typical searches were already up to date")
                .Replace("[SR_TYPICALSEARCHUPDATE_RESULT]", " typical searches updated out of total ")
                .LimitLength(productVersion.ProductVersionTableInfo.Comment.Definition.Length, "");
            productVersion.Save();

            return response.ToString();
        }
        /// <summary>
        /// The stored version for this source defaults to 0, so a MasterVersion of 1 or more always
        /// runs the first time; once it has run, the same or a lower MasterVersion only reports up
        /// to date.
        /// </summary>
        private static string UpdateNonNullTypicalSearch(TypicalSearches searches)
        {
            int storedVersionNumber = SoPreference.GetInt("Selection", "TypicalSearchVersionNumberPrefix" + searches.Source, 0);

            if (searches.MasterVersion <= storedVersionNumber)
            {
                return searches.Source + ": [SR_TYPICALSEARCHUPDATE_UPTODATE]";
            }

            var toBeAdded = searches.Searches == null ? new List<TypicalSearch>() : searches.Searches.ToList();

            var currentSearches = GetAllTypicalSearches(searches.Source);
            var toBeUpdatedSearches = TypicalSearchRows.CreateNew();

            var noOfTypicalSearchesBefore = currentSearches.Count;

            var selections = ClassFactory.Create<SelectionTypeManager>();

            // The loop runs backwards so that RemoveAt(i) only shifts entries that have already
            // been visited.
            for (int i = toBeAdded.Count - 1; i >= 0; i--)
            {
                TypicalSearch search = toBeAdded.ElementAt(i);

                bool isEntityAvailable = selections.GetSelectionType(search.EntityName) != null;

                foreach (TypicalSearchRow row in currentSearches)
                {
                    // A stored row matches on title and entity name together. The matched row is
                    // removed from currentSearches, so what is left at the end is the stored rows
                    // no definition claimed, and break leaves the foreach right after that
                    // removal.
                    if (row.Title == search.Title && row.EntityName == search.EntityName)
                    {
                        toBeAdded.RemoveAt(i);
                        currentSearches.Remove(row);

                        // A matched row is rewritten only when its version differs and its entity
                        // type resolves; with the same version it is left untouched.
                        if (row.VersionNumber != search.VersionNumber && isEntityAvailable)
                        {
                            var newRow = UpdateRowWithNewData(row, search);
                            SaveTypicalSearchCriteriaGroups(newRow, search.RestrictionGroups);

                            toBeUpdatedSearches.Add(newRow);
                        }
                        break;
                    }
                }
            }

            // Definitions whose entity type does not resolve are dropped instead of being added.
            toBeAdded = toBeAdded.Where(t => selections.GetSelectionType(t.EntityName) != null).ToList();
            // Example: 5 stored rows and 3 definitions, 2 of them matching (1 with a new version)
            // and 1 new. That leaves 3 rows in currentSearches, 1 to update and 1 to add, giving 5
            // here and 5 + 1 − 3 = 3 for the second number in the report.
            var noOfTypicalSearchesAfter = (toBeUpdatedSearches.Count + currentSearches.Count + toBeAdded.Count);

            toBeUpdatedSearches.Save();

            // Leftover rows are deleted only when the definition set asks for it; otherwise they
            // stay as they are.
            if (searches.DeleteLeftovers)
            {
                DeleteTypicalSearch(currentSearches);
            }

            AddTypicalSearch(toBeAdded);

            // The version is stored only after updates, deletions and additions are done, so an
            // exception thrown earlier leaves the old version in place.
            SoPreference.SetPreference(
                "Selection",
                "TypicalSearchVersionNumberPrefix" + searches.Source,
                searches.MasterVersion.ToString(),
                0, PreferenceLevel.SystemWide, false, false);

            return
                $"{searches.Source}: {CultureDataFormatter.EncodeInt(noOfTypicalSearchesAfter)} [SR_TYPICALSEARCHUPDATE_RESULT] {CultureDataFormatter.EncodeInt(noOfTypicalSearchesBefore + toBeAdded.Count - currentSearches.Count)}";
        }

        private static void SaveTypicalSearchCriteriaGroups(TypicalSearchRow row, ArchiveLists.ArchiveRestrictionGroup[] restrictionGroups)
        {
            // The search's entity type must resolve here, because its DynamicProvider names where
            // the criteria groups are stored.
            string dynamicProviderString = ClassFactory.Create<SelectionTypeManager>().GetSelectionType(row.EntityName).DynamicProvider;
            // Criteria groups are keyed by the row's TypicalSearchId, so the row must already have
            // one.
            string key = $"typicalsearch={row.TypicalSearchId}";
            SelectionEntityImplementation.SaveCriteriaGroups(restrictionGroups, dynamicProviderString, key);
        }

        private static void AddTypicalSearch(List<TypicalSearch> toBeAdded)
        {
            foreach (TypicalSearch search in toBeAdded)
            {
                TypicalSearchRow row = TypicalSearchRow.CreateNew();
                UpdateRowWithNewData(row, search);
                // The new row is saved before its criteria groups so that its TypicalSearchId
                // exists when the key is built.
                row.Save();
                SaveTypicalSearchCriteriaGroups(row, search.RestrictionGroups);
            }
        }

        public static void DeleteTypicalSearch(TypicalSearchRows toBeDeleted)
        {
            // Saving an empty group array for each row removes its stored criteria before the rows
            // are deleted.
            ArchiveLists.ArchiveRestrictionGroup[] emptyRestrictionGroup = Array.Empty<ArchiveLists.ArchiveRestrictionGroup>();
            foreach (TypicalSearchRow row in toBeDeleted)
            {
                SaveTypicalSearchCriteriaGroups(row, emptyRestrictionGroup);
            }
            toBeDeleted.Delete();
        }

        /// <summary>
        /// The same row object is changed and returned; TypicalSearchId and the criteria groups are
        /// left alone.
        /// </summary>
        private static TypicalSearchRow UpdateRowWithNewData(TypicalSearchRow oldRow, TypicalSearch newTypicalSearch)
        {
            oldRow.Title = newTypicalSearch.Title;
            oldRow.Tooltip = newTypicalSearch.Tooltip;
            oldRow.EntityName = newTypicalSearch.EntityName;
            oldRow.IsEntityDefault = newTypicalSearch.IsEntityDefault;
            oldRow.IncludePerson = newTypicalSearch.IncludePerson;

            oldRow.Source = newTypicalSearch.Source;
            oldRow.VersionNumber = newTypicalSearch.VersionNumber;


            return oldRow;
        }
        public static TypicalSearchRows GetAllTypicalSearches(string targetSource)
        {
            TypicalSearchRows.CustomSearch query = new TypicalSearchRows.CustomSearch();
            // Only rows whose Source equals the given value are returned.
            query.RestrictionAnd(query.TableInfo.Source.Equal(targetSource));

            return TypicalSearchRows.GetFromCustomSearch(query);
        }

        /// <summary>
        /// Lookups ignore case, so "Ticket" and "ticket" give the same provider name.
        /// </summary>
        private static readonly Dictionary<string, string> _entityToProviderMapping = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
             { "contact", "ContactPersonDynamicSelectionV2"},
             { "person", "ContactPersonDynamicSelectionV2"},
             { "appointment", "AppointmentDynamicSelectionV2"},
             { "sale", "SaleDynamicSelectionV2"},
             { "project", "ProjectDynamicSelectionV2"},
             { "selection", "SelectionDynamicSelectionV2"},
             { "document", "DocumentDynamicSelectionV2"},
             { "QuoteLine", "QuoteLineDynamicSelectionV2"},
             { "ticket", "TicketDynamicSelectionV2"}
        };

        public static string[] GetTypicalSearchFiles()
        {
            // App_Data under the application base folder is used unless the client configuration
            // path is set and exists.
            string configurationPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data");
            string clientConfigPath = ConfigFile.ClientConfigurationProvider.FilePath;

            if (!string.IsNullOrWhiteSpace(clientConfigPath) && Directory.Exists(clientConfigPath))
            {
                configurationPath = clientConfigPath;
            }

            // Each root folder is searched only in its ApplicationName\ApplicationInstance
            // subfolder, for example root\Web\Prod when the name is Web and the instance is Prod.
            string instanchePath = Path.Combine(ConfigFile.Client.ApplicationName, ConfigFile.Client.ApplicationInstance);

            string[] paths =
                new[] { configurationPath }
                    .Concat(ConfigFile.ClientConfigurationProvider.CustomPaths)
                    .Select(p => Path.Combine(p, instanchePath))
                    .Where(p => Directory.Exists(p))
                    .SelectMany(p => Directory.GetFiles(p, "*TypicalSearch.json"))
                .ToArray();

            return paths;
        }

        internal static bool IsTypicalSearchesValid(TypicalSearches ts)
        {
            // A set with MasterVersion 0 or less is invalid. A null Searches array is valid, but
            // every search in it must carry the same Source as the set.
            if (ts != null && ts.MasterVersion > 0)
            {
                if (ts.Searches != null)
                {
                    for (int i = 0; i < ts.Searches.Length; i++)
                    {
                        if (ts.Searches[i].Source != ts.Source)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;
        }
    }
}
