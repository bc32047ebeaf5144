/*
 * Manages stored screen-configuration deltas: it saves, publishes, deletes and looks up rows,
 * converting between a delta's user-group id array and the row's AppliesTo text. A draft and its
 * published counterpart are separate rows, linked only by matching recipe, type and AppliesTo, so
 * Save and Delete find the counterpart by search and keep its name, description and AppliesTo in
 * step. Save, Delete, GetFromId, SaveAndPublish and the query search first call CheckPermissions.
 * Saving into the Published state, or deleting a published row, rebuilds the udef deltas when the
 * builder reports no published layout changes for that recipe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Holds only static members and keeps no state between calls, so each operation reads its rows
    /// from the database again.
    /// </summary>
    internal class ConfigurableScreenDeltaImplementation
    {

		/// <summary>
		/// Returns a new, unsaved delta; nothing is written until it is passed to Save.
		/// </summary>
		public static ConfigurableScreenDelta CreateDefault()
        {
            return new ConfigurableScreenDelta();
        }

		/// <summary>
		/// Writes the delta to its row, after copying the new name, description and AppliesTo to
		/// the paired row in the other state, and returns the delta as reloaded from the database.
		/// </summary>
		public static ConfigurableScreenDelta Save(ConfigurableScreenDelta configurableScreenDelta)
		{
			CheckPermissions();
			// When no row has this id, the returned row reports IsNew and the Save below writes it
			// as a new row.
			ConfigurableScreenDeltaRow row = ConfigurableScreenDeltaRow.GetFromIdxConfigurableScreenDeltaId(configurableScreenDelta.ConfigurableScreenDeltaId);
			// Computed before the row's fields are overwritten, so it compares the stored state
			// with the requested one and checks the recipe the row had before this save.
			var publishingChangesToProduction = 
				row.DeltaState != DeltaState.Published &&
				configurableScreenDelta.DeltaState == DeltaState.Published &&
				!DCF.Configuration.ScreenConfigurationDeltaBuilder.HasPublishedAnyLayoutChanges(row.RecipeId);

			// Kept for the AppliesTo step after the first Save.
			var rowIsNew = row.IsNew;

			// Built with the incoming id: groups {5, 1} give "X usergroup1 usergroup5 X"; no
			// groups give "X usergroup-7 X" for delta 7, or "X X" for a new delta with id 0.
			var newAppliesTo = AppliesToFromIntArrayToString(configurableScreenDelta.UserGroupIds, "usergroup", configurableScreenDelta.ConfigurableScreenDeltaId);
			if (!rowIsNew)
			{
				//blank out the old row that it will be overwritten by the new row
				ConfigurableScreenDelta existingScreenDelta = FindConnectedDelta(row, configurableScreenDelta);
				if (existingScreenDelta != null)
				{
					// Only a counterpart that is the single match in the opposite state is
					// updated, and it gets the same name, description and AppliesTo so that later
					// searches still pair the two rows.
					ConfigurableScreenDeltaRow rowToBlank = ConfigurableScreenDeltaRow.GetFromIdxConfigurableScreenDeltaId(existingScreenDelta.ConfigurableScreenDeltaId);
					rowToBlank.Name = configurableScreenDelta.Name;
					rowToBlank.Description = configurableScreenDelta.Description;
					rowToBlank.AppliesTo = newAppliesTo;
					rowToBlank.Save();
				}
			}

			row.Name = configurableScreenDelta.Name;
			row.Description = configurableScreenDelta.Description;
			row.DeltaJson = configurableScreenDelta.DeltaJson;
			row.DeltaState = configurableScreenDelta.DeltaState;
			row.DeltaType = configurableScreenDelta.DeltaType;
			row.RecipeId = configurableScreenDelta.RecipeId;
			row.AppliesTo = newAppliesTo;
			row.Save();
			// A new delta without groups is first saved with "X X" because it has no id yet; the
			// id the row has after that Save then gives the per-delta form, e.g. "X usergroup-12
			// X", which needs the second Save.
			if (newAppliesTo == "X X" && rowIsNew)
			{
				row.AppliesTo = makeUniqueAppliesTo(row.ConfigurableScreenDeltaId, "usergroup");
				row.Save();
			}

			// Rebuild udefs only when publishing changes
			if (publishingChangesToProduction)
			{
				RebuildUdefDeltas();
			}

			// Reloads through GetFromId, which runs CheckPermissions again and turns AppliesTo
			// back into UserGroupIds.
			return GetFromId(row.ConfigurableScreenDeltaId);
		}

		/// <summary>
		/// Builds the per-delta AppliesTo value; AppliesToFromStringToIntArray reads "X
		/// usergroup-12 X" back as [-12], and [-12] encodes to the same string again.
		/// </summary>
		private static string makeUniqueAppliesTo(int configurableScreenDeltaId, string type)
		{
			return string.Format("X {0}-{1} X", type, configurableScreenDeltaId);
		}

		/// <summary>
		/// Marks the row for deletion, and for a system draft also its published counterpart; an id
		/// with no row does nothing.
		/// </summary>
		public static void Delete(int configurableScreenDeltaId)
        {
			CheckPermissions();
			ConfigurableScreenDeltaRow row = ConfigurableScreenDeltaRow.GetFromIdxConfigurableScreenDeltaId(configurableScreenDeltaId);
			if (!row.IsNew)
            {
				// A published row counts as a layout change whose removal may need the rebuild
				// below.
				bool hasSavedAnyLayoutChanges = row.DeltaState == DeltaState.Published;
				//check if a draft has a published version and also delete that one
				if (row.DeltaType == DeltaType.System && row.DeltaState == DeltaState.Draft)
				{
					// Looks for the system draft's published counterpart by recipe, AppliesTo and
					// type; if it exists it is deleted too and sets the rebuild flag.
					var customSearch = new ConfigurableScreenDeltaRow.CustomSearch();
					customSearch.RestrictionAnd(customSearch.TableInfo.RecipeId.Equal(row.RecipeId));
					customSearch.RestrictionAnd(customSearch.TableInfo.AppliesTo.Equal(row.AppliesTo));
					customSearch.RestrictionAnd(customSearch.TableInfo.DeltaType.Equal(row.DeltaType));
					customSearch.RestrictionAnd(customSearch.TableInfo.DeltaType.Equal(DeltaType.System));
					customSearch.RestrictionAnd(customSearch.TableInfo.DeltaState.Equal(DeltaState.Published));
					ConfigurableScreenDeltaRow publishedRow = ConfigurableScreenDeltaRow.GetFromCustomSearch(customSearch);
					if(!publishedRow.IsNew)//only delete published row if exists
					{
						hasSavedAnyLayoutChanges = true;
						publishedRow.IsMarkedForDelete = true;
						publishedRow.Save();
					}
				}
				// Captured before the row is marked for deletion, so the check below uses this
				// row's recipe.
				var recipeId = row.RecipeId;
				row.IsMarkedForDelete = true;
				row.Save();
				// Checked after both deletes are saved, so the builder sees the state without
				// them.
				if (hasSavedAnyLayoutChanges && !DCF.Configuration.ScreenConfigurationDeltaBuilder.HasPublishedAnyLayoutChanges(recipeId))
				{
					RebuildUdefDeltas();
				}
            }
        }

		/// <summary>
		/// Returns null when no row has this id.
		/// </summary>
		public static ConfigurableScreenDelta GetFromId(int configurableScreenDeltaId)
        {
			CheckPermissions();
			return PopulateFromRow(ConfigurableScreenDeltaRow.GetFromIdxConfigurableScreenDeltaId(configurableScreenDeltaId));
        }
		/// <summary>
		/// Saves the draft, then copies its JSON onto the single matching published row, or creates
		/// that row when none exists.
		/// </summary>
		public static ConfigurableScreenDelta SaveAndPublish(ConfigurableScreenDelta delta)
		{
			CheckPermissions();
			var result = Save(delta);
			var cachedJson = result.DeltaJson;
			// Clearing DeltaJson and forcing Published turns the saved draft into a search key;
			// the search skips empty strings, so it matches the published row by name,
			// description, type, recipe and AppliesTo but not by content.
			result.DeltaJson = string.Empty;
			result.DeltaState = DeltaState.Published;
			var deltasFound = GetConfigurableScreenDeltasByDelta(result);
			// Exactly one published match gets the draft's JSON and is saved, and that Save keeps
			// the paired rows linked.
			if (deltasFound.Length == 1)
			{
				deltasFound[0].DeltaJson = cachedJson;
				return Save(deltasFound[0]);
			}
			else if (deltasFound.Length == 0)
			{
				CreateDefault();
				// Resetting the id keeps Save from loading and overwriting the draft row; the
				// published copy is written as its own row with the draft's JSON and groups.
				result.ConfigurableScreenDeltaId = 0;
				result.DeltaState = DeltaState.Published;
				result.DeltaJson = cachedJson;
				result.UserGroupIds = result.UserGroupIds;
				return Save(result);
			}
			else
			{
				// Several published matches leave the pairing unclear, so publishing stops with an
				// exception while the draft saved above stays saved.
				throw new Exception("There are more than one matching published version of this draft. Could not publish changes");
			}
		}
		/// <summary>
		/// Maps a row to the service object and looks up its creator and updater associates; a row
		/// that reports IsNew gives null, which callers treat as not found.
		/// </summary>
		private static ConfigurableScreenDelta PopulateFromRow(ConfigurableScreenDeltaRow row)
        {
            if (row.IsNew)
            {
                return null;
            }

            return new ConfigurableScreenDelta()
            {
                ConfigurableScreenDeltaId = row.ConfigurableScreenDeltaId,
                Name = row.Name,
                Description = row.Description,
                DeltaJson = row.DeltaJson,
                DeltaState = row.DeltaState,
                DeltaType = row.DeltaType,
                RecipeId = row.RecipeId,
                CreatedDate = row.Registered,
                CreatedBy = ZenreTix.CRM.Services.Implementation.BL.AssociateImplementation.GetAssociate(row.RegisteredAssociateId),
                UpdatedDate = row.Updated,
                UpdatedBy = ZenreTix.CRM.Services.Implementation.BL.AssociateImplementation.GetAssociate(row.UpdatedAssociateId),
                UserGroupIds = AppliesToFromStringToIntArray(row.AppliesTo, "usergroup").ToArray()
            };
        }

		/// <summary>
		/// "X usergroup1 usergroup5 X" is cut to "usergroup1 usergroup5" and split on spaces; the
		/// type prefix is removed from each token and the rest is parsed, giving [1, 5]. "X X", or
		/// text without both markers, gives an empty list, and tokens that fail to parse are
		/// dropped.
		/// </summary>
		private static List<int> AppliesToFromStringToIntArray(string appliesTo, string type)
		{
			var id = new List<int>();

			if (appliesTo.StartsWith("X ") &&
				appliesTo.EndsWith(" X") &&
				appliesTo != "X X")
			{
				var arr = appliesTo
					.Substring(2, appliesTo.Length - 4)
					.Split(' ');
				for (var i = 0; i < arr.Length; i++)
				{
					if (arr[i].StartsWith(type) && int.TryParse(arr[i].Replace(type, ""), out var idTmp))
						id.Add(idTmp);
				}
			}
			return id;
		}

		/// <summary>
		/// Writes "X ", then type plus id and a space for each id, then "X"; an empty or null array
		/// gives the per-delta form when deltaId is positive, and "X X" otherwise.
		/// </summary>
		private static string AppliesToFromIntArrayToString(int[] appliesTo, string type, int deltaId)
		{
			var returnString = "X ";
			if (appliesTo != null && appliesTo.Length > 0)
			{
				// Sorting makes the same groups in any order produce the same string, which the
				// searches compare for equality.
				appliesTo = appliesTo.OrderBy(x => x).ToArray();
				for (var i = 0; i < appliesTo.Length; ++i)
				{
					returnString += (type + appliesTo[i].ToString() + " ");
				}
				returnString += "X";
			}
			else if (deltaId > 0)
			{ // make this delta id unique. Can not have global and non-global deltas with multiple tenants...
				returnString = makeUniqueAppliesTo(deltaId, type);
			}
			else
			{
				returnString += "X";
			}

			return returnString;
		}

		/// <summary>
		/// Searches only when the name, description or AppliesTo is changing. The search uses the
		/// stored groups, recipe and type, with the opposite state (Published for a draft, Draft
		/// for anything else), and returns the match only when it is the single one.
		/// </summary>
		private static ConfigurableScreenDelta FindConnectedDelta(ConfigurableScreenDeltaRow row, ConfigurableScreenDelta delta)
		{
			if (row.Name != delta.Name ||
				row.Description != delta.Description ||
				row.AppliesTo != AppliesToFromIntArrayToString(delta.UserGroupIds, "usergroup", delta.ConfigurableScreenDeltaId))
			{
				var searchDelta = new ConfigurableScreenDelta
				{
					UserGroupIds = AppliesToFromStringToIntArray(row.AppliesTo, "usergroup").ToArray(),
					RecipeId = row.RecipeId,
					DeltaType = row.DeltaType,
					DeltaState = row.DeltaState == DeltaState.Draft ? DeltaState.Published : DeltaState.Draft
				};
				var deltaRes = GetConfigurableScreenDeltasByDelta(searchDelta);
				if (deltaRes != null && deltaRes.Length == 1)
				{
					return deltaRes[0];
				}
			}
			return null;
		}

		/// <summary>
		/// ANDs a filter for every field that is set and ignores the id; a delta with nothing set
		/// returns an empty array instead of querying all rows. Groups filter by the exact
		/// AppliesTo text, so they must be the same set.
		/// </summary>
		public static ConfigurableScreenDelta[] GetConfigurableScreenDeltasByDelta(ConfigurableScreenDelta delta)
		{
			var addSearchStmt = false;
			var search = new ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows.CustomSearch();
			if (!string.IsNullOrEmpty(delta.Name))
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.Name.Equal(delta.Name));
			}
			if (!string.IsNullOrEmpty(delta.Description))
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.Description.Equal(delta.Description));
			}
			if (!string.IsNullOrEmpty(delta.DeltaJson))
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.DeltaJson.Equal(delta.DeltaJson));
			}
			if (delta.DeltaState != DeltaState.Unknown)
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.DeltaState.Equal(delta.DeltaState));
			}
			if (delta.DeltaType != DeltaType.Unknown)
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.DeltaType.Equal(delta.DeltaType));
			}
			if (!string.IsNullOrEmpty(delta.RecipeId))
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.RecipeId.Equal(delta.RecipeId));
			}
			if (delta.UserGroupIds != null && delta.UserGroupIds.Length > 0)
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.AppliesTo.Equal(AppliesToFromIntArrayToString(delta.UserGroupIds, "usergroup", delta.ConfigurableScreenDeltaId)));
			}

			var outList = new List<ConfigurableScreenDelta>();
			if (addSearchStmt)
			{
				var deltasFound = ConfigurableScreenDeltaRows.GetFromCustomSearch(search);
				foreach (ConfigurableScreenDeltaRow row in deltasFound)
				{
					var returnDelta = PopulateFromRow(row);
					if(returnDelta != null)
                    {	
						outList.Add(returnDelta);
                    }
				}
			}

			return outList.ToArray();
		}
		/// <summary>
		/// ANDs each filter present in the query; a query with no filters returns an empty array.
		/// </summary>
		public static ConfigurableScreenDelta[] GetConfigurableScreenDeltasByQuery(DeltaQuery query)
		{
			CheckPermissions();
			var addSearchStmt = false;
			var search = new ConfigurableScreenDeltaRows.CustomSearch();
			if (query.DeltaStates != null && query.DeltaStates.Length > 0)
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.DeltaState.In(query.DeltaStates));
			}
			if (query.DeltaTypes != null && query.DeltaTypes.Length > 0)
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.DeltaType.In(query.DeltaTypes));
			}
			if (query.UserGroupIds != null && query.UserGroupIds.Length > 0)
			{
				addSearchStmt = true;
				// The -1 only matters for an empty array, which this branch never passes, so the
				// filter is the plain sorted group list.
				search.RestrictionAnd(search.TableInfo.AppliesTo.Equal(AppliesToFromIntArrayToString(query.UserGroupIds, "usergroup", -1)));
			}
			if (!string.IsNullOrEmpty(query.RecipeId))
			{
				addSearchStmt = true;
				search.RestrictionAnd(search.TableInfo.RecipeId.Equal(query.RecipeId));
			}
			// Also fetch the global udef delta even when specific recipe/usergroup were requested
			if (!string.IsNullOrEmpty(query.RecipeId) &&
				query.UserGroupIds != null && query.UserGroupIds.Length > 0 && !query.UserGroupIds.Contains(0))
			{
				// ORs in the recipe's custom-fields row named "udefDelta" that applies to group 0
				// ("X usergroup0 X"); this is skipped when the requested groups include 0.
				search.RestrictionOr(search.TableInfo.RecipeId.Equal(query.RecipeId).And(search.TableInfo.AppliesTo.Equal(AppliesToFromIntArrayToString(new int[] { 0 }, "usergroup", -1))).And(search.TableInfo.Name.Equal("udefDelta")).And(search.TableInfo.DeltaType.Equal(DeltaType.CustomFields)));
			}
			
			
			var outList = new List<ConfigurableScreenDelta>();

			if (addSearchStmt)
			{
				var deltasFound = ConfigurableScreenDeltaRows.GetFromCustomSearch(search);
				foreach (ConfigurableScreenDeltaRow row in deltasFound)
				{
					var returnDelta = PopulateFromRow(row);
					if (returnDelta != null)
					{
						outList.Add(returnDelta);
					}
				}
			}

			return outList.ToArray();
		}

		/// <summary>
		/// Throws SoIllegalOperationException unless the current user has the "admin-all" or the
		/// "admin-udef" function right.
		/// </summary>
		private static void CheckPermissions()
		{
			var functionRightCache = ZenreTix.CRM.Security.FunctionRightCache.GetCurrent();
			if (!(functionRightCache.HasFunctionRight("admin-all") || functionRightCache.HasFunctionRight("admin-udef")))
			{
				throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
			}
		}

		/// <summary>
		/// Generates a screen configuration instructions JSON string based on and ordered list of deltas.
		/// </summary>
		public static string GetScreenConfigurationDeltas()
		{
			return DCF.Configuration.ScreenConfigurationDeltaBuilder.GetScreenConfigurationDeltas();
		}
		public static string GetScreenConfigurationDelta(DeltaType deltaType, DeltaState deltaState)
		{
			return DCF.Configuration.ScreenConfigurationDeltaBuilder.GetScreenConfigurationDelta(deltaType, deltaState);
		}
		/// <summary>
		/// Called by Save and Delete after their row changes are saved.
		/// </summary>
		public static void RebuildUdefDeltas()
		{
			DCF.Configuration.ScreenConfigurationDeltaBuilder.RebuildUdefDeltas();
		}

		public static void RebuildWebpanelDeltas()
		{
			DCF.Configuration.ScreenConfigurationDeltaBuilder.RebuildWebpanelDeltas();
		}
	}
}
