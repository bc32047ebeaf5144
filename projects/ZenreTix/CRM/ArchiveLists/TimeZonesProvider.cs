/*
 * Lists time zone locations for an admin page, one row per location joined with its country and
 * its standard and daylight rules. SetRestriction adds an "all" restriction whenever no
 * restriction carries a real value, so the first load and the "all" choice give the same list.
 * InnerMapFields adds the return fields and joins and maps the plain columns.
 * InnerPopulateRowFromReader builds the computed columns: the flag, signed h:mm offsets and an
 * active checkbox with a toggle link. SetOrderBy turns sorts on computed columns into sorts on
 * columns that can be sorted.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Metadata;
using ZenreTix.SoCRM;
using ZenreTix.CRM;
using ZenreTix.SoData;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using static ZenreTix.SoSession;
using ZenreTix.SoCRM.Util;
using ZenreTix.SoCRM.ArchiveLists;
using System.Linq;

namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("TimeZones")]
	public class TimeZonesProvider : QueryProviderBase<ArchiveRow>
	{
		/// <summary>
		/// Name of time zones entity.
		/// </summary>
		public const string ProviderName = "TimeZones";
		/// <summary>
		/// The only row type registered.
		/// </summary>
		private const string RowTypeAll = "all";

		protected ArchiveColumnInfo _colId = new ArchiveColumnInfo("id", "", "int");
		/// <summary>
		/// Mapped as a custom field and filled in InnerPopulateRowFromReader as "1" or "0" with a
		/// toggle link hint.
		/// </summary>
		protected ArchiveColumnInfo _colIsActive = new ArchiveColumnInfo("isActive", "", "", "checkbox", true, true, "4c");
		protected ArchiveColumnInfo _colFlag = new ArchiveColumnInfo("flag", "", "", "icon", true, true, "3c");
		protected ArchiveColumnInfo _colTimeZone = new ArchiveColumnInfo("timeZone", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_TZ]", "", "string" , true, true, "10%", "string");
		protected ArchiveColumnInfo _colCountry = new ArchiveColumnInfo("country", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_COUNTRY]", "", "string" , true, true, "20%", "string");
		protected ArchiveColumnInfo _colRegion = new ArchiveColumnInfo("region", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_REGION]", "", "string" , true, true, "20%", "string");
		protected ArchiveColumnInfo _colCities = new ArchiveColumnInfo("cities", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_CITIES]", "", "string" , true, true, "20%", "string");
		/// <summary>
		/// Offset and daylight are text built per row, with no field mapping; SetOrderBy sorts them
		/// by the raw columns below.
		/// </summary>
		protected ArchiveColumnInfo _colOffset = new ArchiveColumnInfo("offset", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_OFFSET]", "", "time" , true, true, "10%");
		protected ArchiveColumnInfo _colDaylight = new ArchiveColumnInfo("daylight", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_DAYLIGHT]", "", "time" , true, true, "10%");
		/// <summary>
		/// Hold the bias in minutes, so sorting on them is numeric.
		/// </summary>
		protected ArchiveColumnInfo _colOffsetRaw = new ArchiveColumnInfo("offsetRaw", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_OFFSET]", "", "int" , true, false, "10%");
		protected ArchiveColumnInfo _colDaylightRaw = new ArchiveColumnInfo("daylightRaw", "[SR_ADMIN_SYSTEM_TIMEZONE_COLUMN_DAYLIGHT]", "", "int" , true, false, "10%");

		/// <summary>
		/// The literal given as the select name is the class name.
		/// </summary>
		private ArchiveSelect _query = new ArchiveSelect("TimeZonesProvider");
		private TZLocationTableInfo locationTable = TablesInfo.GetTZLocationTableInfo();
		private TZStdRuleTableInfo stdRuleTable = TablesInfo.GetTZStdRuleTableInfo();
		private TZDstRuleTableInfo dstRuleTable = TablesInfo.GetTZDstRuleTableInfo();
		private CountryTableInfo countryTable = TablesInfo.GetCountryTableInfo();

		/// <summary>
		/// Registers the "all" row type and nothing else.
		/// </summary>
		protected TimeZonesProvider()
		: base()
		{
			this.RegisterEntity(new ArchiveRowTypeInfo(RowTypeAll, "[SR_VFC_ALL]", "", false, true));
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			// "-1" is the value that stands for "all items", as the comment below describes.
			string restItem = "-1";

			// On page first load no restrictions are set, archive adds all provider restrictions wich are -1
			// currently there is one restriction in xml getter - getItemRestrictions (time zone page) that sets all items
			// restriction to -1 => meaning all.
			// when page is firstly loaded, restrictions from the items are inherited, so when user switches between tree items
			// no restriction is sent (inherited restrictions suffice).
			// On the other hand, when page is loaded and no restriction is set, as stated before, the archive sets
			// all restrictions to -1. But -1 is acctually a valid restriction value. 
			// And "no restriction" and "all" should have different meanings.
			// But because it shares the same values they cant be distinguished
			// 
			// Add a restriction that sets all, to force no restriction
			// if all restrictions where removed
			if (restrictions.Length == 0 || restrictions.FirstOrDefault(restriction => (restriction.Values != null && restriction.Values.Length > 0 && restriction.Values[0] != restItem)) == null)
			{
				// The test holds when the array is empty or when no restriction has a first value
				// other than "-1"; for example a single restriction with values ["-1"] matches
				// nothing in FirstOrDefault, which returns null, so the "all" restriction with
				// value 1 is added through AddRestrictionIfMissing.
				restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, new ArchiveRestrictionInfo(GetAllRestriction, "set", 1));
			}

			return base.SetRestriction(restrictions);
		}

		public override ArchiveSelect Query
		{
			get { return _query; }
		}

		protected override System.Collections.Generic.List<IArchiveExtender> RootExtenders
		{
			get { return null; }
		}

		public override TableInfo PrimaryTable
		{
			get { return locationTable; }
		}

		public override void InnerMapFields()
		{
			// CountryId and both Bias fields are returned explicitly because
			// InnerPopulateRowFromReader reads them to build the flag and offset columns.
			this.Query.Query.ReturnFields.Add(locationTable.TZLocationId);
			this.Query.Query.ReturnFields.Add(locationTable.IsActive);
			this.Query.Query.ReturnFields.Add(countryTable.CountryId);
			this.Query.Query.ReturnFields.Add(locationTable.LocationCode);
			this.Query.Query.ReturnFields.Add(countryTable.Name);
			this.Query.Query.ReturnFields.Add(locationTable.RegionName);
			this.Query.Query.ReturnFields.Add(locationTable.Cities);
			this.Query.Query.ReturnFields.Add(dstRuleTable.Bias);
			this.Query.Query.ReturnFields.Add(stdRuleTable.Bias);

			// Left outer joins keep a location even when it lacks a country or a standard or
			// daylight rule row.
			this.Query.Query.JoinRestriction.LeftOuterJoin(locationTable.CountryId.Equal(countryTable.CountryId));
			this.Query.Query.JoinRestriction.LeftOuterJoin(locationTable.TZLocationId.Equal(stdRuleTable.TZLocationId));
			this.Query.Query.JoinRestriction.LeftOuterJoin(locationTable.TZLocationId.Equal(dstRuleTable.TZLocationId));

			// The location primary key is the row id.
			MapIdField(locationTable.PrimaryKeyField);

			MapSimpleReturnField(locationTable.TZLocationId, _colId);
			MapSimpleCustomField(locationTable.IsActive, _colIsActive);
			MapSimpleCustomField(locationTable.CountryId, _colFlag);
			MapSimpleReturnField(locationTable.LocationCode, _colTimeZone);
			MapSimpleReturnField(countryTable.Name, _colCountry);
			MapSimpleReturnField(locationTable.RegionName, _colRegion);
			MapSimpleReturnField(locationTable.Cities, _colCities);
			MapSimpleReturnField(stdRuleTable.Bias, _colOffsetRaw);
			MapSimpleReturnField(dstRuleTable.Bias, _colDaylightRaw);

			base.InnerMapFields();
		}

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The flag column text is the country id.
			row.AddOverlappingColumn(_colFlag.Name, reader.GetInt32(countryTable.CountryId).ToString());

			// Bias is read as minutes. Example: 330 becomes 5:30 and shows as "+5:30"; 5 shows as
			// "+0:05", since minutes below 10 get a leading zero. A bias of zero shows as an empty
			// string.
			TimeSpan offset = TimeSpan.FromMinutes(reader.GetInt32(stdRuleTable.Bias));
			if (offset.Ticks != 0)
			{
				row.AddOverlappingColumn(_colOffset.Name, 
					string.Format("{0}{1}:{2}{3}", 
					offset.Ticks > 0 ? "+" : "", 
					offset.Hours, 
					Math.Abs(offset.Minutes) < 10 ? "0" : "", 
					Math.Abs(offset.Minutes)));
			}
			else
			{
				row.AddOverlappingColumn(_colOffset.Name, string.Empty);
			}
			// Daylight bias is formatted by the same rules as the standard offset.
			TimeSpan daylight = TimeSpan.FromMinutes(reader.GetInt32(dstRuleTable.Bias));
			if (daylight.Ticks != 0)
			{
				row.AddOverlappingColumn(_colDaylight.Name, 
					string.Format("{0}{1}:{2}{3}", 
					daylight.Ticks > 0 ? "+" : "", 
					daylight.Hours, 
					Math.Abs(daylight.Minutes) < 10 ? "0" : "", 
					Math.Abs(daylight.Minutes)));
			}
			else
			{
				row.AddOverlappingColumn(_colDaylight.Name, string.Empty);
			}

			// IsActive is read as a short; any value above zero counts as active.
			bool isActive = reader.GetInt16(locationTable.IsActive) > 0;
			ArchiveColumnData col = new ArchiveColumnData(isActive ? "1" : "0");
			col.LinkHint = "nav=toggleactivetimezone";

			// The text is "1" or "0", while the raw value set on the column is the bool.
			row.AddOverlappingColumn(_colIsActive.Name, col).SetRawValue(isActive);

			base.InnerPopulateRowFromReader(reader, row);
		}

		/// <summary>
		/// Items are renamed in place before the base call. Example: a sort on "offset" becomes
		/// "offsetRaw", so rows order by minutes rather than by text, and a sort on "flag" orders
		/// by country name.
		/// </summary>
		public override void SetOrderBy(ArchiveOrderByInfo[] orderBy)
		{
			foreach (ArchiveOrderByInfo item in orderBy)
			{
				if (item.Name == _colOffset.Name)
				{
					item.Name = _colOffsetRaw.Name;
				}
				else if (item.Name == _colDaylight.Name)
				{
					item.Name = _colDaylightRaw.Name;
				}
				else if (item.Name == _colFlag.Name)
				{
					item.Name = _colCountry.Name;
				}
			}

			base.SetOrderBy(orderBy);
		}
	}
}
