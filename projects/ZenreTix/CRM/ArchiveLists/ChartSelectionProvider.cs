/*
 * Lists dynamic selections that are linked to a dashboard tile definition, one list item per
 * selection. GetMainQuery inner-joins selections to tile definitions, keeps only dynamic
 * selections, optionally narrows them by target table using "providerName" or "tableName" from
 * AdditionalInfo, and orders them by name. OnRead turns each row into an item whose name adds the
 * localized tile name and whose extra fields carry the selection id and the tile's id, size and
 * type. SetSearchRestriction adds a name prefix filter.
 */
using System;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	[MDOProviderPlugin("ChartSelection")]
	[MDOAdditionalInfoSeparator("&")]
	[MDOAdditionalInfo("SelectionProvider", "Return chart selections associated with the given selection provider", "")]
	[MDOAdditionalInfo("tableName", "Return chart selections associated with the given table", "")]
	[MDOAdditionalInfo("providerName", "Return chart selections associated with the given table", "")]
	public class ChartSelectionProvider : AnyTableListProviderBase
	{
		public const string ProviderName = "ChartSelection";

		/// <summary>
		/// Tile definition table, joined to selections in GetMainQuery and read in OnRead.
		/// </summary>
		private DashboardTileDefinitionTableInfo defTable = TablesInfo.GetDashboardTileDefinitionTableInfo();
		private SelectionTableInfo selectionTableInfo = TablesInfo.GetSelectionTableInfo();

		public ChartSelectionProvider()
		{
		}

		/// <summary>
		/// The selection table is the list's main table.
		/// </summary>
		protected override TableInfo TableInfo
		{
			get { return selectionTableInfo; }
		}

		protected override Select GetMainQuery()
		{
			Select query = S.NewSelect();
			query.ReturnFields.Add(selectionTableInfo.SelectionId, selectionTableInfo.Name, selectionTableInfo.Seltype, selectionTableInfo.TargetTableNumber,
				defTable.DashboardTileDefinitionId, defTable.Name, defTable.DefaultWidth, defTable.DefaultHeight, defTable.TileType);
			// Inner join drops every selection that has no tile definition.
			query.JoinRestriction.InnerJoin(selectionTableInfo.DashboardTileDefinitionId.Equal(defTable.DashboardTileDefinitionId));
			query.RestrictionAnd(selectionTableInfo.Seltype.Equal(Convert.ToInt16(SelectionType.Dynamic)));

			if (!string.IsNullOrEmpty(AdditionalInfo))
			{
				// An empty providerName value skips this filter; when both keys are given, both
				// restrictions are ANDed.
				string providerName = CollectionOps.GetNamedValue(AdditionalInfo, "providerName");
				if (providerName != string.Empty)
				{
					// Resolves the provider name to a selection type and keeps only selections
					// that target its table number.
					SelectionTypeInfo selectionType = ClassFactory.Create<SelectionTypeManager>().GetSelectionTypeFromProviderName(providerName);
					query.RestrictionAnd(selectionTableInfo.TargetTableNumber.Equal(selectionType.TargetTableNumber));
				}

				string tableName = CollectionOps.GetNamedValue(AdditionalInfo, "tableName");
				if (tableName != string.Empty)
				{
					// A table name missing from the dictionary yields 0 through the
					// null-conditional, so the filter compares against table number 0.
					int tableNumber = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName)?.TableNumber ?? 0;
					query.RestrictionAnd(selectionTableInfo.TargetTableNumber.Equal(tableNumber));
				}
			}

			query.OrderBy.Add(selectionTableInfo.Name);
			return query;
		}

		/// <summary>
		/// No initialization is needed; all setup happens in GetMainQuery.
		/// </summary>
		protected override void Init()
		{
		}

		protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
		{
			int selectionId = reader.GetInt32(selectionTableInfo.SelectionId);
			// The selection name is followed by the tile name resolved for the UI culture, e.g.
			// selection "Leads" with a tile name resolving to "Pie" gives "Leads (Pie)".
			string name = reader.GetString(selectionTableInfo.Name) + " (" +
				CultureDataFormatter.ParseInlineMultiLanguageString(reader.GetString(defTable.Name), Thread.CurrentThread.CurrentUICulture.Name, 0) + ")";
			// For selection id 42 this yields "selection_id=42".
			string selectionInfo = string.Format("selection_id={0}", selectionId);
			// E.g. tile 7 at width 2 and height 1 gives "id=7&Width=2&Height=1&TileType=" followed
			// by the enum's formatted value.
			string tileInfo = string.Format("id={0}&Width={1}&Height={2}&TileType={3}",
				reader.GetInt32(defTable.DashboardTileDefinitionId),
				reader.GetInt32(defTable.DefaultWidth),
				reader.GetInt32(defTable.DefaultHeight),
				reader.GetEnum<DashTileType>(defTable.TileType));
			// When no selection type matches the target table number, the entity is an empty
			// string.
			string entity = ClassFactory.Create<SelectionTypeManager>().GetSelectionType((int)selectionTableInfo.TargetTableNumber[reader])?.Entity ?? "";

			// Each item ranks one above the previous item's rank.
			return new SoListItem(selectionId, name, selectionInfo, (short)(lastRank + 1), false, entity, 0, string.Empty, string.Empty, tileInfo, "");
		}

		protected override void SetSearchRestriction(Select sql, string searchValue)
		{
			// A null, empty or whitespace-only search adds no restriction; otherwise the untrimmed
			// value plus "%" is passed as a parameter, so "Le" matches names starting with "Le".
			if (searchValue != null && searchValue.Trim() != string.Empty)
				sql.RestrictionAnd(selectionTableInfo.Name.Like(S.Parameter(searchValue + "%")));
		}
	}
}
