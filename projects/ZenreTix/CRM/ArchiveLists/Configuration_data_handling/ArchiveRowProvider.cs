/*
 * Builds a flat list of selectable items from the rows of any archive provider named by the
 * caller. AdditionalInfo has the form "col1,col2;extraCol|restriction|...". MakeAdditionalInfo
 * produces that form, and BuildList parses it and configures the provider's order, columns and
 * restrictions. Without a search value, at most MAX_ITEMS rows are shown plus an overflow marker;
 * with one, every row is scanned for a prefix match on the first column and at most MAX_ITEMS
 * items are kept. BuildItem formats each row, and the _rank and _id counters keep increasing
 * across all items this instance builds.
 */
using System;
using System.Collections.Generic;
using System.Data; //For DataSet
using System.Threading; //For Monitor
using System.IO; //For File-open

using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Lists.Configuration;
using ZenreTix.CRM.Database;
using ZenreTix.Segmentation;

using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.ArchiveLists.Configuration_data_handling
{
	[DynamicMDOProviderPlugin("Generic MDO list provider")]
	public class ArchiveRowProvider : ArchiveConfigurationProviderBase
	{
		/// <summary>
		/// Upper bound on shown items; one extra row is fetched to detect that more exist.
		/// </summary>
		public const int MAX_ITEMS = 500;
		/// <summary>
		/// Incremented for every built item, so ranks run 1, 2, 3 and so on.
		/// </summary>
		private short _rank = 0;
		/// <summary>
		/// Running id for items when the provider exposes more than one entity; it is incremented
		/// even for rows that are later dropped.
		/// </summary>
		private int _id = 0;
		/// <summary>
		/// Set in BuildList to true when the provider has exactly one entity, and then row keys
		/// serve as item ids.
		/// </summary>
		private bool _usePrimaryKeyAsId = false;

		public static string MakeAdditionalInfo(string[] columns, ArchiveRestrictionInfo[] restrictions)
		{
			// Same encoding with an empty extra-info column.
			return MakeAdditionalInfo(columns, String.Empty, restrictions);
		}

		/// <summary>
		/// Example: columns {"name","O:date"}, extra column "PK:id" and two restrictions give
		/// "name,O:date;PK:id|r1|r2", the layout BuildList splits on '|', ';' and ','.
		/// </summary>
		public static string MakeAdditionalInfo(string[] columns, string extraInfoColumn, ArchiveRestrictionInfo[] restrictions)
		{
			ParameterBuilder additionalInfo = new ParameterBuilder("|");
			additionalInfo.Add(ParameterBuilder.Format(";", ParameterBuilder.Format(",", columns), extraInfoColumn));
			foreach (ArchiveRestrictionInfo restrictionInfo in restrictions)
				additionalInfo.Add(restrictionInfo.ToSoListRestriction());
			return additionalInfo.ToString();
		}

		#region Inherited - protected

		/// <summary>
		/// This list has no per-user configuration to merge.
		/// </summary>
		protected override void MergeInCurrentConfiguration(String guiName, Object extraInfo, String ownerKeys)
		{ /* nothing to do */
		}

		/// <summary>
		/// The static and instance prefixes return the same value, so both stay in step.
		/// </summary>
		public static string NamePrefix
		{
			get { return "archiveRows:"; }
		}

		protected override String InternalNamePrefix
		{
			get { return NamePrefix; }
		}

		protected override void BuildList(string providerName, string additionalInfo, string searchValue, bool forceFlatList)
		{
			// A null or empty AdditionalInfo throws.
			if (String.IsNullOrEmpty(additionalInfo))
				throw new SoIllegalOperationException("Required additionalInfo: column list|restriction, with additional restrictions optional");

			string[] splitAdditionalInfo = additionalInfo.Split('|');
			// At least one restriction segment is required: a string without '|' throws.
			if (splitAdditionalInfo.Length < 2)
				throw new SoIllegalOperationException("Required additionalInfo: column list|restriction, with additional restrictions optional");

			IArchiveProvider provider = ArchiveProviderFactory.Create(providerName);

			// Part 0 holds the comma-separated display columns; part 1, if present, holds the
			// extra-info column.
			string[] displayColumns_orderBy_extrainfoColumn = splitAdditionalInfo[0].Split(';');
			string[] displayColumns = displayColumns_orderBy_extrainfoColumn[0].Split(',');
			// Name lookup used to validate requested columns and check CanOrderBy.
			Dictionary<string, ArchiveColumnInfo> columnDefs = ArchiveColumnInfoExtensions.ToNameDictionary(provider.GetAvailableColumns());
			List<string> desiredColumns = new List<string>(displayColumns.Length);
			string orderByColumn = String.Empty;

			foreach (string fullColumnName in displayColumns)
			{
				string columnName = fullColumnName.Trim();

				// The "O:" prefix is stripped and lets this column become the order-by column even
				// when it cannot normally be ordered by.
				bool ascPrefixFound = columnName.StartsWith("O:");
				if (ascPrefixFound)
					columnName = columnName.Substring(2);

				if (columnDefs.ContainsKey(columnName))
				{
					desiredColumns.Add(columnName);
					// Only the first qualifying column is used, e.g. "icon,O:date,name" with a
					// non-orderable icon orders by date.
					if (orderByColumn == String.Empty && (columnDefs[columnName].CanOrderBy || ascPrefixFound))
						orderByColumn = columnName;
				}
				else
					throw new SoIllegalOperationException("Column " + columnName + " is not available from this provider.\n" +
						ColumnListForException(providerName));
			}

			// A separate list lets the extra-info column be fetched without being shown.
			List<string> requestColumns = new List<string>(desiredColumns.Count);
			requestColumns.AddRange(desiredColumns);


			// The extra column is read only when there are exactly two ';' parts; with more parts
			// it is left empty.
			string extraInfoColumn = displayColumns_orderBy_extrainfoColumn.Length == 2 ? displayColumns_orderBy_extrainfoColumn[1].Trim() : String.Empty;
			// "PK:" means the extra column's value becomes the item id, and BuildItem drops rows
			// where it does not parse to a nonzero integer.
			bool extraInfoIsPrimaryKey = extraInfoColumn.StartsWith("PK:");
			if (extraInfoIsPrimaryKey)
				extraInfoColumn = extraInfoColumn.Substring(3);

			// An extra column the provider does not know is not requested, but its name is still
			// kept for BuildItem.
			if (extraInfoColumn != String.Empty && columnDefs.ContainsKey(extraInfoColumn))
				requestColumns.Add(extraInfoColumn);

			// Each segment after the first becomes one restriction, in order.
			ArchiveRestrictionInfo[] restrictions = new ArchiveRestrictionInfo[splitAdditionalInfo.Length - 1];
			for (int i = 0; i < splitAdditionalInfo.Length - 1; i++)
				restrictions[i] = ArchiveRestrictionInfo.FromSoListRestriction(splitAdditionalInfo[i + 1]);

			// Both outcomes of this flag end in BuildFlatList, since BuildHeadedList delegates to
			// it.
			bool useLevelTwo = forceFlatList || displayColumns.Length == 1 || !String.IsNullOrEmpty(searchValue) || orderByColumn != desiredColumns[0];
			_usePrimaryKeyAsId = provider.GetAvailableEntities().Count == 1;
			if (orderByColumn != String.Empty)
				provider.SetOrderBy(new ArchiveOrderByInfo(orderByColumn));
			provider.SetDesiredColumns(requestColumns.ToArray());
			provider.SetRestriction(restrictions);

			// Column infos are read again after configuration, and this dictionary is the one used
			// for display-type checks.
			Dictionary<string, ArchiveColumnInfo> columnInfos = ArchiveColumnInfoExtensions.ToNameDictionary(provider.GetAvailableColumns());

			if (!String.IsNullOrEmpty(searchValue))
				BuildSearchList(provider, searchValue, columnInfos, desiredColumns, extraInfoColumn, extraInfoIsPrimaryKey);
			else
			{
				// Fetches one row more than MAX_ITEMS, starting at offset 0, so a 501st row
				// reveals overflow.
				provider.SetPagingInfo(ArchiveRowProvider.MAX_ITEMS + 1, 0);
				List<ArchiveRow> providerData = new List<ArchiveRow>(ArchiveRowProvider.MAX_ITEMS + 1);
				providerData.AddRange(provider.GetRows(String.Empty));
				// The provider is closed once its rows have been copied into the list.
				provider.Close();
				if (orderByColumn != String.Empty)
					providerData.Sort(new TypedArchiveRowComparer<ArchiveRow>(new ArchiveOrderByInfo[] { new ArchiveOrderByInfo(orderByColumn) }));

				// Exactly 501 rows means more exist: the last row after sorting is replaced by a
				// marker showing "+++ ..." in the first display column, leaving 500 real rows.
				if (providerData.Count == (ArchiveRowProvider.MAX_ITEMS + 1))
				{
					ArchiveRow overflowMarker = new ArchiveRow("overflowmarker", 0);
					overflowMarker.AddOverlappingColumn(desiredColumns[0], "+++ ...");
					providerData[ArchiveRowProvider.MAX_ITEMS] = new ArchiveRow(desiredColumns.ToArray(), overflowMarker);
				}

				if (useLevelTwo)
					BuildFlatList(providerData, columnInfos, desiredColumns, extraInfoColumn, extraInfoIsPrimaryKey);
				else
					BuildHeadedList(providerData, columnInfos, desiredColumns, extraInfoColumn, extraInfoIsPrimaryKey);
			}
		}

		private void BuildHeadedList(List<ArchiveRow> providerData, Dictionary<string, ArchiveColumnInfo> columnInfos, List<string> desiredColumns, string extraColumn, bool extraColumnIsPrimaryKey)
		{
			BuildFlatList(providerData, columnInfos, desiredColumns, extraColumn, extraColumnIsPrimaryKey);
		}

		private void BuildFlatList(List<ArchiveRow> providerData, Dictionary<string, ArchiveColumnInfo> columnInfos, List<string> desiredColumns, string extraColumn, bool extraColumnIsPrimaryKey)
		{
			foreach (ArchiveRow row in providerData)
			{
				ZenreTix.CRM.Lists.ISoListItem item = BuildItem(row, columnInfos, desiredColumns, extraColumn, extraColumnIsPrimaryKey);
				if (item != null)
					RootItems.Add(item);
			}
		}

		/// <summary>
		/// Searching needs every row because the match is done in memory, so no overflow marker is
		/// added here.
		/// </summary>
		private void BuildSearchList(IArchiveProvider provider, string searchValue, Dictionary<string, ArchiveColumnInfo> columnInfos, List<string> desiredColumns, string extraColumn, bool extraColumnIsPrimaryKey)
		{
			int remainingItemCount = MAX_ITEMS;
			string searchColumn = desiredColumns[0];
			string lowercaseSearchValue = searchValue.ToLowerInvariant();
			provider.SetPagingInfo(int.MaxValue, 0);

			foreach (ArchiveRow row in provider.GetRows(String.Empty))
			{
				// Case-insensitive prefix match on the first display column, e.g. "ab" matches
				// "Abc"; rows whose BuildItem returns null do not count toward the limit.
				if (row.GetDisplayValue(searchColumn).ToLowerInvariant().StartsWith(lowercaseSearchValue))
				{
					ZenreTix.CRM.Lists.ISoListItem item = BuildItem(row, columnInfos, desiredColumns, extraColumn, extraColumnIsPrimaryKey);
					if (item != null)
					{
						RootItems.Add(item);
						remainingItemCount--;
					}
				}
				// Stops as soon as MAX_ITEMS items have been added.
				if (remainingItemCount == 0)
					break;
			}
			provider.Close();
		}

		private string ColumnListForException(string providerName)
		{
			// Lists every column the provider offers, one per line after a tab, for the exception
			// text.
			return "Available columns for provider " + providerName + " are:\n" +
					ParameterBuilder.Format("\n\t", ArchiveColumnInfoExtensions.ToNameArray(ArchiveProviderFactory.GetAvailableColumns(providerName, "")));
		}

		private ZenreTix.CRM.Lists.ISoListItem BuildItem(ArchiveRow row, Dictionary<string, ArchiveColumnInfo> columnInfos, List<string> desiredColumns, string extraColumn, bool extraColumnIsPrimaryKey)
		{
			// Joins display values with ", " for the item text and tooltip hints with "&".
			ParameterBuilder itemText = new ParameterBuilder(", ");
			ParameterBuilder itemTooltip = new ParameterBuilder("&");
			string iconPath = String.Empty;
			bool inlineCssFound = false, styleHintFound = false;

			foreach (string columnId in desiredColumns)
			{
				// Columns whose data or display value is null add nothing to text, icon or
				// tooltip.
				ArchiveColumnData columnData = row.ColumnData[columnId];
				if (columnData != null && columnData.DisplayValue != null)
				{
					// The first icon-type column becomes the icon; later icon columns are treated
					// as text.
					if (columnInfos[columnId].DisplayType == "icon" && iconPath == String.Empty)
						iconPath = columnData.DisplayValue;
					else
					{
						itemText.Add(columnData.DisplayValue);
						String tooltip = columnData.TooltipHint;
						// Braced hints and plain hints are not mixed: the first kind found wins,
						// e.g. "{color:red}", "Name", "{bold}" gives "{color:red&bold}".
						if (tooltip.StartsWith("{") && tooltip.EndsWith("}"))
						{
							tooltip = tooltip.Substring(1, tooltip.Length - 2);
							if (!inlineCssFound)
							{
								itemTooltip.Add(tooltip);
								styleHintFound = true;
							}
						}
						else if (!styleHintFound)
						{
							itemTooltip.Add(tooltip);
							inlineCssFound = true;
						}
					}
				}
			}

			// Extra info is empty when no extra column is set.
			string extraInfo = extraColumn == string.Empty ? string.Empty : row.GetDisplayValue(extraColumn);
			// The id is the row key for single-entity providers, otherwise the next running id.
			int extraInfoValue = _usePrimaryKeyAsId ? row.RowKey : ++_id;
			// With "PK:", the parsed extra info replaces the id, e.g. "42" gives id 42, while ""
			// or "0" drops the row.
			if (extraColumnIsPrimaryKey && (!CultureDataFormatter.TryParse(extraInfo, out extraInfoValue) || extraInfoValue == 0))
				return null;

			// When style hints were collected, the joined tooltip is wrapped in braces again.
			string tooltipString = styleHintFound ? "{" + itemTooltip.ToString() + "}" : itemTooltip.ToString();

			return
		     new ZenreTix.CRM.Lists.SelectableListItem(extraInfoValue, itemText.ToString(), tooltipString, ++_rank, false, row.RowType, 0, iconPath, row.StyleHint,
			      extraInfo, false, DateTime.MinValue);
		}

		#endregion Inherited - protected
	}
}
