/*
 * Builds the time zone picker list. Construction reads recently used zones into the history list
 * and then, unless only history is requested, reads matching locations into root items and country
 * headings. Finally it puts a copy of the user's base time zone at the top of the history.
 * BaseQuery joins locations with country and standard and daylight rule tables, and it stores the
 * table infos that PopulateFromReader reads, so it must run before each population pass. Items are
 * named "Country - Region (GMT+hh.mm)", and same-country neighbours outside history are grouped
 * under headings unless a flat list is forced. The getters return the live lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Exceptions;
using ZenreTix.SDF;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.Globalization;
using ZenreTix.Collections;
using ZenreTix;
using ZenreTix.CRM.Lists;
using ZenreTix.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.Text.Core;


namespace ZenreTix.CRM.Lists
{
	#region --- Class TimeZoneProvider ---

	/// <summary>
	/// Time Zone Selector - ListsOut "TimeZone".
	/// </summary>
	[MDOProviderPlugin("TimeZone")]
	[MDOAdditionalInfo("Get all timezones", "[all]")]
	[MDOAdditionalInfo("Get all active timezones and the given location", 1234)]
	[MDOAdditionalInfo("locationId", "Get the specific Timezone location", 1234)]
	public class TimeZoneProvider : ISoListProvider
	{
        #region public
        /// <summary>
        /// Provider Name used when using the List Factory
        /// </summary>
        public const string ProviderName = "TimeZone";
        #endregion
        #region protected member variables
        /// <summary>
        /// Top-level items. GetCountryHeader removes an item from here when that item becomes the
        /// first member of a new heading.
        /// </summary>
        readonly List<ISoListItem> _rootItems = new List<ISoListItem>();
        /// <summary>
        /// Country headings, each holding its grouped location items.
        /// </summary>
        readonly List<ISoListHeading> _headingItems = new List<ISoListHeading>();
        /// <summary>
        /// Recently used items. AddBaseTimeItem removes the matching entry here and inserts the
        /// home copy first.
        /// </summary>
        readonly List<ISoListItem> _historyItems = new List<ISoListItem>();
        /// <summary>
        /// The four table infos are assigned by BaseQuery and stay null until it has run.
        /// </summary>
        protected TZLocationTableInfo _TZLocationTableInfo;
        protected CountryTableInfo _countryTableInfo;
        protected TZStdRuleTableInfo _TZStdRuleTableInfo;
        protected TZDstRuleTableInfo _TZDstRuleTableInfo;
        /// <summary>
        /// Set by PopulateFromReader whenever a new item has the base time zone's location id. The
        /// last match across the history and root passes wins.
        /// </summary>
        protected SoListItem _homeItem;
        protected string _searchValue = String.Empty;
        protected string _additionalInfo = String.Empty;
        protected bool _forceFlatList = false;
        #endregion

        #region ISoListProvider Members
        /// <summary>
        /// Null means history comes from the history table for the current associate. An array,
        /// even an empty one, filters directly by location key.
        /// </summary>
        private int[] _historyIDs;

		/// <summary>
		/// All database work happens synchronously inside AddItems before the completed task is
		/// returned.
		/// </summary>
		Task ISoListProvider.ConstructAsync(string listName, string additionalInfo, int[] historyIDs, bool onlyReadHistory, string searchValue, bool forceFlatList, CancellationToken cancellationToken)
		{
			_searchValue = searchValue;
			_additionalInfo = additionalInfo;
			_historyIDs = historyIDs;
			_forceFlatList = forceFlatList;
			AddItems(onlyReadHistory);
			return Task.CompletedTask;
		}

		/// <summary>
		/// This provider supplies no HistoryInfo.
		/// </summary>
		HistoryInfo ISoListProvider.HistoryInfo
        {
            get { return null; }
        }

		/// <summary>
		/// Returns the live list itself, so ClearHistoryItems afterwards also empties what callers
		/// hold.
		/// </summary>
		public Task<List<ISoListItem>> GetHistoryItemsAsync(CancellationToken cancellationToken = default)
		{
			return Task.FromResult(_historyItems);
		}
        public void ClearHistoryItems()
        {
            _historyItems.Clear();
        }

		public Task<List<ISoListItem>> GetRootItemsAsync(CancellationToken cancellationToken = default)
		{
			return Task.FromResult(_rootItems);
		}


		public Task<List<ISoListHeading>> GetHeadingItemsAsync(CancellationToken cancellationToken = default)
		{
			return Task.FromResult(_headingItems);
		}

		/// <summary>
		/// Adds the items for recently used timezones.
		/// </summary>
		/// <param name="onlyHistoryItems">if set to <c>true</c> [only history items].</param>
		private void AddHistoryItems(bool onlyHistoryItems)
		{
			// The reader is disposed before the connection is closed in finally. History items are
			// always named with their country and are never grouped under headings.
			Select select = GetHistoryQuery();
			SoConnection connection = ConnectionFactory.GetConnection();
			SoCommand command = connection.CreateCommand();
			connection.Open();
			try
			{
				command.SqlCommand = select;
				using (SoDataReader reader = command.ExecuteReader())
				{
                    PopulateFromReader(_historyItems, reader, true,true);
				}
			}
			finally
			{
				connection.Close();
			}
		}

        /// <summary>
        /// Builds on BaseQuery. For example, history ids {12, 40} give key IN (12, 40), and an
        /// empty array gives key = 0. Assigning Restriction replaces the filter BaseQuery placed on
        /// that property.
        /// </summary>
        private Select GetHistoryQuery()
		{
			Select select = BaseQuery();
            if (_historyIDs != null)
            {
                if (_historyIDs.Length > 0)
                {
					select.Restriction = _TZLocationTableInfo.PrimaryKeyField.In(_historyIDs.Select(historyID => S.Parameter(historyID)).ToArray());
				}
                else
                {
                    select.Restriction = _TZLocationTableInfo.PrimaryKeyField.Equal(S.Parameter(0));
                }
            }
            else
            {
				// Without explicit ids, an inner join keeps only locations in the current
				// associate's history for this table, ordered by history rank.
				HistoryTableInfo historyInfo = TablesInfo.GetHistoryTableInfo();
				select.JoinRestriction.InnerJoin(_TZLocationTableInfo.TZLocationId.Equal(historyInfo.RecordId),
				                                                       historyInfo.AssociateId.Equal(S.Parameter(SoContext.CurrentPrincipal.GetAssociateId())).And(
				                                                       historyInfo.TableId.Equal(S.Parameter(_TZLocationTableInfo.Definition.TableNumber))));
				select.InternalOrderBy.Add(historyInfo.Rank);
            }

            return select;
        }

        /// <summary>
        /// Add the default timezone or a matching recently used timezone - to the bottom of the recent list
        /// </summary>
        private void AddBaseTimeItem()
        {
            //get person timezone settings to be displayed as home 
            TimeZoneData baseTimeZoneData = TimeConverter.BaseTimeZoneData;

            // if matching timezone history item exists, remove it
            if (baseTimeZoneData != null)
            {
                // The loop does not stop at a hit, so the last history item matching the base time
                // zone is the one removed.
                SoListItem existingItem = null;
                foreach (SoListItem item in _historyItems)
                {
                    if (item.Id == baseTimeZoneData.TZLocationID)
                    {
                        existingItem = item;
                    }
                }

                if (existingItem != null)
                {
                    _historyItems.Remove(existingItem);
                }
            }

            //Find timezone belonging to person
            SoListItem thisPersonItem = null;
            // With no home item from the readers, the root items are searched instead. In both
            // branches a copy is made, so the icon change does not touch the listed item.
            if (_homeItem == null)
            {
                if (baseTimeZoneData != null)
                {
                    foreach (SoListItem item in _rootItems)
                    {
                        if (item.Id == baseTimeZoneData.TZLocationID)
                        {
							thisPersonItem = new SoListItem(item);
							OnBaseTimeItemCreated(thisPersonItem);
						}
                    }
                }
            }

            else
            {
				thisPersonItem = new SoListItem(_homeItem);
				OnBaseTimeItemCreated(thisPersonItem);
			}

			if (thisPersonItem != null)
			{
				//if base timezone is found add to history list at top.
				_historyItems.Insert(0, thisPersonItem);
			}
		}

		/// <summary>
		/// This method can be used to modify the default list item that is created as the default worker time zone.
		/// E.g a different icon might want to be used for Rules that only act on a time zone basis.
		/// </summary>
		/// <param name="baseTimeItem"></param>
		protected virtual void OnBaseTimeItemCreated(SoListItem baseTimeItem)
		{
			// Check if we had any home data
			if (_homeItem == null)
			{
				// Without a home item the icon hint becomes "Home;Home".
				baseTimeItem.IconHint = "Home;Home";
				return;
			}

			// Check if we had the same timezone for base and default timezone
			string countryIconIndex = baseTimeItem.IconHint.Substring(0, baseTimeItem.IconHint.IndexOf(";"));
			baseTimeItem.IconHint = "Home;" + countryIconIndex;
		}

		/// <summary>
		/// Fill the listitems from a datastream 
		/// </summary>
		/// <param name="reader">Access to the Datastream</param>
		/// <param name="includeCountryName">If the countryname should be included in the text</param>
		protected virtual void PopulateFromReader(List<ISoListItem> items, SoDataReader reader, bool includeCountryName, bool isHistoryItem = false, bool useCodeAsType = false)
		{
			// prevListItem serves two purposes: it skips the further rule rows of a location
			// already added, and it detects same-country neighbours for grouping.
			SoListItem prevListItem = null;
			TimeZoneData baseTimeZoneData = TimeConverter.BaseTimeZoneData;
			while(reader.Read())
			{
			    DateTime validFrom = reader.GetDateTime(_TZStdRuleTableInfo.ValidFrom);
			    // Rules that start in the future are skipped, and MinValue is accepted. With
			    // ValidFrom sorted descending, the first accepted row of a location is its latest
			    // rule already in effect.
			    if (validFrom < DateTime.Now  || validFrom == DateTime.MinValue)
			    {
			        int locationId = reader.GetInt32(_TZLocationTableInfo.TZLocationId);
			        string name = reader.GetString(_TZLocationTableInfo.RegionName);
			        // The bias is in minutes; GenerateOffsetString adds it as minutes.
			        double bias = reader.GetInt32(_TZStdRuleTableInfo.Bias);
			        string locationCode = reader.GetString(_TZLocationTableInfo.LocationCode);
			        string countryName = reader.GetString(_countryTableInfo.Name);
			        int countryId = reader.GetInt32(_countryTableInfo.CountryId);
			        // Produces for example "{tzlocation_id=12}". The doubled braces are escapes
			        // for literal braces.
			        string dataString = String.Format("{{tzlocation_id={0}}}", locationId);

			        // An empty region falls back to the country name. Otherwise the country is
			        // prefixed only when includeCountryName is set.
			        if (String.IsNullOrEmpty(name))
			        {
			            name = countryName;
			        }
			        else if (includeCountryName && !String.IsNullOrEmpty(countryName))
			        {
			            name = countryName + " - " + name;
			        }
			        name = GenerateName(name, bias);
			        // Later rows with the same location id come from the rule joins and are
			        // ignored.
			        if (prevListItem == null || (locationId != prevListItem.Id))
			        {
			            // The country id string goes into ExtraInfo, which IsSameCountry and the
			            // check below compare.
			            var newListItem = new SoListItem(locationId, name, dataString, countryId.ToString());
			            
                        if (useCodeAsType)
			            {
                            newListItem.Type = locationCode;
			            }
                        else
			            {
                            newListItem.Type = bias.ToString();
 			            }

			            // Ungrouped items use "country;country". Grouped items switch to
			            // ";country".
			            newListItem.IconHint = countryId + ";" + countryId;
			            // Example: locations A, B and C of one country in a row. A goes to items.
			            // At B a heading is created from a copy of A, A is removed from the root
			            // items, and A and B go under the heading. At C the existing heading is
			            // found and C is added.
			            if (prevListItem != null && (prevListItem.ExtraInfo == countryId.ToString()) && !isHistoryItem && !_forceFlatList)
			            {
			                SoListHeading heading;
			                if (GetCountryHeader(countryName, prevListItem, out heading))
			                {
			                    prevListItem.IconHint = ";" + countryId.ToString();
			                    heading.Items.Add(prevListItem);
			                }
			                newListItem.IconHint = ";" + countryId.ToString();
			                heading.Items.Add(newListItem);
			            }
			            else
			            {
			                items.Add(newListItem);
			            }

			            // Check if we have the current timezone among the items found, and sets to the first item found..
			            if (baseTimeZoneData != null)
			            {
			                if (newListItem.Id == baseTimeZoneData.TZLocationID)
			                {
			                    _homeItem = newListItem;

			                }
			            }

			            prevListItem = newListItem;
			        }
			    }
			}
		}
        /// <summary>
        /// Base query for both history and zone lists.
        /// </summary>
        /// <returns>instance of the ZenreTix.Data.SQL.Select class.</returns>
        protected virtual Select BaseQuery()
        {
            // These fields must be set here because PopulateFromReader reads its columns through
            // them.
            _TZLocationTableInfo = TablesInfo.GetTZLocationTableInfo();
            _countryTableInfo = TablesInfo.GetCountryTableInfo();
            _TZStdRuleTableInfo = TablesInfo.GetTZStdRuleTableInfo();
            _TZDstRuleTableInfo = TablesInfo.GetTZDstRuleTableInfo();

            Select select = S.NewSelect();
            // A left join keeps locations with no country row. Their country name reads empty and
            // the region name is used alone.
            select.JoinRestriction.LeftOuterJoin(_TZLocationTableInfo.CountryId.Equal(_countryTableInfo.CountryId));

            // A search value overrides additionalInfo and matches the text anywhere in the region
            // or country name.
            if (!String.IsNullOrEmpty(_searchValue))
            {
                select.Restriction = _TZLocationTableInfo.RegionName.Like(String.Format("%{0}%", _searchValue)).Or(_countryTableInfo.Name.Like(String.Format("%{0}%", _searchValue)));
            }
            else if (!String.IsNullOrEmpty(_additionalInfo) && _additionalInfo == "[all]")
            {
                // all
                select.Restriction = _TZLocationTableInfo.TZLocationId.GreaterThan(S.Parameter(0));
            }
            else if (!String.IsNullOrEmpty(_additionalInfo) && int.TryParse(_additionalInfo, out int locationId))
            {
                // all active timezones and specified location
                select.RestrictionOr(_TZLocationTableInfo.IsActive.Equal(S.Parameter(1)).Or(_TZLocationTableInfo.TZLocationId.Equal(S.Parameter(locationId))));
            }
            else if (!String.IsNullOrEmpty(_additionalInfo) && _additionalInfo.StartsWith("locationId"))
            {
                // Only "locationId=N" with exactly one '=' and an integer N adds a filter. A
                // malformed value adds none.
                int intValue;
                if (_additionalInfo.Split('=').Length == 2 && int.TryParse(_additionalInfo.Split('=')[1], out intValue))
                    select.RestrictionAnd(_TZLocationTableInfo.TZLocationId.Equal(S.Parameter(intValue)));
            }
            else
            {
                // default behavior; all active timezones
                select.Restriction = _TZLocationTableInfo.IsActive.Equal(S.Parameter(1));
            }

		    select.ReturnFields.Add(_TZLocationTableInfo.TZLocationId);
		    select.ReturnFields.Add(_countryTableInfo.CountryId);
		    select.ReturnFields.Add(_TZLocationTableInfo.RegionName);
		    select.ReturnFields.Add(_countryTableInfo.Name);
		    select.ReturnFields.Add(_countryTableInfo.EnglishName);
            select.ReturnFields.Add(_TZLocationTableInfo.LocationCode);
            select.ReturnFields.Add(_TZLocationTableInfo.Cities);
            select.ReturnFields.Add(_TZStdRuleTableInfo.Bias);
			select.ReturnFields.Add(_TZDstRuleTableInfo.Bias);
            select.ReturnFields.Add(_TZStdRuleTableInfo.ValidFrom);

            // Both rule joins can yield several rows per location, which is why PopulateFromReader
            // deduplicates by location id.
            select.JoinRestriction.LeftOuterJoin(_TZLocationTableInfo.TZLocationId.Equal(_TZStdRuleTableInfo.TZLocationId));
            select.JoinRestriction.LeftOuterJoin(_TZLocationTableInfo.TZLocationId.Equal(_TZDstRuleTableInfo.TZLocationId));
        
            // Sorting by country keeps same-country locations adjacent, which the previous-item
            // grouping relies on. Sorting ValidFrom descending puts the newest rule first.
            select.OrderBy.Add(_countryTableInfo.Name);
            select.OrderBy.Add(_TZLocationTableInfo.TZLocationId);
            select.OrderBy.Add(_TZStdRuleTableInfo.ValidFrom, OrderBySortType.Desc);

            return select;
        }

		/// <summary>
		/// Checks whether the two items refer to the same country or not.
		/// </summary>
		/// <param name="itemA">A.</param>
		/// <param name="itemB">B.</param>
		/// <returns>True, if the items are for the same country. Otherwise false.</returns>
		protected virtual bool IsSameCountry(SoListItem itemA, SoListItem itemB)
		{
		    return itemA.ExtraInfo == itemB.ExtraInfo;
		}

		/// <summary>
		/// Returns false with the existing heading for the item's country. Otherwise it removes the
		/// item from the root items and builds a heading from a copy, named after the country or a
		/// bracketed resource tag. It returns true so the caller moves the item under the new
		/// heading.
		/// </summary>
		protected bool GetCountryHeader(string countryName, SoListItem item, out SoListHeading heading)
		{
			foreach (SoListHeading headingItem in _headingItems)
			{
				if (IsSameCountry((SoListItem)headingItem.Heading, item))
				{
					heading = headingItem;
					return false;
				}
			}
			_rootItems.Remove(item);
			heading = new SoListHeading(new SoListItem(item));
			heading.Heading.Name = String.IsNullOrEmpty(countryName)
									? "[SR_STZ_REGION_COLUMN]"
									: countryName;
			_headingItems.Add(heading);
			return true;
		}

		/// <summary>
		/// Adds the time zone items.
		/// </summary>
		/// <param name="onlyReadHistory">if set to <c>true</c> [only read history].</param>
		protected virtual void AddItems(bool onlyReadHistory)
		{
			// A search skips history and the home item and adds country names to the item text.
			bool addCountryName = !String.IsNullOrEmpty(_searchValue);

			if (!addCountryName)
				AddHistoryItems(onlyReadHistory);

            // The order matters: history is read first, and AddBaseTimeItem runs last because it
            // relies on _homeItem from the root pass and edits the history list.
            if(!onlyReadHistory)
            {
                Select subSelect = BaseQuery();
                SoConnection connection = ConnectionFactory.GetConnection();
                SoCommand command = connection.CreateCommand();
                connection.Open();
                try
                {
                    command.SqlCommand = subSelect;
                    using (SoDataReader reader = command.ExecuteReader())
                    {
                        PopulateFromReader(_rootItems, reader, addCountryName);
                    }
                }
                finally
                {
                    connection.Close();
                }

                if (!addCountryName)
                {
                    AddBaseTimeItem();
                }
            }
		}

		/// <summary>
		/// Generate timezone name by appendig the (GMTXX:YY) string to the name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="bias">The bias.</param>
		/// <returns>The new timezone name.</returns>
		public static string GenerateName(string name, double bias)
		{
			string separator = ".";
			string strDisplayBias = GenerateOffsetString(bias, separator);
			name = name + " (GMT" + strDisplayBias + ")";
			return name;
 		}

		/// <summary>
		/// Generates the offset string.
		/// </summary>
		/// <param name="displayBias">The display bias.</param>
		/// <param name="separator">The separator.</param>
		/// <returns>The offset string.</returns>
		public static string GenerateOffsetString(double displayBias, string separator)
		{
			string prefix = "+";
			if (displayBias < 0)
			{
				prefix = "-";
				displayBias = displayBias * -1;
				return prefix + DateTime.MinValue.AddMinutes(displayBias).ToString("HH" + separator + "mm");
			}
			else if (displayBias > 0)
			{
				return prefix + DateTime.MinValue.AddMinutes(displayBias).ToString("HH" + separator + "mm");
			}
			else if (displayBias == 0)
			{
				return (prefix + "00" + separator + "00");
			}

			// Reached only for NaN, where every comparison is false.
			return String.Empty;
		}
        #endregion
    }
	#endregion
}
