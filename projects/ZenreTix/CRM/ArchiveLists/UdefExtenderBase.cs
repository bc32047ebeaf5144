using System;
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Globalization;

using ZenreTix.CRM.Data.Util;

using ZenreTix.CRM.Services;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// A base class to inherit from when implementing non-static
	/// extenders for the UDEF twin tables. It makes the underlying tables
	/// look like one table to the plugin. 
	///
	/// The extenders created based on this very simple type of table extender,
	/// will not do any "magic" transport dependant link to lists as even
	/// when rendering in a list view, it will be rendered as if it is inside
	/// a details view. This is so because the UDEFs have very little
	/// context apart from the table that they resides in. As such, they will
	/// simply not know where to "link" under transport by entity contact.
	/// </summary>
	/// <remarks>
	/// When creating new filtered archives specifically 
	/// for UDEF extension tables, create an empty archive with DList and drag
	/// it on top of the regular DList archive. Then, switch off the top archives
	/// output columns. Then you can se the UDEF columns.
	/// </remarks>
	/// <seealso cref="ConvKeyDB"/>
	public abstract class UdefExtenderBase : ExtenderBase<TableInfo>
	{
		/// <summary>
		/// Set once in the constructor; selects which cached UDEF field rows become columns.
		/// </summary>
		private UDefType _udefType;
		private string _iconHint;
		/// <summary>
		/// One entry per UDEF field row of the type, built in the constructor and never resized
		/// afterwards; empty when the type has no fields.
		/// </summary>
		private List<ColumnInfo> _ourColumnInfo;

		#region static single list check columns
		/// <summary>
		/// Date values equal to either of these are treated as "no date" and shown blank while the
		/// raw value still carries the date.
		/// </summary>
		[AllowedMultitenantStatic]
		private static DateTime _blankDate = default(DateTime);

		[AllowedMultitenantStatic]
		private static DateTime _startOfTime = TimeConverter.MinDate;
		#endregion

		#region Extension helper properties and methods
		/// <summary>
		/// Always returns null as these extenders uses twin tables.
		/// </summary>
		public override string MainTableName
		{
			get { return null; }
		}

		/// <summary>
		/// Always throws.
		/// </summary>
		public override TableInfo TableToExtend
		{
			get
			{ throw new SoIllegalOperationException("Udef extenders cannot be directly extended as they operate on twin tables; use TablesToExtend instead"); }
		}

		/// <summary>
		/// Null until a join is made; InnerModifyQuery joins a table lazily only when a wanted
		/// column lives in it.
		/// </summary>
		private TableInfo _smallTable;
		private TableInfo _largeTable;
		/// <summary>
		/// Udef extenders relate to twin tables, so a set is returned.
		/// </summary>
		public TableInfo[] TablesToExtend
		{
			get { return new TableInfo[] { _smallTable, _largeTable }; }
		}

		/// <summary>
		/// Recorded by SetUdefJoin; when null, IsQueryRestriction falls back to the base behaviour.
		/// </summary>
		private TableInfo _restrictionCheckTable;

		/// <summary>
		/// Sets up the join to the small table of the udef twin tables.
		/// </summary>
		/// <returns>
		/// The joined small udef table.
		/// </returns>
		protected abstract TableInfo SetJoinSmall();

		/// <summary>
		/// Sets up the join to the large table of the udef twin tables.
		/// </summary>
		/// <returns>
		/// The joined large udef table.
		/// </returns>
		protected abstract TableInfo SetJoinLarge();

		/// <summary>
		/// Constructs a extender object based on the UDEF type of information
		/// desired to extend with.
		/// </summary>
		/// <param name="udefType">
		/// UDEF type to extend.
		/// </param>
		/// <param name="iconHint">
		/// The icon hint to use on this set of column when rendered by the list
		/// view GUI. If an empty string given, the column will be rendered 
		/// without any icon.
		/// </param>
		public UdefExtenderBase( UDefType udefType, string iconHint )
		{
			_udefType = udefType;
			_iconHint = iconHint;

			// Must run in the constructor so the UDEF columns are registered as available before
			// desired columns are chosen.
			InitializeColumnInfo();
		}

		/// <summary>
		/// Modifies the query for the handled UDEF type.
		/// </summary>
		protected override void InnerModifyQuery()
		{

			// When extenders must always join, both twin tables are joined up front even if no
			// column of ours is wanted.
			if (InternalExtensibleHelper.ExtendersNeedQuery())
			{
				_smallTable = SetJoinSmall();
				_largeTable = SetJoinLarge();
			}

			foreach (ColumnInfo col in _ourColumnInfo)
			{
				// A column restricted on but not output still needs its field mapped, otherwise
				// the restriction has nothing to apply to.
				if (WantColumnForOutput(col.BasicInfo.Name) || InternalRestrictionHelper.HasRestriction(col.BasicInfo.Name))
				{
					// The column index is the same for either twin table; only the table it is
					// looked up in differs.
					int colNum = global::ZenreTix.Data.Dictionary.SoDictionary.GetColumnIndex(col.UdefRow.ColumnId);

					if (UdefHelper.IsSmallTableColumn(col.UdefRow.ColumnId))
					{
						// Joins at most once per table even when several columns live in it.
						if (_smallTable == null)
						{
							_smallTable = SetJoinSmall();
						}
						col.FieldInfo = _smallTable.All[colNum];
					}
					else if (UdefHelper.IsLargeTableColumn(col.UdefRow.ColumnId))
					{
						if (_largeTable == null)
						{
							_largeTable = SetJoinLarge();
						}
						col.FieldInfo = _largeTable.All[colNum];
					}
					else
					{
						// A column id belonging to neither twin table means the UDEF field row is
						// inconsistent, so the query is stopped rather than mapped to the wrong
						// field.
						throw new SoIllegalOperationException(string.Format("Table {0} is not an udef table, from udeffield row {1}",
							ZenreTix.Data.Dictionary.SoDictionary.GetTableNumber(
								col.UdefRow.ColumnId).ToString(), col.UdefRow.UDefFieldId.ToString()));
					}

					// Only list-type fields carry a list table id; zero means no link target and
					// null is passed on.
					string hiJumpIndexName =
						col.UdefRow.ListTableId != 0 ?
						QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(col.UdefRow.ListTableId).Name
						: null;

					MapReturnField(
						RootQuery,
						col.FieldInfo,
						false,
						hiJumpIndexName,
						new ArchiveColumnInfo[] { col.BasicInfo }
					);
				}
			}
		}

		/// <summary>
		/// After the small and large version of SetJoin has been invoked,
		/// this method should not be called any more.
		/// </summary>
		/// <returns>
		/// Always throws an exception.
		/// </returns>
		protected override TableInfo SetJoin()
		{
			throw new SoIllegalOperationException("This method should not be called here; SetJoinSmall and SetJoinLarge are used instead for udef");
		}
		#endregion

		private sealed class ColumnInfo
		{
			internal ArchiveColumnInfo BasicInfo;
			internal FieldInfo FieldInfo;
			internal UDefFieldRow UdefRow;

			internal ColumnInfo( ArchiveColumnInfo basicInfo, UDefFieldRow udefRow )
			{
				this.BasicInfo = basicInfo;
				this.UdefRow = udefRow;
			}
		}

		/// <summary>
		/// Populates a row from the current output of the reader.
		/// </summary>
		protected override void InnerPopulateRowFromReader( SoDataReader reader, ArchiveRow row )
		{
			foreach (ColumnInfo col in _ourColumnInfo)
			{
				if (WantColumnForOutput(col.BasicInfo.Name))
				{
					// Reads by FieldInfo, so this relies on InnerModifyQuery having set it for
					// every wanted column.
					object value = reader[col.FieldInfo];
					object valueRaw = null;

					// If no data, then add data with DbNull "value"
					if (value is DBNull)
					{
						// A null column data still adds the column to the row, so a DB null shows
						// as empty instead of missing.
						ArchiveColumnData noValue = null;
						AddDbInfo(
							row.AddOverlappingColumn(col.BasicInfo.Name, noValue),
							col.FieldInfo
						);
					}
					else
					{
						// Usually we can do the following conversion,
						// for all columns except the date column 
						// which will be handled within the switch below
						string displayValue =
							UdefValueHelper.ConvertDbTypeToString(col.UdefRow, value);

						// the udef field tool tip
						string tooltipHint = col.UdefRow.Tooltip;

						// Field types not listed here keep the generic display string and a null
						// raw value, so they do not take part in typed filtering.
						switch (col.UdefRow.FieldType)
						{
							// int32
							case (short)UDefFieldType.Number:
							{
								// Picked up by int filter for list on ColumnData.GetIntValue
								valueRaw = Convert.ToInt32(value);

								break;
							}

							// textNoIndex
							case (short)UDefFieldType.LongText:
							case (short)UDefFieldType.ShortText:
							{
								// Text values are appended to the tooltip so long text that the
								// column cuts off can still be read.
								tooltipHint = tooltipHint + "<br/>" + displayValue;
								valueRaw = Convert.ToString(value);
								break;
							}

							// date
							case (short)UDefFieldType.Date:
							case (short)UDefFieldType.UnlimitedDate:
							{
								DateTime dateValue =
									CultureDataFormatter.ParseEncodedDate(displayValue);

								// Both the calendar minimum and the default DateTime mean an unset
								// date; the display is cleared but the raw value is kept for date
								// filtering.
								if (dateValue == _startOfTime || dateValue == _blankDate)
								{
									displayValue = null;
								}

								// Picked up by date filter for list on ColumnData.GetDateTimeValue
								valueRaw = dateValue;

								break;
							}

							case (short)UDefFieldType.Checkbox:
							{
								// Picked up by int filter for list on ColumnData.GetIntValue
								valueRaw = Convert.ToInt32(value);
								break;
							}

							// listAny
							case (short)UDefFieldType.List:
							{
								// The key is parsed back from the display string rather than read
								// from the raw value.
								int keyValue = CultureDataFormatter.ParseEncodedInt(displayValue);

								ISoListItem item =
									ListItemLookupHelper.GetCurrent().LookupItem((int)col.UdefRow.ListTableId, keyValue);

								// Deleted list items are shown in parentheses
								displayValue = item.Deleted ? "(" + item.Name + ")" : item.Name;

								// A non-empty item tooltip replaces the field tooltip entirely and
								// is tagged with the UDEF field id; otherwise both tooltips are
								// joined by a newline.
								string itemToolTip = TooltipProvider.GetTooltipHintValue(item.Tooltip);

								if (itemToolTip != string.Empty)
								{
									tooltipHint =
										TooltipProvider.MakeTooltipHint(
											CollectionOps.AddNamedValue(
												itemToolTip,
												"udeffield_id",
												col.UdefRow.UDefFieldId.ToString()));
								}
								else
								{
									tooltipHint = ParameterBuilder.Format("\n", tooltipHint, item.Tooltip);
								}

								// Picked up by int filter for list on ColumnData.GetIntValue
								valueRaw = keyValue;
								break;
							}

							// double
							case (short)UDefFieldType.Decimal:
							{
								valueRaw = Convert.ToDouble(value);
								break;
							}
						}

						// A null display value, such as a cleared blank date, adds the column with
						// no data, so the raw value and DB info are only set when data exists.
						ArchiveColumnData cd = row.AddOverlappingColumn(col.BasicInfo.Name,
							displayValue != null ? new ArchiveColumnData(displayValue, tooltipHint) : null);

						if (cd != null)
						{
							cd.SetRawValue(valueRaw);
							AddDbInfo(cd, col.FieldInfo);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reads the UDEF table to find column information, then
		/// adds columns to the avialable columns. Also sets up our version
		/// of assign info for the reader to use when populating.
		/// </summary>
		private void InitializeColumnInfo()
		{
			// The number of rows here decides how many columns this extender offers; with none, no
			// columns are added.
			UDefFieldRows udefInfo = UDefFieldCache.GetCurrent().GetFromType(_udefType);
			_ourColumnInfo = new List<ColumnInfo>(udefInfo.Count);

			if (udefInfo.Count == 0) return;

			// Debug preference that appends field id, version, extender type and prog id to each
			// tooltip.
			bool supplyMoreInfo = SoPreference.GetBool("Debug", "colCritInfo", false);

			foreach (UDefFieldRow udefRow in udefInfo)
			{
				// Add the archive info for the column and collect
				// the assign info
				string defaultWidth = "5c";
				string dataType = "string";
				string restrictionType = string.Empty;
				string restrictionlistName = string.Empty;

				switch ((UDefFieldType)udefRow.FieldType)
				{
					case (UDefFieldType.Number):
						defaultWidth = "8c";
						dataType = "int";
						restrictionType = "int";
						break;

					case (UDefFieldType.ShortText):
					case (UDefFieldType.LongText):
						// Text width scales with text length capped at 100: length 40 gives 10 +
						// 25*40/100 = 20%, length 100 or more gives 35%.
						defaultWidth = (10 + 25 * Math.Min((short)100, udefRow.TextLength) / 100).ToString() + "%";
						dataType = "string";
						restrictionType = "string";
						break;

					case (UDefFieldType.Date):
						defaultWidth = "10c";
						dataType = "date";
						restrictionType = "date";
						break;

					case (UDefFieldType.UnlimitedDate):
						defaultWidth = "10c";
						dataType = "date";
						dataType = "date";
						restrictionType = "unlimitedDate";
						break;

					case (UDefFieldType.Checkbox):
						defaultWidth = "4c";
						dataType = "checkbox";
						restrictionType = "bool";
						break;

					case (UDefFieldType.List):
						defaultWidth = "10%";
						dataType = "string";
						restrictionType = "listAny";
						restrictionlistName = UDefFieldCacheBase.GetListName(udefRow);
						break;

					case (UDefFieldType.Decimal):
						defaultWidth = "12c";
						dataType = "decimal";
						restrictionType = "decimal";
						break;
				}

				// A field width of zero makes the column display-only; restriction type and list
				// name are then left unset.
				bool canRestrictBy = (udefRow.FieldWidth != 0);

				string tooltip = udefRow.Tooltip;
				if (supplyMoreInfo)
				{
					tooltip += string.Format("\nUdeffieldrow: {0}, version: {1}\n{2}.{3}",
						udefRow.UDefFieldId, udefRow.Version, this.GetType().Name, udefRow.ProgId);
				}

				ArchiveColumnInfo basicInfo =
					new ArchiveColumnInfo(
						udefRow.ProgId, udefRow.FieldLabel,
						tooltip, dataType, true, canRestrictBy, defaultWidth
					);

				if (canRestrictBy)
				{
					basicInfo.RestrictionType = restrictionType;
					basicInfo.RestrictionListName = restrictionlistName;
					basicInfo.CanRestrictBy = true;
				}

				basicInfo.IconHint = _iconHint;

				// The short label, when present, replaces the field label as the column header.
				if (!string.IsNullOrEmpty(udefRow.ShortLabel))
				{
					basicInfo.DisplayName = udefRow.ShortLabel;
				}

				AddAvailableColumn(basicInfo);

				// Order matches the cache order, which is the order columns are mapped and
				// populated in.
				_ourColumnInfo.Add(new ColumnInfo(basicInfo, udefRow));
			}
		}

		/// <summary>
		/// Special udef set join that stores which table of the twin udef table
		/// pairs we want to check restriction aginst. The two fields must be the FKs
		/// to the two udef tables.
		/// </summary>
		/// <param name="parentForeignKey">
		/// The parent key to use on the equal condition.
		/// </param>
		/// <param name="udefPrimaryKey">
		/// The udef primary key to use on the equal condition.
		/// </param>
		protected void SetUdefJoin( FieldInfo parentForeignKey, FieldInfo udefPrimaryKey )
		{
			// The table owning the primary key is the one IsQueryRestriction checks columns
			// against.
			_restrictionCheckTable = udefPrimaryKey.Parent;
			SetLeftOuterOrInnerJoin(parentForeignKey.Equal(udefPrimaryKey));
		}

		/// <summary>
		/// Reports a restriction only when a restricted column lives in the twin table this
		/// extender joined with SetUdefJoin.
		/// </summary>
		public override bool IsQueryRestriction()
		{
			if( _restrictionCheckTable == null )
				return base.IsQueryRestriction();
			int checkTable = _restrictionCheckTable.Definition.TableNumber;
			foreach( ColumnInfo col in _ourColumnInfo )
				if( InternalRestrictionHelper.HasRestriction(col.BasicInfo.Name) && ZenreTix.Data.Dictionary.SoDictionary.GetTableNumber(col.UdefRow.ColumnId)==checkTable )
					return true;

			return false;
		}
	}
}
