/*
 * Dashboard business logic that converts DashboardRow records to Dash objects and back, checking
 * table and field rights from the row's Sentries before writes. Reads go through PopulateFromRow,
 * and callers attach the theme separately. Save, Delete and tile addition throw SoException with
 * the rights reason when the current principal lacks update or delete rights. Favourites, pins and
 * history are resolved for the current principal from SoContext. DuplicateDashboard combines
 * CreateDefault, Save and tile copying to clone a dashboard privately for its creator.
 */
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using CarrierUtility = ZenreTix.CRM.Services.Implementation.Util.CarrierUtility;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class DashImplementation
	{
		/// <summary>
		/// Builds an unsaved dashboard from row defaults, then applies the lowest-ranked theme and
		/// six columns, and makes the current associate both the owner and the only associate it is
		/// visible to.
		/// </summary>
		public static Dash CreateDefault()
		{
			DashboardRow row = DashboardRow.CreateNew();
			row.SetDefaults();
			Dash dash = PopulateFromRow(row);
			dash.Theme = DashThemeImplementation.GetFirstDashTheme();
			dash.AssociateId = SoContext.CurrentPrincipal.AssociateId;
			dash.Columns = 6;
			dash.VisibleForAssociates = new int[] { SoContext.CurrentPrincipal.AssociateId };
			return dash;
		}

		/// <summary>
		/// Copies identity, visibility, pin and column fields and attaches table and field rights,
		/// but leaves Theme unset; callers that need it fetch it with
		/// DashThemeImplementation.GetFromId. A null row gives null.
		/// </summary>
		public static Dash PopulateFromRow(DashboardRow row)
		{
			if (row == null)
			{
				return null;
			}

			var dash = new Dash
			{
				DashboardId = row.DashboardId,
				UniqueId = row.Guid,
				Name = row.Name,
				Description = row.Description,
				AssociateId = row.AssociateId,
				VisibleForAll = row.VisibleForAll,
				VisibleForAssociates = row.VisibleForAssociates,
				VisibleForGroups = row.VisibleForGroups,
				PinForAll = row.PinForAll,
				PinForAssociates = row.PinForAssociates,
				PinForGroups = row.PinForGroups,
				Columns = row.Columns
			};

			dash.TableRight = row.Sentries.TableRight(row.TableInfo);
			CarrierUtility.SetCarrierFieldRights(dash, row);

			return dash;
		}

		/// <summary>
		/// Loads the row by id, requires update rights, copies the fields, saves, and writes the
		/// stored id and Guid back onto the same object. Visibility and pin fields are copied only
		/// when that field's right allows update; otherwise the stored values stay.
		/// </summary>
		public static Dash Save(Dash dash, string guid="")
		{
			DashboardRow row = DashboardRow.GetFromIdxDashboardId(dash.DashboardId);

			if (!row.Sentries.TableRight(row.TableInfo).HasUpdate)
			{
				throw new SoException(row.Sentries.TableRight(row.TableInfo).Reason);
			}

			row.Name = dash.Name;
			// Guid is set only on first save. An explicit guid wins; without one, a new Guid is
			// generated only while the TypicalSearchMaster toggle is on, and otherwise the row's
			// default stands.
			if (row.IsNew)
			{
				if (guid.IsNullOrEmpty())
				{
					if (FeatureToggles.FeatureToggle.IsOn<FeatureToggles.TypicalSearchMaster>())
						row.Guid = System.Guid.NewGuid().ToString();
				}
				else
				{
					row.Guid = guid;
				}				
			}
			row.Description = dash.Description;
			// Theme must be non-null, since its id is read here before anything is saved.
			row.DashboardThemeId = dash.Theme.DashboardThemeId;
			row.AssociateId = dash.AssociateId;
			if (row.Sentries.FieldRight(row.DashboardTableInfo.VisibleForAll).CanDoAll(EFieldRight.Update))
			{
				row.VisibleForAll = dash.VisibleForAll;
			}
			if (row.Sentries.FieldRight(row.DashboardTableInfo.VisibleForAssociates).CanDoAll(EFieldRight.Update))
			{
				row.VisibleForAssociates = dash.VisibleForAssociates;
			}
			if (row.Sentries.FieldRight(row.DashboardTableInfo.VisibleForGroups).CanDoAll(EFieldRight.Update))
			{
				row.VisibleForGroups = dash.VisibleForGroups;
			}
			if (row.Sentries.FieldRight(row.DashboardTableInfo.PinForAll).CanDoAll(EFieldRight.Update))
			{
				row.PinForAll = dash.PinForAll;
			}
			if (row.Sentries.FieldRight(row.DashboardTableInfo.PinForAssociates).CanDoAll(EFieldRight.Update))
			{
				row.PinForAssociates = dash.PinForAssociates;
			}
			if (row.Sentries.FieldRight(row.DashboardTableInfo.PinForGroups).CanDoAll(EFieldRight.Update))
			{
				row.PinForGroups = dash.PinForGroups;
			}
			row.Columns = dash.Columns;
			row.Save();

			dash.DashboardId = row.DashboardId;
			dash.UniqueId = row.Guid;
			return dash;
		}

		/// <summary>
		/// Requires delete rights, then removes the current associate's favourite entry and every
		/// tile of the dashboard before deleting the row itself.
		/// </summary>
		public static void Delete(int dashId)
		{
			DashboardRow row = DashboardRow.GetFromIdxDashboardId(dashId);

			if (!row.Sentries.TableRight(row.TableInfo).HasDelete)
			{
				throw new SoException(row.Sentries.TableRight(row.TableInfo).Reason, true);
			}

			FavouriteImplementation.RemoveFavourite("dashboard", dashId, SoContext.CurrentPrincipal.AssociateId);
			var dashTiles = DashTileImplementation.GetDashTiles(dashId);
			foreach (var tile in dashTiles)
			{
				DashTileImplementation.Delete(tile.DashboardTileId);
			}

			row.Delete();
		}

		/// <summary>
		/// When no record exists the row is new, and a default dashboard from CreateDefault is
		/// returned instead of null.
		/// </summary>
		public static Dash GetFromId(int dashId)
		{
			DashboardRow row = new DashboardRow.IdxDashboardId(dashId);
			if (row.IsNew)
			{
				return CreateDefault();
			}

            Dash dash = PopulateFromRow(row);
			dash.Theme = DashThemeImplementation.GetFromId(row.DashboardThemeId);

			return dash;
		}

		/// <summary>
		/// Returns the dashboard ids from history, sorted by Rank ascending.
		/// </summary>
		public static int[] GetIdsFromHistory()
		{
			var historyItems = HistoryListImplementation.GetHistoriesByName("Dashboard");
			if (historyItems.Select(h => h.Id) != null)
			{
				return historyItems.OrderBy(r => r.Rank).Select(h => h.Id).ToArray();
			}
			return new int[0];
		}

		public static DashTile AddTileToDashboard(int dashboardId, int dashTileDefinitionId)
		{
			return AddNewTileToDashboard(dashboardId, DashTileDefinitionImplementation.GetFromId(dashTileDefinitionId));
		}

		/// <summary>
		/// Checks update rights on the target dashboard first. A definition with id &lt;= 0 is
		/// saved so the tile can reference a stored definition, while a positive id is reused as it
		/// is. The tile takes GetMaxRank as its rank and the definition's default width and height.
		/// </summary>
		public static DashTile AddNewTileToDashboard(int dashboardId, DashTileDefinition dashTileDefinition)
		{
			DashboardRow dashBoardRow = DashboardRow.GetFromIdxDashboardId(dashboardId);
			if (!dashBoardRow.Sentries.TableRight(dashBoardRow.TableInfo).HasUpdate)
			{
				throw new SoException(dashBoardRow.Sentries.TableRight(dashBoardRow.TableInfo).Reason, true);
			}
			if (dashTileDefinition.DashboardTileDefinitionId <= 0)//not copy
			{
				dashTileDefinition = DashTileDefinitionImplementation.Save(dashTileDefinition);
			}
			DashTile dashTile = DashTileImplementation.CreateDefault();
			dashTile.DashboardId = dashboardId;
			dashTile.DashTileDefinition = dashTileDefinition;
			dashTile.Rank = DashTileImplementation.GetMaxRank(dashboardId);
			dashTile.Width = dashTileDefinition.DefaultWidth;
			dashTile.Height = dashTileDefinition.DefaultHeight;
			return DashTileImplementation.Save(dashTile);
		}

		public static Dash[] GetFavourites()
		{
			var lst = new System.Collections.Generic.List<Dash>();

			// Favourites whose dashboard row no longer exists are removed from the favourite store
			// during the loop and left out of the result.
			foreach (Favourite favourite in FavouriteImplementation.GetFavourites("dashboard", SoContext.CurrentPrincipal.AssociateId))
			{
				DashboardRow row = DashboardRow.GetFromIdxDashboardId(favourite.RecordId);
				if (row.IsNew)
				{
					FavouriteImplementation.RemoveFavourite("dashboard", favourite.RecordId, SoContext.CurrentPrincipal.AssociateId);
					continue;
				}

				Dash dash = PopulateFromRow(row);
				dash.Theme = DashThemeImplementation.GetFromId(row.DashboardThemeId);
				lst.Add(dash);
			}

			return lst.ToArray();
		}

		/// <summary>
		/// Matches dashboards pinned for everyone, for any of the principal's groups, or for the
		/// associate, joining the three conditions with OR; the result is sorted by DashboardId.
		/// </summary>
		public static Dash[] GetPinned()
		{
			var lst = new System.Collections.Generic.List<Dash>();
			DashboardRows.CustomSearch search = new DashboardRows.CustomSearch();

			var assocGroups = GetAllMyAssociatesGroups(SoContext.CurrentPrincipal.SecondaryGroups, SoContext.CurrentPrincipal.GroupId);
			var pinEveryone = search.TableInfo.PinForAll.Equal(true);
			var pinGroup = search.TableInfo.PinForGroups.HasAny(assocGroups);
			var pinAssociate = search.TableInfo.PinForAssociates.HasAny(new int[] { SoContext.CurrentPrincipal.AssociateId });

			search.RestrictionOr(pinEveryone);
			search.RestrictionOr(pinGroup);
			search.RestrictionOr(pinAssociate);

			foreach (DashboardRow row in DashboardRows.GetFromCustomSearch(search))
			{
				Dash dash = PopulateFromRow(row);
				dash.Theme = DashThemeImplementation.GetFromId(row.DashboardThemeId);
				lst.Add(dash);
			}

			return lst.OrderBy(r => r.DashboardId).ToArray();
		}

		/// <summary>
		/// Secondary groups followed by the primary group. Example: secondary {4,9} and primary 2
		/// give {4,9,2}.
		/// </summary>
		private static int[] GetAllMyAssociatesGroups(int[] secondGroup, int groupId)
		{
			var lst = new System.Collections.Generic.List<int>(secondGroup.Length + 1);
			lst.AddRange(secondGroup);
			lst.Add(groupId);
			return lst.ToArray();
		}

		/// <summary>
		/// Copies description, theme and columns from the source, but resets sharing so the copy is
		/// pinned to nobody and visible only to the current associate. Save must run before tile
		/// copying, because it fills dashboard.DashboardId, which the copies are attached to. A
		/// null or whitespace name is stored as an empty string.
		/// </summary>
		public static Dash DuplicateDashboard(int dashboardId, string name)
		{
			Dash dashboard = CreateDefault();
			Dash attributes = GetFromId(dashboardId);

			dashboard.AssociateId = SoContext.CurrentPrincipal.AssociateId;

			dashboard.Description = attributes.Description;
			dashboard.Name = string.IsNullOrWhiteSpace(name) ? string.Empty : name;

			//on new one
			dashboard.PinForAll = 0;
			dashboard.PinForAssociates = new int[0];
			dashboard.PinForGroups = new int[0];
			dashboard.VisibleForAll = 0;
			dashboard.VisibleForAssociates = new int[] { dashboard.AssociateId };
			dashboard.VisibleForGroups = new int[0];
			dashboard.Theme = attributes.Theme;
			dashboard.Columns = attributes.Columns;
			dashboard.UniqueId = "";
			Save(dashboard);
			var dashTiles = DashTileImplementation.GetDashTiles(dashboardId);
			foreach (DashTile tile in dashTiles.Distinct().ToArray())
			{
				DashTileImplementation.CreateTileCopy(tile, tile.DashTileDefinition.Name, dashboard.DashboardId);
			}
			return dashboard;
		}

		/// <summary>
		/// Calls GetFromId once per id and keeps the input order, so an id with no row yields a
		/// default dashboard in its slot.
		/// </summary>
		public static Dash[] GetDashList(int[] dashboards)
		{
			var list = new Dash[dashboards.Length];
			for (int counter = 0; counter < dashboards.Length; counter++)
			{
				list[counter] = GetFromId(dashboards[counter]);
			}
			return list;
		}

		/// <summary>
		/// ActiveTimer and Archive tiles can always be laid out; other types need the
		/// "zenretix.dash-cal" licence.
		/// </summary>
		public static bool CanEditLayout(DashTileDefinition dashTileDefinition)
		{
			var type = dashTileDefinition.TileType;
			if (type == DashTileType.ActiveTimer
				|| type == DashTileType.Archive)
			{
				return true;
			}

			if (SoContext.CurrentPrincipal.HasLicense("zenretix.dash-cal"))
			{
				return true;
			}

			return false;
		}
	}
}
