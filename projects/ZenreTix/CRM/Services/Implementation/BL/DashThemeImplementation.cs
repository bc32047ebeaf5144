/*
 * Reads and writes dashboard themes as DashTheme objects built from DashboardThemeRow records.
 * Built-in themes, those with a non-zero IsBuiltIn, cannot be saved or deleted; both calls throw
 * SoException instead. GetFromId returns a default new theme when no row exists.
 */
using ZenreTix.Data;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public class DashThemeImplementation
	{
		public static DashTheme CreateDefault()
		{
			DashboardThemeRow row = DashboardThemeRow.CreateNew();
			row.SetDefaults();
			return PopulateFromRow(row);
		}

		/// <summary>
		/// Loads every theme except those whose Client equals the given literal, then returns the
		/// lowest Rank, or null when none remain. On equal ranks the search order decides, since
		/// OrderBy is stable.
		/// </summary>
		public static DashTheme GetFirstDashTheme()
		{
			var lst = new System.Collections.Generic.List<DashTheme>();
			DashboardThemeRows.CustomSearch search = new DashboardThemeRows.CustomSearch();
			search.RestrictionAnd(search.TableInfo.Client.UnEqual("reserved-boundary"));
			foreach (DashboardThemeRow row in DashboardThemeRows.GetFromCustomSearch(search))
			{
				var dashTheme = PopulateFromRow(row);
				lst.Add(dashTheme);
			}

			return lst.OrderBy(r => r.Rank).FirstOrDefault();
		}

		/// <summary>
		/// Copies the editable fields and writes the stored id back, so the object for a new theme
		/// carries the id it was saved under.
		/// </summary>
		public static DashTheme Save(DashTheme dashTheme)
		{
			DashboardThemeRow row = DashboardThemeRow.GetFromIdxDashboardThemeId(dashTheme.DashboardThemeId);
			if (row.IsBuiltIn != 0)
			{
				throw new SoException("Please make a copy of this theme before saving it.", true);
			}
			row.Name = dashTheme.Name;
			row.Config = dashTheme.Config;
			row.Rank = dashTheme.Rank;
			row.Client = dashTheme.Client;
			row.Style = dashTheme.Style;

			row.Save();

			dashTheme.DashboardThemeId = row.DashboardThemeId;
			return dashTheme;
		}

		public static void Delete(int dashThemeId)
		{
			DashboardThemeRow row = DashboardThemeRow.GetFromIdxDashboardThemeId(dashThemeId);
			if (row.IsBuiltIn != 0)
			{
				throw new SoException("You are not allowed to delete system themes.", true);
			}
			row.Delete();
		}

		public static DashTheme GetFromId(int dashThemeId)
		{
			DashboardThemeRow row = new DashboardThemeRow.IdxDashboardThemeId(dashThemeId);
			if (row.IsNew)
			{
				return CreateDefault();
			}
			return PopulateFromRow(row);
		}

		public static DashTheme PopulateFromRow(DashboardThemeRow row)
		{
			if (row == null)
			{
				return null;
			}
			return new DashTheme
			{
				DashboardThemeId = row.DashboardThemeId,
				Config = row.Config,
				Name = row.Name,
				Rank = row.Rank,
				Client = row.Client,
				Style = row.Style
			};
		}
	}
}
