/*
 * Builds the JSON screen-configuration deltas sent to the client and regenerates the deltas the
 * system derives itself. Webpanel and custom-field deltas are read from ConfigurableScreenDelta
 * rows for the current user's groups. They are merged as JSON arrays or spliced as strings with
 * RemoveBrackets, then joined with published customized deltas into one array. When a reader finds
 * no rows it triggers RebuildSystemDeltas, which deletes every row of that delta type and rebuilds
 * it, while other callers poll a system-wide event for about five seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.DCF.Services;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    /// <summary>
    /// All members are static, and the only fields are two constant keys; state is shared only
    /// through database rows and the system-wide events.
    /// </summary>
    public static class ScreenConfigurationDeltaBuilder
    {
        /// <summary>
        /// Keys of the system-wide events that mark a rebuild in progress; creation, polling and
        /// removal must use the same key for the guard to work.
        /// </summary>
        private const string rebuildUdefDeltasKey = "RebuildUdefDeltas";
        private const string rebuildWebpanelDeltasKey = "RebuildWebpanelDeltas";

        /// <summary>
        /// Returnerar json med deltan
        /// OBS Hela jsonen i DeltaJson kolumnen standardiseras till att inte ha [] särskilt då metoden GetScreenConfigurationDeltas ("Scil ConfigurableScreen.GetDeltas") för
        /// webpanelen lägger på det.
        /// </summary>
        /// <returns></returns>
        public static string GetScreenConfigurationDeltas()
        {
            // The webpanel string is a serialized JArray and the udef string is "[...]" or "[]",
            // so both lose their outer brackets here; "[]" becomes empty and is then dropped by
            // the checks below.
            var wp = RemoveBrackets(GetWebPanels());
            var udef = RemoveBrackets(GetUdefFields(true));

            // Already returned without brackets, as a comma-joined list of objects.
            var customJson = GetCustomChanges();
            var result = wp;

            // always add udef and the customchanges since they include pano 1
            if (!string.IsNullOrEmpty(udef))
                result += ("," + udef);
            if (!string.IsNullOrEmpty(customJson))
                result += ("," + customJson);


            // remove leading comma if webpanel was empty
            if (result.IndexOf(",") == 0)
                result = result.Substring(1);

            // Example: webpanel empty, udef "{a}", custom "{b}" gives ",{a},{b}", which is trimmed
            // to "{a},{b}" and returned as "[{a},{b}]"; when all three parts are empty the result
            // is "[]".
            return "[" + result + "]";
        }

        /// <summary>
        /// Collects published Customized deltas, using one row per RecipeId, and returns their
        /// contents joined by commas without outer brackets, or an empty string when nothing
        /// qualifies.
        /// </summary>
        private static string GetCustomChanges()
        {

            // The first pattern ends with a space after the group id, so for group 5 it does not
            // match text like "usergroup50 ". The second pattern selects rows addressed to group
            // 0.
            var query = S.NewSelect<ConfigurableScreenDeltaTableInfo>(
                t => t.DeltaType.Equal(DeltaType.Customized)
                    .And(t.DeltaState.Equal(DeltaState.Published))
                    .And(t.AppliesTo.Like($"%usergroup{SoContext.CurrentPrincipal.GroupId} %")
                        .Or(t.AppliesTo.Like("%usergroup0%")))
            );
            // With RecipeId ascending and AppliesTo descending, a row for the user's own group
            // sorts ahead of the group-0 row of the same recipe, e.g. "X usergroup5 X" before "X
            // usergroup0 X", because '5' sorts after '0'.
            query.OrderBy.Add(query.Table.RecipeId);
            query.OrderBy.Add(query.Table.AppliesTo, OrderBySortType.desc);

            var list = query.Records(t => new FieldInfo[] { t.RecipeId, t.DeltaJson }).Select(r => new Pair<string, string>(r.Table.RecipeId[r], r.Table.DeltaJson[r])).ToList();

            if (list.Count > 0)
            {
                var result = "";
                var recipeId = "";
                foreach (var pair in list)
                {
                    var json = pair.Second;

                    var entity = pair.First;
                    // Only the first row of each RecipeId is used. The recipe id is recorded even
                    // when that row's json is empty or "[]", so a later group-0 row for the same
                    // recipe is skipped rather than used as a fallback.
                    if (!entity.Equals(recipeId))
                    {
                        recipeId = entity;
                        if (!String.IsNullOrEmpty(json) && json != "[]")
                            result = result + "," + ScreenConfigurationDeltaBuilder.RemoveBrackets(json);
                    }
                }
                // Every appended part starts with a comma, so the first character is removed.
                if (!String.IsNullOrEmpty(result))
                    result = result.Substring(1);
                return result;
            }
            return "";
        }

        /// <summary>
        /// Used by the correct UDEF or Fluid Layout controller.
        /// Gets the correct delta based on DeltaType (UDEF or FluidLayout)
        /// </summary>
        /// <param name="deltaType"></param>
        /// <param name="deltaState"></param>
        /// <returns></returns>
        public static string GetScreenConfigurationDelta(DeltaType deltaType, DeltaState deltaState)
        {
            // Draft requests rebuild the custom-field deltas in memory without saving anything,
            // returning "[contactDelta,personDelta]"; any other state reads the stored published
            // deltas.
            if (deltaType == DeltaType.CustomFields)
                return GetUdefFields(deltaState != DeltaState.Draft);
            if (deltaType == DeltaType.WebPanel)
                return GetWebPanels();

            // Any other delta type has no builder here and yields an empty array.
            return "[]";
        }

        /// <summary>
        /// Returns the merged webpanel array for the user's secondary groups, primary group and
        /// group 0, or an empty string when there is still nothing after a rebuild attempt.
        /// </summary>
        public static string GetWebPanels()
        {
            var credentialGroups = SoContext.CurrentPrincipal.SecondaryGroups.Select(group => group.ToString()).ToList();
            credentialGroups.Add(SoContext.CurrentPrincipal.GroupId.ToString());
            credentialGroups.Add("0");    // add group "All users"

            // Null means no webpanel data was found for any of these groups.
            var resDeltasFromDb = LoadWebPanelRecipesFromDb(credentialGroups);

            if (resDeltasFromDb == null)
            {
                // Rebuild webpanel first time after build
                RebuildWebpanelDeltas();

                // RebuildWebpanelDeltas runs the rebuild in this thread when it obtains the event,
                // and removes the event afterwards. An event still active here means another
                // caller is rebuilding, so this thread waits for it.
                if (IsSystemEventActive(rebuildWebpanelDeltasKey))
                {
                    var i = 0;
                    // The post-increment lets the body run at most ten times, so the wait is
                    // capped at roughly ten times 500 ms, five seconds. After that the rows are
                    // read whatever state the other rebuild is in.
                    while ((i++ < 10) && IsSystemEventActive(rebuildWebpanelDeltasKey))
                    {
                        Thread.Sleep(500);
                    }
                }

                // Second read; if it is still null the method returns an empty string rather than
                // retrying.
                resDeltasFromDb = LoadWebPanelRecipesFromDb(credentialGroups);
            }

            return resDeltasFromDb != null ? resDeltasFromDb.ToString() : string.Empty;
        }

        /// <summary>
        /// All three event helpers use the system-wide scope and bound 0, so every caller in the
        /// system addresses the same event for a given key.
        /// </summary>
        private static ScopedSystemEvent CreateSystemEvent(string key)
        {
            const SystemEventHelper.Scope globalLevel = SystemEventHelper.Scope.SystemWide;
            const int bound = 0; // Should always be globally set
            return SystemEventHelper.CreateScopedEvent(key, globalLevel, bound);
        }

        private static void RemoveSystemEvent(string key)
        {
            const SystemEventHelper.Scope globalLevel = SystemEventHelper.Scope.SystemWide;
            const int bound = 0; // Should always be globally set
            SystemEventHelper.RemoveScopedEvent(key, globalLevel, bound);
        }

        /// <summary>
        /// Used both as the wait condition of the readers and in the finally block of
        /// RebuildSystemDeltas.
        /// </summary>
        private static bool IsSystemEventActive(string key)
        {
            const SystemEventHelper.Scope globalLevel = SystemEventHelper.Scope.SystemWide;
            const int bound = 0; // Should always be globally set
            return SystemEventHelper.IsScopedEventActive(key, globalLevel, bound);
        }

        /// <summary>
        /// Get UdefFields
        /// </summary>
        /// <returns></returns>
        public static string GetUdefFields(bool includePageOne)
        {
            // return all udefs
            if (includePageOne)
            {
                // The published path reads stored rows and rebuilds them if none exist. The path
                // below builds fresh JSON through RebuildUdefDeltas(false), which leaves out
                // page-one layout and saves nothing.
                return GetUdefDeltas();
            }

            // Dont include udef pageone when this is used if Fluid Layout and edit is enabled
            return RebuildUdefDeltas(includePageOne);
        }

        /// <summary>
        /// Get UdefFields
        /// </summary>
        /// <returns></returns>
        private static string GetUdefDeltas()
        {
            // Same read, rebuild and wait sequence as GetWebPanels, except that an empty string
            // rather than null signals missing data.
            var resDeltasFromDb = GetUdefDeltasFromDb();

            if (string.IsNullOrEmpty(resDeltasFromDb))
            {
                // Rebuild udef first time after build
                RebuildUdefDeltas();

                if (IsSystemEventActive(rebuildUdefDeltasKey))
                {
                    var i = 0;
                    while ((i++ < 10) && IsSystemEventActive(rebuildUdefDeltasKey))
                    {
                        Thread.Sleep(500);
                    }
                }

                resDeltasFromDb = GetUdefDeltasFromDb();
            }

            // If the rows are still missing after the wait, an empty array is returned so callers
            // always get valid JSON.
            if (!string.IsNullOrEmpty(resDeltasFromDb))
                return resDeltasFromDb;
            return "[]";
        }

        /// <summary>
        /// load the udefDeltas from db and combine them
        /// </summary>
        /// <returns></returns>
        private static string GetUdefDeltasFromDb()
        {
            // Matches CustomFields rows either addressed exactly to the user's primary group (the
            // page-one rows) or named "udefdelta" (the shared delta). The Or sits inside the And,
            // so the type filter applies to both.
            var query = S.NewSelect<ConfigurableScreenDeltaTableInfo>(
               t => t.DeltaType.Equal(DeltaType.CustomFields).And(t.AppliesTo.Equal($"X usergroup{SoContext.CurrentPrincipal.GroupId} X").Or(t.Name.Equal("udefdelta")))
            );
            // No ordering is set, so the row order, and with it which delta becomes the outer
            // array below, follows the database.
            var deltas = query.Records(t => new FieldInfo[] { t.DeltaJson }).Select(r => r.Table.DeltaJson[r]).ToList();

            if (deltas.Count > 0)
            {
                var result = "";
                foreach (var delta in deltas)
                {
                    if (!string.IsNullOrEmpty(delta) && delta != "[]")
                    {
                        // Later deltas are spliced in before the last character, which is taken to
                        // be the closing bracket: "[{a}]" followed by "[{b}]" gives "[{a},{b}]".
                        if (string.IsNullOrEmpty(result))
                            result = delta; //first add the full, assuming udef public if there
                        else
                        {
                            result = result.Insert(result.Length - 1, "," + RemoveBrackets(delta));
                        }
                    }
                }
                // Returns an empty string when every row was empty or "[]", which makes
                // GetUdefDeltas rebuild.
                return result;
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses info from db to build the webpanel json to the client.
        /// </summary>
        /// <param name="groups"></param>
        /// <returns> returns the webpanels for each group and the default groups in an array. [{targetRecipe: group Number Int, targetjson: json containing webpanel and the placement in navigation] </returns>
        private static JArray LoadWebPanelRecipesFromDb(List<string> groups)
        {
            // Turns group ids into the exact AppliesTo form that SaveJsonInDb writes, e.g. "5"
            // into "X usergroup5 X", for an IN match.
            groups = groups.Select(x => x = $"X usergroup{x} X").ToList();

            var query = S.NewSelect<ConfigurableScreenDeltaTableInfo>(
                t => t.DeltaType.Equal(DeltaType.WebPanel).And(t.AppliesTo.In(groups))
            );
            // Both kinds of webpanel rows come back: per-recipe rows holding a one-element array,
            // and per-group rows holding every recipe of the group. The same recipe can therefore
            // arrive several times, and it is merged below.
            var deltas = query.Records(t => new FieldInfo[] { t.DeltaJson }).Select(r => r.Table.DeltaJson[r]).ToArray();

            JArray webpanelJsonArray = null;
            var recipesExist = false;
            foreach (var delta in deltas)
            {
                // Set for any row, empty or not. If every row is empty the array stays null, so
                // the result is null both when there are no rows and when all rows are empty.
                recipesExist = true;
                if (!delta.IsNullOrEmpty())
                {
                    var resNavs = JArray.Parse(delta);
                    // The first non-empty array, or a later one while the accumulated array is
                    // still empty, becomes the base that later arrays merge into.
                    if (webpanelJsonArray == null || webpanelJsonArray.Count == 0)
                    {
                        webpanelJsonArray = resNavs;
                    }
                    else
                    {
                        foreach (var resNav in resNavs)
                        {
                            // Recipe entries are matched by the string form of targetRecipe, so
                            // both plain recipe names and the menu objects built for Task
                            // navigations can match.
                            var targetRecipe = resNav["targetRecipe"];
                            var foundRec = false;
                            foreach (JObject webpanelJson in webpanelJsonArray)
                            {
                                if (!foundRec)
                                {
                                    // Null unless this entry has the same targetRecipe and its
                                    // first delta holds a targetItems array.
                                    var webpanels = GetWebpanelsJarrayFromDb(webpanelJson, targetRecipe);
                                    if (webpanels != null)
                                    {
                                        foundRec = true;
                                        // there is an existing recipe of navigation type for this group. add webpanels if this is not non - colliding.
                                        foreach (JObject recipe in resNav["deltas"][0]["items"]["targetItems"])
                                        {
                                            // Add delta if current recipe does not exist.
                                            if (webpanels.Children().FirstOrDefault(rec => rec["id"].ToString() == recipe["id"].ToString()) == null)
                                            {
                                                // Add recipe after recipe where recipe rank is lower or the same. We dont want to react on recipe position if the administration rank is changed
                                                var currentWp = webpanels.Children().FirstOrDefault(rec => rec.Contains("rank") && recipe.ContainsKey("rank") && (Convert.ToInt32(rec["rank"].ToString()) >= Convert.ToInt32(recipe["rank"].ToString())));
                                                // Items whose id already exists are skipped. A new
                                                // item goes before the first existing item whose
                                                // rank is equal or higher, e.g. ranks 1, 3, 5 plus
                                                // rank 4 give 1, 3, 4, 5. Ranks are parsed with
                                                // Convert.ToInt32, so a non-numeric rank throws.
                                                if (currentWp != null)
                                                {
                                                    currentWp.AddBeforeSelf(recipe);
                                                }
                                                else
                                                {
                                                    // in some cases webpanels venges that not exists.
                                                    if (!recipe.ContainsKey("caption") || recipe["caption"].ToString() != "_")
                                                    {
                                                        // Items with no rank never find a position and land
                                                        // here. The "_" placeholder of Task menus has no
                                                        // rank, so merged placeholders are dropped and only
                                                        // the placeholder already in the accumulated array
                                                        // remains.
                                                        webpanels.Add(recipe);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // No entry with this targetRecipe exists yet, so the whole recipe
                            // entry is appended.
                            if (!foundRec)
                            {
                                // There is no webpanel for this group so add it.
                                webpanelJsonArray.Add(resNav);
                            }
                        }
                    }
                }
            }

            if (!recipesExist)
                return null;


            return webpanelJsonArray;
        }

        /// <summary>
        /// Follows the path deltas[0].items.targetItems that CreateAddDelta produces; only the
        /// first delta of an entry is looked at.
        /// </summary>
        private static JArray GetWebpanelsJarrayFromDb(JObject resNav, JToken targetRecipe)
        {
            JArray webpanels = null;
            if (resNav.ContainsKey("targetRecipe") && resNav["targetRecipe"].ToString() == targetRecipe.ToString() && resNav.ContainsKey("deltas") && resNav["deltas"] != null)
            {
                var items = (JObject)resNav["deltas"][0]["items"];
                if (items.ContainsKey("targetItems") && items["targetItems"] != null && items["targetItems"].Type == JTokenType.Array)
                {
                    webpanels = (JArray)items["targetItems"];
                }
            }

            return webpanels;
        }

        /// <summary>
        /// Rebuilds webpanel rows from the webpanel.json template and URL-type external
        /// applications. It writes one row per non-Task recipe and one row per group holding all of
        /// that group's recipes.
        /// </summary>
        private static void CreateWebpanelDeltas()
        {
            var extApps = TablesInfo.GetExtAppGroupLinkTableInfo();
            S.NewSelect().ReturnFields.Add(extApps.ExtAppId, extApps.GroupId);

            var wpDictionary = new Dictionary<int, JArray>();

            // load config files.
            var filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", ZenreTix.Configuration.ConfigFile.Client.ApplicationName, ZenreTix.Configuration.ConfigFile.Client.ApplicationInstance, "SystemFiles");
            var wpJson = Path.Combine(filePath, "webpanel.json");
            var navFilePath = Path.Combine(filePath, "navigation.json");
            // Without both files nothing is written, so the next GetWebPanels read finds no rows
            // and starts another rebuild.
            if (!File.Exists(wpJson) || !File.Exists(navFilePath))
            {
                return;
            }

            // Template for each panel item; CreateNewWebpanelJson copies it for each application,
            // so the template itself is not changed.
            var wp = JObject.Parse(System.IO.File.ReadAllText(wpJson));
            JObject.Parse(System.IO.File.ReadAllText(navFilePath));
            var wpMainArray = new JArray();
            // With the MDOList/extapp preference on, applications are grouped by the user groups
            // linked to them; otherwise every application goes to group 0.
            if (SoPreference.GetBool("MDOList", "extapp", false))
            {
                var query = S.NewSelect<ExtAppGroupLinkTableInfo>();
                var usrGroupJoinTable = query.JoinRestriction.AddJoin<UserGroupTableInfo>(query.Table.GroupId_InnerJoin_UserGroup);
                var extAppJoinTable = query.JoinRestriction.AddJoin<ExtAppTableInfo>(query.Table.ExtAppId_InnerJoin_ExtApp);
                // Keeps only links whose user group and application are not deleted, and only
                // URL-type applications.
                query.RestrictionAnd(usrGroupJoinTable.Deleted.UnEqual((short)1).And(extAppJoinTable.Deleted.UnEqual((short)1)).And(extAppJoinTable.AppType.Equal(S.Parameter((int)ApplicationType.URL))));

                // The loop finds recipe boundaries by comparing each row with the previous one, so
                // rows must be sorted by group and navigation. Sorting by rank then keeps items in
                // rank order within a recipe.
                query.OrderBy.Add(usrGroupJoinTable.UserGroupId);
                query.OrderBy.Add(extAppJoinTable.Navigation);
                query.OrderBy.Add(extAppJoinTable.Rank);
                query.ReturnFields.Add(extAppJoinTable.All);
                query.ReturnFields.Add(usrGroupJoinTable.UserGroupId);
                // Start values that the first row normally differs from, so it opens a new recipe.
                var setGroup = 0;
                var navCurrent = Navigation.None;
                var newWebpanel = new JObject();
                foreach (var wpRecord in query.ExecuteReader())
                {
                    var nav = extAppJoinTable.Navigation[wpRecord];
                    var wpGroup = usrGroupJoinTable.UserGroupId[wpRecord];
                    if (nav != navCurrent || wpGroup != setGroup)
                    {
                        // collect if complete recipe
                        if ((newWebpanel.ContainsKey("targetRecipe")) && (newWebpanel["targetRecipe"].Type == JTokenType.String))
                        {
                            SaveJsonInDb("Scil webpanel for recipe..", setGroup, "[" + newWebpanel.ToString() + "]", DeltaType.WebPanel, newWebpanel["targetRecipe"].ToString());
                        }

                        var entity = CreateNavJson(extAppJoinTable, wpRecord);
                        JObject resWp;
                        // Task navigations target a menu object instead of a recipe name. The
                        // entity is Person when the name contains Person, Contact when it contains
                        // Company, otherwise NotImplemented, and the items start with a "_"
                        // placeholder whose id carries the group, e.g. "delim5".
                        if (entity.EndsWith("Task"))
                        {
                            var reciTarget = new JObject { { "area", "Task" }, { "entity", entity.IndexOf("Person") >= 0 ? "Person" : entity.IndexOf("Company") >= 0 ? "Contact" : "NotImplemented" } };
                            var placeholder = new JObject { { "caption", "_" }, { "id", $"delim{wpGroup}" } };
                            resWp = CreateAddDelta(null, new JArray(placeholder));
                            var target = new JObject { { "type", "menu" }, { "id", reciTarget } };
                            newWebpanel = new JObject { { "targetRecipe", target }, { "deltas", new JArray() } };
                        }
                        else
                        {
                            // Other navigations target a recipe name such as "PersonRecipe" and
                            // add their items to the "panes" collection of the SoPanes container.
                            newWebpanel = new JObject { { "targetRecipe", entity }, { "deltas", new JArray() } };
                            resWp = CreateAddDelta(CreateContainerProperties(string.Empty, "SoPanes", "panes", string.Empty, string.Empty), new JArray());
                        }

                        ((JArray)newWebpanel["deltas"]).Add(resWp);

                        // A new group gets a fresh array; the previous group's array is already
                        // stored in wpDictionary by the assignment at the end of each iteration.
                        if (wpGroup != setGroup)
                        {
                            wpMainArray = new JArray();
                        }

                        wpMainArray.Add(newWebpanel);
                    }

                    navCurrent = nav;
                    setGroup = wpGroup;
                    // Every row, including the one that opened the recipe, adds its item to the
                    // current recipe's first delta.
                    var webpanel = CreateWebPanelJson(extAppJoinTable, wp, wpRecord);
                    if (webpanel != null)
                        ((JArray)newWebpanel["deltas"][0]["items"]["targetItems"]).Add(webpanel);

                    // Reassigned on every row, so each group's entry ends up holding that group's
                    // last array.
                    wpDictionary[wpGroup] = wpMainArray;
                }

                // The last recipe has no following boundary, so it is saved after the loop.
                if ((newWebpanel.ContainsKey("targetRecipe")) && (newWebpanel["targetRecipe"].Type == JTokenType.String))
                {
                    SaveJsonInDb("Scil webpanel for recipe..", setGroup, "[" + newWebpanel.ToString() + "]", DeltaType.WebPanel, newWebpanel["targetRecipe"].ToString());
                }

                // In this branch group 0 always gets an empty array, replacing any group-0 entry
                // collected above.
                wpDictionary[0] = new JArray();
            }
            else
            {
                // Without grouping, every non-deleted URL application is read, ordered by
                // navigation and then rank.
                var query = S.NewSelect<ExtAppTableInfo>(r => r.AppType.Equal(S.Parameter((int)ApplicationType.URL)).And(r.Deleted.UnEqual((short)1)));
                query.OrderBy.Add(query.Table.Navigation);
                query.OrderBy.Add(query.Table.Rank);
                query.ReturnFields.Add(query.Table.All);

                var navCurrent = Navigation.None;
                var newWebpanel = new JObject();
                foreach (var wpRecord in query.ExecuteReader())
                {
                    var nav = query.Table.Navigation[wpRecord];
                    if (nav != navCurrent)
                    {
                        // collect if complete recipe
                        if ((newWebpanel.ContainsKey("targetRecipe")) && (newWebpanel["targetRecipe"].Type == JTokenType.String))
                        {
                            // Same boundary save as in the grouped branch, always for group 0.
                            SaveJsonInDb("Scil webpanel for recipe..", 0, "[" + newWebpanel.ToString() + "]", DeltaType.WebPanel, newWebpanel["targetRecipe"].ToString());
                        }

                        JObject resWp;
                        var entity = CreateNavJson(query.Table, wpRecord);
                        if (entity.EndsWith("Task"))
                        {

                            var reciTarget = new JObject { { "area", "Task" }, { "entity", entity.IndexOf("Person") >= 0 ? "Person" : entity.IndexOf("Company") >= 0 ? "Contact" : "NotImplemented" } };
                            // The placeholder id is always "delim0" because every recipe here
                            // belongs to group 0.
                            var placeholder = new JObject { { "caption", "_" }, { "id", "delim0" } };
                            resWp = CreateAddDelta(null, new JArray(placeholder));
                            var target = new JObject { { "type", "menu" }, { "id", reciTarget } };
                            newWebpanel = new JObject { { "targetRecipe", target }, { "deltas", new JArray() } };
                        }
                        else
                        {
                            newWebpanel = new JObject { { "targetRecipe", entity }, { "deltas", new JArray() } };
                            var resWpContainer = CreateContainerProperties(string.Empty, "SoPanes", "panes", string.Empty, string.Empty);
                            resWpContainer["collectionName"] = "panes";
                            resWp = CreateAddDelta(resWpContainer, new JArray());
                        }

                        ((JArray)newWebpanel["deltas"]).Add(resWp);

                        wpMainArray.Add(newWebpanel);
                    }
                    navCurrent = nav;

                    var webpanel = CreateWebPanelJson(query.Table, wp, wpRecord);
                    if (webpanel != null)
                    {
                        ((JArray)newWebpanel["deltas"][0]["items"]["targetItems"]).Add(webpanel);
                    }
                }

                // All recipes form a single array for group 0.
                wpDictionary[0] = wpMainArray;

                if ((newWebpanel.ContainsKey("targetRecipe")) && (newWebpanel["targetRecipe"].Type == JTokenType.String))
                {
                    SaveJsonInDb("Scil webpanel for recipe..", 0, "[" + newWebpanel.ToString() + "]", DeltaType.WebPanel, newWebpanel["targetRecipe"].ToString());
                }

            }

            // Writes the per-group arrays with an empty recipe id; GetWebPanels reads these
            // together with the per-recipe rows.
            var keyForBo = "Scil WebPanel For Group";
            foreach (var keyAndWebpanel in wpDictionary)
            {
                SaveJsonInDb(keyForBo, keyAndWebpanel.Key, keyAndWebpanel.Value.ToString(), DeltaType.WebPanel, "");
            }

        }

        /// <summary>
        /// Writes one delta row through the row API. AppliesTo uses the "X usergroup{id} X" form
        /// that both loaders match; the delta state is not set here.
        /// </summary>
        private static void SaveJsonInDb(string keyForBo, int groupId, string json, DeltaType deltaType, string recipeId)
        {
            var wpDelta = ConfigurableScreenDeltaRow.CreateNew();

            wpDelta.AppliesTo = $"X usergroup{groupId} X";
            wpDelta.DeltaJson = json;
            wpDelta.DeltaType = deltaType;
            wpDelta.Name = keyForBo;
            wpDelta.RecipeId = recipeId;

            wpDelta.Save();
        }

        /// <summary>
        /// Builds one insert for the batch used by the custom-field rebuild. The primary key is
        /// passed in, so callers must reserve keys from Sequence first; the state is always
        /// Published and the registering associate comes from the caller.
        /// </summary>
        private static Insert PutJsonInBatchSave(string keyForBo, int groupId, string json, DeltaType deltaType, string recipeId, TableInfo tableInfo, int primaryKey, DateTime now, int associateId)
        {
            var insert = S.NewInsert("System deltas insert " + keyForBo);
            insert.FieldValuePairs.Add(tableInfo.PrimaryKeyField, S.Parameter(primaryKey));
            insert.FieldValuePairs.Add(tableInfo.FindField("appliesTo"), S.Parameter($"X usergroup{groupId} X"));
            insert.FieldValuePairs.Add(tableInfo.FindField("deltaJson"), S.Parameter(json));
            insert.FieldValuePairs.Add(tableInfo.FindField("deltaType"), S.Parameter(deltaType));
            insert.FieldValuePairs.Add(tableInfo.FindField("deltaState"), S.Parameter(DeltaState.Published));  // Always publish - user edit is not used
            insert.FieldValuePairs.Add(tableInfo.FindField("name"), S.Parameter(keyForBo));
            insert.FieldValuePairs.Add(tableInfo.FindField("description"), S.Parameter("System delta")); // Set anything 
            insert.FieldValuePairs.Add(tableInfo.FindField("recipeId"), S.Parameter(recipeId));
            insert.FieldValuePairs.Add(tableInfo.FindField("updated"), S.Parameter(new DateTime(1, 1, 1)));
            insert.FieldValuePairs.Add(tableInfo.FindField("registered"), S.Parameter(now));
            insert.FieldValuePairs.Add(tableInfo.FindField("updated_associate_id"), S.Parameter(0));
            insert.FieldValuePairs.Add(tableInfo.FindField("registered_associate_id"), S.Parameter(associateId));
            insert.FieldValuePairs.Add(tableInfo.FindField("updatedCount"), S.Parameter(0));
            return insert;
        }

        /// <summary>
        /// Maps a Navigation value to the recipe id it targets. For example, Person becomes
        /// "PersonRecipe", a name ending in "Archive" gets "sRecipe", and one ending in "Task" is
        /// returned unchanged for the Task menu handling in CreateWebpanelDeltas.
        /// </summary>
        private static string CreateNavJson<T>(ExtAppTableInfo extApp, T t) where T : ISoDataRecord
        {
            string result;
            result = extApp.Navigation[t].ToString();

            if (result.EndsWith("Archive"))
            {
                result += "sRecipe";
            }
            else if (!result.EndsWith("Task"))
            {
                result += "Recipe";
            }

            return result;
        }
        private static JObject CreateWebPanelJson<T>(ExtAppTableInfo extApp, JObject wp, T t) where T : ISoDataRecord
        {
            var nav = extApp.Navigation[t];
            // These two navigations get a menu item with an OpenUrl command instead of a panel
            // built from the template.
            if ((nav == Navigation.CompanyMdo || nav == Navigation.resultList))
            {
                return CreateWebpanelMenuItem(extApp, t);
            }
            return CreateNewWebpanelJson(extApp, wp, t, nav);
        }

        private static JObject CreateNewWebpanelJson(ExtAppTableInfo extApp, JObject wp, ISoDataRecord t, Navigation nav)
        {
            // Picks the entity for the iframe's dataPath. Person and Sale map to themselves and
            // every other navigation maps to Contact, e.g. Sale gives "SaleEntity.SaleId".
            string entityName = "Contact";
            if (nav == Navigation.Person)
            {
                entityName = "Person";
            }
            if (nav == Navigation.Sale)
            {
                entityName = "Sale";
            }
            // The JObject copy constructor deep-copies the template, so each application edits its
            // own copy. Only keys already in the template are overwritten, except rank and
            // dataPath, which are always set.
            JObject newWp = new JObject(wp);
            if (newWp.ContainsKey("id"))
            {
                newWp["id"] = extApp.WindowName[t];
            }

            if (newWp.ContainsKey("label"))
            {
                newWp["label"] = extApp.Name[t];
            }

            // Stored as a string; LoadWebPanelRecipesFromDb converts it back to an integer when
            // ordering merged items.
            newWp["rank"] = extApp.Rank[t].ToString();

            if (newWp.ContainsKey("component"))
            {
                var component = (JObject)newWp["component"];
                if (component.ContainsKey("id"))
                {
                    component["id"] = extApp.WindowName[t];
                }
                if (component.ContainsKey("children"))
                {
                    // The children are walked over a snapshot array.
                    foreach (JObject child in ((JArray)component["children"]).ToArray())
                    {
                        if (child.ContainsKey("src"))
                        {
                            child["src"] = extApp.Url1[t];
                        }
                        if (child.ContainsKey("id"))
                        {
                            child["id"] = extApp.WindowName[t] + "_webPanel";
                        }
                        if (child.ContainsKey("showNewWindowUrl"))
                        {
                            // True when the XWebBrowser flag is set in ShowState.
                            child["showNewWindowUrl"] = ((extApp.ShowState[t] & ShowState.XWebBrowser) != 0);
                        }
                        if (child.ContainsKey("encoding"))
                        {
                            child["encoding"] = extApp.Parameters[t];
                        }

                        child["dataPath"] = entityName + "Entity." + entityName + "Id";
                    }
                }
            }

            return newWp;
        }

        private static JObject CreateWebpanelMenuItem(ExtAppTableInfo extApp, ISoDataRecord t)
        {
            // The caption is the application name with '#' and backslashes removed. The id is the
            // window name, which the merge uses to detect duplicates.
            JObject menuItem = new JObject {
                { "caption", extApp.Name[t].Replace("#", "").Replace(@"\", "") },
                { "id", extApp.WindowName[t] }
            };

            menuItem["rank"] = extApp.Rank[t].ToString();
            var command = new JObject { { "name", "OpenUrl" } };
            // The URL opens with the application's Parameters passed as the "encoding" template
            // variable.
            command["value"] = new JObject {
                { "url",extApp.Url1[t] },
                { "features", "noopener=no,noreferrer=no" },
                {
                    "templateVariables", new JObject {
                        { "encoding", extApp.Parameters[t] }
                    }
                }
            };
            menuItem["command"] = command;

            return menuItem;
        }

        /// <summary>
        /// Builds a nested container description. Example: ("udef", "", "children", "leftUdef",
        /// "FlexGrid") gives
        /// {"containerProperties":{"id":"udef","containerProperties":{"id":"leftUdef","type":"FlexGrid"}},"collectionName":"children"}.
        /// The empty type is left out, and the inner container is added only when both innerId and
        /// innerType are given.
        /// </summary>
        private static JObject CreateContainerProperties(string id, string type, string collectionName, string innerId, string innerType)
        {
            var containerProperties = new JObject();

            containerProperties["containerProperties"] = CreateContainerProperties(id, type);
            if (!string.IsNullOrEmpty(collectionName))
                containerProperties["collectionName"] = collectionName;

            if (!string.IsNullOrEmpty(innerId) && !string.IsNullOrEmpty(innerType))
                containerProperties["containerProperties"]["containerProperties"] = CreateContainerProperties(innerId, innerType);


            return containerProperties;
        }

        /// <summary>
        /// An empty id or type produces no key, so ("", "") yields {}.
        /// </summary>
        private static JObject CreateContainerProperties(string id, string type)
        {
            var containerProperties = new JObject();

            if (!string.IsNullOrEmpty(id))
                containerProperties["id"] = id;
            if (!string.IsNullOrEmpty(type))
                containerProperties["type"] = type;

            return containerProperties;
        }

        /// <summary>
        /// Builds {"action":"add","targetContainer":...,"items":{"targetItems":items}}. The
        /// webpanel builder and loader both rely on this deltas[0].items.targetItems path; with a
        /// null container the targetContainer key is omitted, as for Task menus.
        /// </summary>
        private static JObject CreateAddDelta(JObject containerProperties, JArray items)
        {
            var addDelta = new JObject {
                { "action", "add" }
            };
            if (containerProperties != null)
                addDelta["targetContainer"] = containerProperties;

            addDelta["items"] = new JObject {
                { "targetItems", items }
            };

            return addDelta;
        }

        /// <summary>
        /// Splits fields into two columns: indexes below halfway go to the first array and the rest
        /// to the second, e.g. halfway 3 puts indexes 0 to 2 on the left. Each entry adds two
        /// tokens, label then field.
        /// </summary>
        private static void AddToResult(JArray result, JArray result2, int halfway, int i, JObject label, JObject field)
        {
            if (i < halfway)
            {
                result.Add(label);
                result.Add(field);
            }
            else
            {
                result2.Add(label);
                result2.Add(field);
            }


        }

        /// <summary>
        /// The "for" value is the field id, which ties the label to its field.
        /// </summary>
        private static JObject GenerateLabel(string caption, string tooltip, string forComponent)
        {
            return new JObject {
                { "type", "LabelFor" },
                { "caption", caption },
                { "for", forComponent},
                { "tooltip", tooltip}
            };
        }

        /// <summary>
        /// Builds the input for a field that is not yet published, following the published mapping
        /// in CreateUdefPerEntity but keyed by ProgId. List fields pass "unpublished" as the field
        /// name, so their display and tooltip paths point at CustomFields.unpublished.
        /// </summary>
        private static JObject GenerateUnpublishedUdefs(UserDefinedFieldInfo udefField, string entity)
        {
            JObject field;

            switch (udefField.FieldType)
            {
                case UDefFieldType.Number:
                    field = createNumberField("InputText", "integer", "number", "1");
                    break;

                case UDefFieldType.Decimal:

                    field = createDecimalField("NumericInputText", "decimal", 0.1, 2);
                    break;

                case UDefFieldType.Date:
                    field = createField("DatePicker", "date");
                    field["updateObject"] = true;
                    break;

                case UDefFieldType.UnlimitedDate:
                    field = createField("DateTimePicker", "datetime");
                    break;

                case UDefFieldType.Checkbox:
                    field = createField("Checkbox", "integer");
                    field["useNumericValues"] = true;
                    break;

                case UDefFieldType.ShortText:
                case UDefFieldType.LongText:
                    field = new JObject {
                        { "type", "InputText"}
                    };
                    break;

                case UDefFieldType.List:
                    field = createMdoListField(udefField.MdoListName, "unpublished", "", entity);

                    break;

                default:
                    field = new JObject {
                        { "type", "Label" },
                        { "caption", udefField.FieldType.ToString() + " is not implemented" }
                    };
                    break;
            }

            // dataPath, caption and id are set after the switch, so they replace any values the
            // switch set; checkboxes get no caption.
            field["dataPath"] = entity + "Entity.CustomFields." + udefField.ProgId;

            if (udefField.FieldType != UDefFieldType.Checkbox)
                field["caption"] = udefField.FieldLabel;

            field["id"] = udefField.ProgId;

            return field;
        }

        /// <summary>
        /// Strips the outer brackets only when the string starts with "[". "[{a},{b}]" becomes
        /// "{a},{b}" and "[]" becomes empty. "{a}", text with a leading space, or a "[" with no "]"
        /// are returned unchanged, and null or empty input gives an empty string.
        /// </summary>
        private static string RemoveBrackets(string stringJson)
        {
            if (string.IsNullOrEmpty(stringJson))
                return string.Empty;
            var start = stringJson.IndexOf("[");
            if (start != 0)
                return stringJson;
            var end = stringJson.LastIndexOf("]");
            if (start >= 0 && end >= 0)
            {
                stringJson = stringJson.Substring(start + 1, end - start - 1);
            }
            return stringJson;

        }

        private static JArray GetJsonPageOne(JArray pageOneArrays)
        {
            var stackContent = new JArray();
            for (var i = 0; i < 3; i++)
            {
                if (pageOneArrays[i] != null && pageOneArrays[i].Count() == 2)
                {
                    stackContent.Add(pageOneArrays[i][0]);  // label
                    stackContent.Add(pageOneArrays[i][1]);  // field
                }

            }
            return stackContent;
        }

        /// <summary>
        /// Formatting transformer chosen by the format type, e.g. "date" or "decimal".
        /// </summary>
        private static JObject createTranformer(string type)
        {
            return new JObject
            {
                {"formatType", type},
                {"type", "CultureDataFormatterTransformer"}
            };
        }
        /// <summary>
        /// Validation with numeric bounds that also asks for a summary message.
        /// </summary>
        private static JObject createValidation(string type, long min, long max)
        {
            return new JObject {
                {"type", type},
                {"min",min },
                {"max", max },
                {"useSummaryMessage", true}
            };
        }
        /// <summary>
        /// Base field shape: a control type plus one transformer; the other create helpers extend
        /// it.
        /// </summary>
        private static JObject createField(string type, string transformer)
        {
            return new JObject {
                { "type",type},
                {"transformers", createTranformer(transformer)}
                };
        }

        /// <summary>
        /// Validation covers the full Int32 range.
        /// </summary>
        private static JObject createNumberField(string type, string transformer, string inputType, string step)
        {
            var numberField = createField(type, transformer);
            numberField["inputType"] = inputType;
            numberField["step"] = step;
            numberField["validations"] = createValidation("IntegerValidation", int.MinValue, int.MaxValue);

            return numberField;

        }

        /// <summary>
        /// A precision of zero or less falls back to two decimals. The input options allow fifteen
        /// nines either way, while validation uses the tighter bound of nine hundred trillion.
        /// </summary>
        private static JObject createDecimalField(string type, string transformer, double step, int precision)
        {
            if (precision <= 0)
                precision = 2;

            var decimalField = createField(type, transformer);
            var dNumber = new JObject {
                {"step", step},
                {"decimals", precision},
                {"min", -999999999999999},
                {"max", 999999999999999},
                {"round", false}
            };


            decimalField["options"] = dNumber;
            decimalField["validations"] = createValidation("DecimalValidation", -900000000000000, 900000000000000); // SQL float value is not exact. Max value in SQL udef is -999999999999999.99 and 999999999999999.99

            return decimalField;
        }

        /// <summary>
        /// The units shown follow the field's flags; seconds are always off and values are counted
        /// in minutes.
        /// </summary>
        private static JObject createTimeSpanField(string type, string transformer, FieldInfoTimeSpan customfield)
        {

            var numberField = createField(type, transformer);
            numberField["days"] = customfield.UseDays;
            numberField["hours"] = customfield.UseHours;
            numberField["minutes"] = customfield.UseMinutes;
            numberField["seconds"] = false;
            numberField["unitBase"] = "minute";

            return numberField;

        }

        /// <summary>
        /// In read mode the field opens the attachment entry. The "=" prefix marks appendId as a
        /// data path to the field value, which is appended after "&amp;id=".
        /// </summary>
        private static JObject createAttachmentField(string entity, string fieldName)
        {
            var ticketPath = ConfigurationImplementation.GetCsProgramUrl(string.Empty, "ticket", "viewTableEntry", "table=attachment");

            var attachmentField = new JObject
            {
                { "type", "CsAttachment"},
                {"displayValueDataPath", entity + $"Entity.CustomFields.{fieldName}:DisplayText" },
                {"method", "service.uploadAttachment" },
                {"cssClass", "oneLine" },
                { "showFiles", true }
            };
            var command = new JObject
            {
                { "name", "OpenUrl"},
                { "lookupValues", true }
            };

            //entity.CustomFields.USERDEF_F_12:DisplayText
            command["value"] = new JObject
            {
                { "url" , ticketPath + "&id=" },
                { "appendId",   "="+entity + "Entity.CustomFields." + fieldName }
            };

            attachmentField["readModeCommand"] = command;

            return attachmentField;

        }

        /// <summary>
        /// Normalizes the list name to its "withnoselection" form. The suffix is appended when it
        /// is missing or found only at position 0, e.g. "sale" becomes "salewithnoselection"; the
        /// bare name then picks the read-mode command.
        /// </summary>
        private static JObject createMdoListField(string mdoListName, string fieldName, string dataPath, string entity)
        {
            var mdoListField = createField("MdoComponent", "integer");
            if (mdoListName.IndexOf("withnoselection") <= 0)
                mdoListName += "withnoselection";

            mdoListField["listName"] = mdoListName;

            mdoListField["valueToSet"] = "Id";
            mdoListField["displayValueDataPath"] = string.Format(entity + "Entity.CustomFields.{0}:DisplayText", fieldName);
            mdoListField["tooltipDataPath"] = string.Format(entity + "Entity.CustomFields.{0}:DisplayTooltip", fieldName);


            var showInMdo = mdoListName.Replace("withnoselection", "");
            // These lists open the selected record through a page update. "${selectedItem}" is a
            // literal placeholder string, since the C# string has no $ prefix.
            if (showInMdo == "person" || showInMdo == "contact" || showInMdo == "sale" || showInMdo == "project" || showInMdo == "appointment")
            {
                var openModeCommand = new JObject { { "name", "SuperStateWorker.PageUpdate" }, { "lookupValues", true } };
                var commandValue = new JObject {
                    { "soprotocol", showInMdo },
                    { "currents", new JArray() }
                };
                ((JArray)commandValue["currents"]).Add(new JObject {
                    { "name", showInMdo }, { "id", "${selectedItem}"  }
                });
                openModeCommand["value"] = commandValue;

                mdoListField["readModeCommand"] = openModeCommand;
            }
            else if (showInMdo == "ticket")
            {
                // Ticket lists navigate to the ticket; any other list gets no read-mode command.
                mdoListField["readModeCommand"] = new JObject { { "name", "navigateTo" }, { "lookupValues", true } };
                mdoListField["readModeCommand"]["value"] = new JObject { { "entity", showInMdo }, { "id", "${selectedItem}" } };
            }

            return mdoListField;
        }

        /// <summary>
        /// Null choices give an empty list. Otherwise a blank entry is inserted first so the field
        /// can be left empty, e.g. ["A","B"] becomes ["","A","B"].
        /// </summary>
        private static JObject createCombBox(FieldInfoListText customField)
        {
            if (customField.Choices == null)
            {
                return new JObject {
                    { "type", "ComboBox" },
                    { "listItems", new JArray()}
                };
            }

            var items = customField.Choices.ToList();
            items.Insert(0, "");

            return new JObject {
                { "type", "ComboBox" },
                { "listItems", new JArray(items)}
            };
        }

        /// <summary>
        /// Check if any php groups has published layouts.
        /// If there exists any published layouts we will not send any udef pageone to client. The layout will take care of it.
        /// </summary>
        /// <param name="recipeId"></param>
        /// <returns></returns>
        public static bool HasPublishedAnyLayoutChanges(string recipeId)
        {
            // True when any published Customized row exists for the recipe, for any group.
            // CreateUdefPerEntity runs this query once for each visible field when building
            // published deltas.
            var query = S.NewSelect<ConfigurableScreenDeltaTableInfo>(
                t => t.DeltaType.Equal(DeltaType.Customized)
                    .And(t.DeltaState.Equal(DeltaState.Published))
                    .And(t.RecipeId.Equal(recipeId)));

            var deltaIDs = query.Records(t => t.ConfigurableScreenDeltaId).ToArray();

            return deltaIDs.Any();
        }

        /// <summary>
        /// Creates all Udef Deltas and saves them unpublished and published
        /// </summary>
        /// <param name="published"></param>
        /// <returns>returns a string if the deltas is unpublished</returns>
        private static string RebuildUdefDeltas(bool published)
        {
            // Contact and Person are built into one batch. When published, the batch runs and an
            // empty string is returned; when not published, nothing is saved and the two entity
            // objects are returned as "[contact,person]".
            var bInsert = new BatchSave();

            var resEnt = CreateUdefPerEntity("Contact", published, bInsert, UDefType.Contact);
            var resPerson = CreateUdefPerEntity("Person", published, bInsert, UDefType.Person);

            if (published)
            {
                BatchSaveProcessor.ExecuteBatchSave(bInsert, false);
            }

            if (!published)
                return $"[{resEnt},{resPerson}]";

            return string.Empty;
        }

        /// <summary>
        /// Builds the custom-field delta for one entity as a two-column layout under the "udef"
        /// container of "{entity}CardRecipe". When published, it also queues that delta and the
        /// per-group page-one rows into the batch; it returns the delta object either way.
        /// </summary>
        private static JObject CreateUdefPerEntity(string entity, bool published, BatchSave bInsert, UDefType udefType)
        {
            // Page-one fields grouped by user group id; each entry has a field row and a line
            // number.
            var pageOnes = UDefFieldCache.GetCurrent().GetAllPageOneFieldsFromType(udefType);

            // Maps a group id to a three-slot array of [label, field] pairs, one slot per page-one
            // line.
            var resPageOne = new Dictionary<int, JArray>();
            var result = new JArray();
            var result2 = new JArray();

            using (var service = new UserDefinedFieldInfoAgent())
            {
                var customFields = service.GetCustomFieldInfoList(entity.ToLower(), false);


                // Fields whose name starts with "x_" are kept apart. Published builds list the
                // other fields first, while unpublished builds use only the "x_" ones.
                var customList = customFields.Where(x => !x.FieldName.StartsWith("x_"));
                var xList = customFields.Where(x => x.FieldName.StartsWith("x_"));
                var uniqueIndex = 0; // Counter to be sure we get an right alignment in editmode

                if (published)
                {
                    customFields = customList.Concat(xList).ToArray();

                    // The halfway point is the number of visible fields divided by two, rounded
                    // up: 5 visible gives (5+1)/2 = 3. AddToResult compares it with i, the
                    // position in the whole array, hidden fields included.
                    uniqueIndex = (customFields.Where(x=>!x.HideField).Count() + 1) / 2;
                }
                else
                {
                    // Make room for unpublished udefs in the first panel in admin. Add half the amount of unpublished udefs to uniqueIndex and skip published x udef fields
                    customFields = xList.ToArray();
                    // The other fields are counted as taken room in the left column: 2 visible x_
                    // fields and 3 other fields give (2+1+3)/2 = 3.
                    uniqueIndex = (customFields.Where(x => !x.HideField).Count() + 1 + customList.Count()) / 2; ;

                }


                var unpublishedFields = service.GetUserDefinedFieldList(udefType);

                if (!published)
                {
                    // Unpublished fields take indexes 0 to n-1, so they fill the left column
                    // first.
                    for (var i = 0; i < unpublishedFields.Length; i++)
                    {
                        var uLabel = GenerateLabel(unpublishedFields[i].FieldLabel, unpublishedFields[i].Tooltip, unpublishedFields[i].ProgId);

                        var uField = GenerateUnpublishedUdefs(unpublishedFields[i], entity);

                        AddToResult(result, result2, uniqueIndex, i, uLabel, uField);
                    }


                }

                for (var i = 0; i < customFields.Length; i++)
                {
                    var customField = customFields[i];
                    // Hidden fields produce no label, no field and no page-one entry.
                    if (customField.HideField)
                        continue;

                    var label = GenerateLabel(customField.DisplayName, customField.Description, customField.FieldName);

                    JObject field;

                    switch (customField.FieldType)
                    {
                        case CustomFieldType.Integer:
                            field = createNumberField("InputText", "integer", "number", "1");
                            break;

                        case CustomFieldType.Decimal:

                            var floatField = (FieldInfoDecimal)customField;

                            field = createDecimalField("NumericInputText", "decimal", 0.1, floatField.Precision);
                            break;
                        case CustomFieldType.Date:
                            field = createField("DatePicker", "date");
                            field["updateObject"] = true;
                            break;
                        case CustomFieldType.DateTime:
                            field = createField("DateTimePicker", "datetime");
                            break;
                        case CustomFieldType.Time:
                            // The time picker uses the datetime transformer and formats its value
                            // as a date-time.
                            field = createField("TimePicker", "datetime");

                            field["transformers"] = createTranformer("datetime");
                            field["useDateTimeFormat"] = true;
                            break;

                        case CustomFieldType.Checkbox:
                            field = createField("Checkbox", "integer");
                            field["useNumericValues"] = true;
                            break;
                        case CustomFieldType.TimeSpan:
                            field = createTimeSpanField("TimeSpan", "timespan", (FieldInfoTimeSpan)customField);
                            break;

                        case CustomFieldType.ShortText:
                            field = new JObject {
                                { "type", "InputText"},
                                {"tooltip","="+entity + "Entity.CustomFields." + customField.FieldName }
                            };
                            // A text length of zero or less leaves maxLength unset.
                            var length = ((FieldInfoShortText)customField).TextLength;
                            if (length > 0)
                            {
                                field["maxLength"] = length;
                            }
                            break;
                        case CustomFieldType.LongText:
                            if (((FieldInfoLongText)customField).UseTextArea)
                            {
                                // The row count is raised to at least 1.
                                field = new JObject {
                                    { "type", "Textarea"},
                                    {"rows",  Math.Max(((FieldInfoLongText)customField).NumRows, 1)}, //900086 rows otherwise gets you a zero height field
                                    {"tooltip","="+entity + "Entity.CustomFields." + customField.FieldName }
                                 };
                            }
                            else
                            {
                                field = new JObject {
                                    { "type", "InputText"},
                                    {"tooltip","="+entity + "Entity.CustomFields." + customField.FieldName }
                                };
                            }

                            break;


                        case CustomFieldType.RelationTo:
                            // RelationTo and MdoList fields both become list components built the
                            // same way from their list name.
                            field = createMdoListField(((FieldInfoRelation)customField).MdoListName, customField.FieldName, entity + "Entity.CustomFields." + customField.FieldName, entity);
                            break;

                        case CustomFieldType.MdoList:
                            field = createMdoListField(((FieldInfoMdoList)customField).MdoListName, customField.FieldName, entity + "Entity.CustomFields." + customField.FieldName, entity);

                            break;

                        case CustomFieldType.ListText:
                            field = createCombBox((FieldInfoListText)customField);
                            break;

                        case CustomFieldType.Attachment:
                            field = createAttachmentField(entity, customField.FieldName);
                            field["disabled"] = !published;   // in unpublish mode this sohuld be readonly
                            break;
                        default:

                            field = new JObject {
                                { "type", "Label"},
                                {"caption",customField.FieldType + " is not implemented"}
                            };

                            break;
                    }

                    // As in GenerateUnpublishedUdefs, these values replace any set by the switch,
                    // and checkboxes carry no caption of their own.
                    field["dataPath"] = entity + "Entity.CustomFields." + customField.FieldName;

                    if (customField.FieldType != CustomFieldType.Checkbox)
                        field["caption"] = customField.DisplayName;

                    field["id"] = customField.FieldName;

                    // Example: 2 unpublished fields and halfway 3 put those fields at indexes 0
                    // and 1. Custom field 0 then uses index 2 (left) and custom field 1 uses index
                    // 3 (right).
                    AddToResult(result, result2, uniqueIndex, i + (published ? 0 : unpublishedFields.Length), label, field); // unpublished fields come first when not published

                    // The layout check runs once for each visible field, before any page-one match
                    // is looked for.
                    if (published && !HasPublishedAnyLayoutChanges($"{entity}CardRecipe"))
                    {
                        // only add udef page one if there is no published layout in fluid layout
                        foreach (var pageOneGroups in pageOnes)
                        {
                            var tempInfo = pageOneGroups.Value.FirstOrDefault(pof => pof.FieldRow != null && pof.FieldRow.ProgId == customField.FieldName);
                            if (tempInfo != null)
                            {
                                if (!resPageOne.ContainsKey(pageOneGroups.Key))
                                {
                                    resPageOne[pageOneGroups.Key] = new JArray { null, null, null }; //[lineno] => [Labelobj,fieldObj]
                                }
                                if (tempInfo.LineNumber > 0 && tempInfo.LineNumber < 4)
                                {
                                    resPageOne[pageOneGroups.Key][tempInfo.LineNumber - 1] = new JArray(label, field);
                                }
                            }
                        }
                    }

                }
            }

            // The left and right columns are FlexGrid containers inside "udef", filled from result
            // and result2.
            var containerProps = CreateContainerProperties("udef", string.Empty, "children", "leftUdef", "FlexGrid");
            var containerProps2 = CreateContainerProperties("udef", string.Empty, "children", "rightUdef", "FlexGrid");

            var addDeltaUdef = CreateAddDelta(containerProps, result);
            var addDeltaUdef2 = CreateAddDelta(containerProps2, result2);

            var udef = new JObject { { "targetRecipe", entity + "CardRecipe" }, { "deltas", new JArray { addDeltaUdef, addDeltaUdef2 } } };

            // Get the table info for ConfigurableScreenDelta
            var configScreenDeltaTableInfo = TablesInfo.GetConfigurableScreenDeltaTableInfo();

            // Counts the rows to insert: one for each group with page-one fields, plus one when
            // the entity has a page-one preference name and that MDOList preference is off.
            var lineCount = resPageOne.Count;
            var entityPageOneType = GetUdefPageOneType(entity);
            if (!string.IsNullOrEmpty(entityPageOneType) && !SoPreference.GetBool("MDOList", entityPageOneType, false))
                lineCount += 1;
            var primKey = Sequence.GetNext(configScreenDeltaTableInfo, lineCount+1); // lineCount + 1 = total numbers of inserts we need

            // The registration time and associate are shared by all inserts for this entity.
            var associateId = SoContext.CurrentPrincipal.AssociateId;
            var featAndOut = DateTime.Now;

            if (published)
            {
                // The shared delta is saved for group 0 under the name "udefDelta";
                // GetUdefDeltasFromDb finds it by name.
                bInsert.Add(PutJsonInBatchSave("udefDelta", 0, "[" + udef.ToString() + "]", DeltaType.CustomFields, $"{entity}CardRecipe", configScreenDeltaTableInfo, primKey++, featAndOut, associateId));
            }

            // Page-one container: the FlexGrid "box2" inside "main", with its items filled for
            // each group below.
            var wpWide = CreateContainerProperties("main", string.Empty, "children", "box2", "FlexGrid");
            var wpDelta2 = CreateAddDelta(wpWide, new JArray());
            var wide = new JObject { { "targetRecipe", entity + "CardRecipe" }, { "deltas", new JArray { wpDelta2 } } };

            foreach (var pageOneLines in resPageOne)
            {
                // The same object is reused: its items are replaced for each group and serialized
                // at once, so every queued row holds only that group's lines.
                wide["deltas"][0]["items"]["targetItems"] = GetJsonPageOne(pageOneLines.Value);

                bInsert.Add(PutJsonInBatchSave("udefPageOne", pageOneLines.Key, "[" + wide.ToString() + "]", DeltaType.CustomFields, "", configScreenDeltaTableInfo, primKey++, featAndOut, associateId));
            }

            // Returned unserialized so RebuildUdefDeltas(false) can embed it in its array.
            return udef;
        }

        /// <summary>
        /// Rebuilds custom-field rows, then webpanel rows. Each rebuild takes its own event and
        /// returns without work if another caller holds it.
        /// </summary>
        public static void FlushConfigsInDb()
        {
            RebuildUdefDeltas();
            RebuildWebpanelDeltas();
        }

        /// <summary>
        /// Rebuild webpanel deltas. 
        /// </summary>
        /// <remarks>
        /// If another thread is currently rebuilding the webpanel deltas
        /// this will just return without doing any work.
        /// </remarks>
        public static void RebuildWebpanelDeltas()
        {
            RebuildSystemDeltas(DeltaType.WebPanel, rebuildWebpanelDeltasKey);
        }

        /// <summary>
        /// Rebuild Udef deltas. 
        /// </summary>
        /// <remarks>
        /// If another thread is currently rebuilding the Udef deltas
        /// this will just return without doing any work.
        /// </remarks>
        public static void RebuildUdefDeltas()
        {
            RebuildSystemDeltas(DeltaType.CustomFields, rebuildUdefDeltasKey);
        }

        /// <summary>
        /// Deletes every stored row of the given type and regenerates it, but only in the caller
        /// that obtains the rebuild event. Types other than CustomFields and WebPanel return at
        /// once.
        /// </summary>
        private static void RebuildSystemDeltas(DeltaType deltaType, string sysEventKey)
        {
            // Here we should only support one delta at at time. If Udef or webpanel

            if (deltaType != DeltaType.CustomFields && deltaType != DeltaType.WebPanel)
                return;

            try
            {
                // Get the event - or fail
                var ev = CreateSystemEvent(sysEventKey);

                // Do the work if in control of the event
                if (ev.IsNew)
                {
                    // All rows of this type are deleted, whatever their group or name, before the
                    // rebuild writes new ones. Readers in between find no rows and wait on the
                    // event.
                    var idsToBeDeleted = S.NewSelect<ConfigurableScreenDeltaTableInfo>(
                        t => t.DeltaType.Equal(deltaType)
                    ).Records(t => t.ConfigurableScreenDeltaId).Select(r => r.Table.ConfigurableScreenDeltaId[r]).ToArray();

                    // Rows are removed in bulk by primary key through the ConfigurableScreenDelta
                    // table definition.
                    DatabaseOperations.GetCurrent().BulkDelete(QuadaDor.GetCurrent().Dictionary["ConfigurableScreenDelta"], idsToBeDeleted);

                    if (deltaType == DeltaType.CustomFields)
                    {
                        // The custom-field rebuild writes its rows through one batch, while
                        // webpanel rows are saved one at a time.
                        RebuildUdefDeltas(true);
                    }
                    else
                        CreateWebpanelDeltas();
                }
            }
            finally
            {
                // Runs after the work or after an exception, and removes the event whenever it is
                // active.
                if (IsSystemEventActive(sysEventKey))
                    RemoveSystemEvent(sysEventKey);
            }
        }

        /// <summary>
        /// Returns the name of the MDOList preference that holds the entity's page-one setting.
        /// Unknown entities give an empty string, which CreateUdefPerEntity treats as no extra row.
        /// </summary>
        private static string GetUdefPageOneType(string entity)
        {
            switch (entity.ToLower())
            {
                case "contact":
                    return "UdefAdmin0";
                case "person":
                    return "UdefAdmin1";
                case "project":
                    return "UdefAdmin2";
                case "sale":
                    return "UdefAdmin3";

                default:
                    return string.Empty;
            }
        }
    }
}
