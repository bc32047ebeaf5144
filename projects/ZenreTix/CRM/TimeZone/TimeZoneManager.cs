/*
 * Administers stored time zone data. It fetches locations from a remote time zone service, writes
 * them with their standard and daylight saving rules to the database, sets which locations are
 * active, picks the base location and can delete all of it. The methods that write first require
 * the admin-all function right. The System/LastFetchedTimezones preference records the last
 * import: the availability check sends it to the service, and its absence turns on ShowTimeZones
 * at the first import. After rules are saved, everything is deleted or the base location changes,
 * TimeConverter.Clear is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Configuration;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License.TimeZone;
using ZenreTix.Util;
using ZenreTix.Data.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.TimeZone
{
    public class TimeZoneManager
    {
        /// <summary>
        /// Throws SoIllegalOperationException unless the current user holds the admin-all function
        /// right; each public method that writes calls this before any read or save.
        /// </summary>
        private static void CheckPermissions()
        {
			var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            var functionRightCache = cacheManager.GetOrCreate<FunctionRightCache>();
            if (functionRightCache.HasFunctionRight("admin-all") == false)
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }

        /// <summary>
        /// Sends the license and the last fetch time, DateTime.MinValue when nothing was ever
        /// fetched; any exception from the service is logged and returned as false, so a failed
        /// call and no new data look the same to the caller.
        /// </summary>
        public async static Task<bool> CheckNewTimeZoneDataAvailableAsync(CancellationToken cancellationToken = default)
        {
            DateTime timeSinceLastUpdate = await TimeOfLastTimeZoneUpdateAsync(cancellationToken);

            try
            {
                TimeZoneCheckHasNewDataRequest request = new TimeZoneCheckHasNewDataRequest();
                request.LicenseInfo = SoSystemInfo.GetCurrent().License;
                request.LastFetched = timeSinceLastUpdate;
                return new TimeZoneService(ConfigFile.TimeZone.ServiceUrl).CheckHasNewTimeZoneData(request).Response;
            }
            catch (Exception exception)
            {
                SoLogger.LogExceptionError<TimeZoneCheckHasNewDataRequest>(exception, "CheckNewTimeZoneDataAvailable() failed.");
            }

            return false;
        }

        /// <summary>
        /// Returns false without saving anything when the service throws or returns no locations,
        /// because the exception is swallowed and tzLocations stays null.
        /// </summary>
        public async static Task<bool> UpdateTimeZoneDataAsync(CancellationToken cancellationToken = default)
        {
            CheckPermissions();

            TimeZoneLocation[] tzLocations = null;

            try
            {
                TimeZoneGetDataRequest request = new TimeZoneGetDataRequest();
                request.LicenseInfo = SoSystemInfo.GetCurrent().License;
                tzLocations = new TimeZoneService(ConfigFile.TimeZone.ServiceUrl).GetTimeZoneData(request).Response;
            }
            catch (Exception)
            {
            }
            
            if (tzLocations == null || tzLocations.Length == 0)
            {
                return false;
            }
            
            await SaveXmlTimeZoneDataAsync(tzLocations, cancellationToken);

            // This check must run before the timestamp below is written, so ShowTimeZones is
            // switched on only by the first successful import.
            if (await TimeOfLastTimeZoneUpdateAsync(cancellationToken) == DateTime.MinValue)
            {
                await SoPreference.SetPreferenceAsync("Functions", "ShowTimeZones", "1", 0, PreferenceLevel.SystemWide, false, false, cancellationToken);
            }
            
            // Stores the current UTC time in TimeConverter's TimeT form;
            // TimeOfLastTimeZoneUpdateAsync reads it back for the availability check and for the
            // first-import test above.
            await SoPreference.SetPreferenceAsync("System", "LastFetchedTimezones", System.Convert.ToString(TimeConverter.DateTime2TimeTUtc(DateTime.UtcNow)), 0, PreferenceLevel.SystemWide, true, false, cancellationToken);

            return true;
        }

        public async static Task<DateTime> TimeOfLastTimeZoneUpdateAsync(CancellationToken cancellationToken = default)
        {
            return await SoPreference.GetDateTimeAsync("System", "LastFetchedTimezones", DateTime.MinValue, cancellationToken);
        }

        /// <summary>
        /// Updates or creates one location row per service location and one standard and one
        /// daylight rule row per rule. The rule rows are gathered into two collections and saved
        /// only after every location has been handled.
        /// </summary>
        private static async Task SaveXmlTimeZoneDataAsync(TimeZoneLocation[] locations, CancellationToken cancellationToken)
        {
            TZStdRuleRows newStdRules = TZStdRuleRows.CreateNew();
            TZDstRuleRows newDstRules = TZDstRuleRows.CreateNew();
            var cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            CountryCache cc = await cacheManager.GetOrCreateAsync<CountryCache>(cancellationToken);

            foreach (TimeZoneLocation location in locations)
            {
                // Matches an existing location by its code so a repeat import edits that row; the
                // code is assigned again so a row not found carries it when saved.
                TZLocationRow tzLocation = await TZLocationRow.GetFromIdxLocationCodeAsync(location.LocationID, cancellationToken);
                tzLocation.LocationCode = location.LocationID;

                //Example LocationID NL-2 Amsterdam, FR-2 Paris, AU-1-2 etc.
                string countryCode = location.LocationID.Split(new[] { '-' })[0];
				// After the split, a first part whose third character is a digit is cut to two
				// letters: NL-2 already gives NL, and a part such as AB1 would give AB. A three
				// letter code like UTC keeps all three letters.
				var endsWithDigit = countryCode.Length >= 3 && (int.TryParse(countryCode.Substring(2, 1), out int countryCodeNum));
				if (endsWithDigit)
				{
					countryCode = countryCode.Substring(0, 2);
				}
                Country c = cc.GetFromIso(countryCode);

				// Falls back to the country value sent by the service when the code prefix is not
				// a known ISO code.
				if (c == null)
                    c = cc.GetFromIso(location.Country);

				if (c == null)
                {
                    // With no country match, only a UTC prefix is saved, stored with CountryId 0
                    // and its code as region name.
                    if (countryCode == "UTC")
                    {
                        tzLocation.CountryId = 0; //A non-existing countryId that gets in there, it seems. No point of getting that always...
                        tzLocation.IsBuiltIn = 1;
                        tzLocation.Description = location.Country;
                        tzLocation.RegionName = countryCode;
                        await tzLocation.SaveAsync();
                    }
                }
                else
                {
                    tzLocation.CountryId = c.CountryId;
                    tzLocation.RegionName = location.Region;
                    tzLocation.Cities = string.Join(",", location.CityList);
                    tzLocation.IsBuiltIn = 1;
                    tzLocation.Description = location.Country;
                    await tzLocation.SaveAsync();
                }

                // Each rule's effective date selects this location's existing standard and
                // daylight rows, taking the highest id when several match. A re-import of the same
                // dates therefore edits those rows.
                foreach (ZenreTix.License.TimeZone.TimeZoneRule rule in location.RuleList)
                {
                    TZStdRuleRow.CustomSearch stdRuleSearch = new TZStdRuleRow.CustomSearch();
                    stdRuleSearch.Restriction = stdRuleSearch.TableInfo.TZLocationId.Equal(S.Parameter(tzLocation.TZLocationId));
                    stdRuleSearch.RestrictionAnd(stdRuleSearch.TableInfo.ValidFrom.Equal(S.Parameter(rule.Effective)));
                    stdRuleSearch.OrderBy.Add(stdRuleSearch.TableInfo.TZStdRuleId, OrderBySortType.Descending); //use the latest
                    TZStdRuleRow stdRule = await TZStdRuleRow.GetFromCustomSearchAsync(stdRuleSearch, cancellationToken);
                    stdRule.TZLocationId = tzLocation.TZLocationId;
                    stdRule.ValidFrom = rule.Effective;
                    // The service bias is converted to minutes by TimeConverter and narrowed to
                    // short for the Bias field.
                    stdRule.Bias = (short)TimeConverter.ConvertBiasToMinutes(rule.StandardBias);
                    stdRule.Description = location.StandardZoneName;
                    stdRule.IsBuiltIn = 1;
                    newStdRules.Add(stdRule);

                    TZDstRuleRow.CustomSearch dstRuleSearch = new TZDstRuleRow.CustomSearch();
                    dstRuleSearch.Restriction = dstRuleSearch.TableInfo.TZLocationId.Equal(S.Parameter(tzLocation.TZLocationId));
                    dstRuleSearch.RestrictionAnd(dstRuleSearch.TableInfo.ValidFrom.Equal(S.Parameter(rule.Effective)));
                    dstRuleSearch.OrderBy.Add(dstRuleSearch.TableInfo.TZDstRuleId, OrderBySortType.Descending); //use the latest
                    TZDstRuleRow dstRule = await TZDstRuleRow.GetFromCustomSearchAsync(dstRuleSearch, cancellationToken);
                    dstRule.TZLocationId = tzLocation.TZLocationId;
                    dstRule.ValidFrom = rule.Effective;
                    dstRule.Bias = (short)TimeConverter.ConvertBiasToMinutes(rule.DaylightSavingTimeBias);
                    dstRule.Description = location.DaylightSavingTimeZoneName;
                    // The daylight saving start and end rules are copied unchanged from the
                    // service rule.
                    dstRule.StartRule = rule.DaylightSavingTimeStart;
                    dstRule.EndRule = rule.DaylightSavingTimeEnd;
                    dstRule.IsBuiltIn = 1;
                    newDstRules.Add(dstRule);
                }
            }

            // Both rule collections are saved after the loop, then TimeConverter.Clear drops its
            // cached zone data so later conversions do not use the old rules.
            await newStdRules.SaveAsync();
            await newDstRules.SaveAsync();

            //should flush TimeZone, which is dependent on the other caches, also.
            TimeConverter.Clear();
        }

        /// <summary>
        /// Flips IsActive between 0 and 1, treating any positive value as active; an id with no row
        /// is ignored. The list lookup cache is flushed after the save.
        /// </summary>
        public async static Task ToggleActiveTimeZoneRowAsync(int id, CancellationToken cancellationToken)
        {
            CheckPermissions();

            TZLocationRow tzLocation = await TZLocationRow.GetFromIdxTZLocationIdAsync(id, cancellationToken);
            if (!tzLocation.IsNew)
            {
                tzLocation.IsActive = (short)((tzLocation.IsActive > 0) ? 0 : 1);
                await tzLocation.SaveAsync();
                ListItemLookupHelper.GetCurrent().Flush();
            }
        }

        /// <summary>
        /// Works like ToggleActiveTimeZoneRowAsync but writes a fixed value, 1 for true and 0 for
        /// false.
        /// </summary>
        public static async Task SetActiveTimeZoneRowAsync(int id, bool active, CancellationToken cancellationToken)
        {
            CheckPermissions();

            TZLocationRow tzLocation = await TZLocationRow.GetFromIdxTZLocationIdAsync(id, cancellationToken);
            if (!tzLocation.IsNew)
            {
                tzLocation.IsActive = Convert.ToInt16(active);
                await tzLocation.SaveAsync();
                ListItemLookupHelper.GetCurrent().Flush();
            }
        }

        /// <summary>
        /// Matches the filter as a substring anywhere in the text, so filter land becomes %land%.
        /// It selects locations whose cities or region name contain it, or whose country's name
        /// contains it, and sets each one active or inactive with its own save.
        /// </summary>
        public static async Task SetActiveTimeZonesByFilterAsync(string filter, bool active, CancellationToken cancellationToken)
        {
            CheckPermissions();

            var filterLike = "%" + filter + "%";

            CountryRows.CustomSearch countrySearch = new CountryRows.CustomSearch();
            countrySearch.Restriction = countrySearch.TableInfo.Name.Like(S.Parameter(filterLike));
            CountryRows countries = await CountryRows.GetFromCustomSearchAsync(countrySearch, cancellationToken);
            List<int> countryIds = new List<int>();

            foreach (CountryRow country in countries)
            {
                countryIds.Add(country.CountryId);
            }

            TZLocationRows.CustomSearch tzLocationSearch = new TZLocationRows.CustomSearch();
            // The country ids found above join the city and region tests with Or, so a location
            // matches on any one of the three.
            tzLocationSearch.Restriction = tzLocationSearch.TableInfo.Cities.Like(S.Parameter(filterLike))
                .Or(tzLocationSearch.TableInfo.RegionName.Like(S.Parameter(filterLike)).Or(tzLocationSearch.TableInfo.CountryId.In(Argument.ToArgumentArray(countryIds.ToArray()))));
            TZLocationRows tzLocations = await TZLocationRows.GetFromCustomSearchAsync(tzLocationSearch, cancellationToken);

            foreach (TZLocationRow tzLocation in tzLocations)
            {
                tzLocation.IsActive = (short)(active ? 1 : 0);
                await tzLocation.SaveAsync();
            }
        }

        /// <summary>
        /// Reads the system-wide Defaults/DefaultTimeZone preference as a location code and returns
        /// that location's id, or -1 when no location has that code; this method checks no rights.
        /// </summary>
        public static async Task<int> GetDefaultTimeZonePreferenceAsync(CancellationToken cancellationToken)
        {
            UserPreferenceRow.CustomSearch search = new UserPreferenceRow.CustomSearch();
            search.Restriction = search.TableInfo.Prefsection.Equal(S.Parameter("Defaults")).And(
                search.TableInfo.Prefkey.Equal(S.Parameter("DefaultTimeZone")).And(
                    search.TableInfo.Deflevel.Equal(S.Parameter(PreferenceLevel.SystemWide))));
            UserPreferenceRow timezonePreference = await UserPreferenceRow.GetFromCustomSearchAsync(search, cancellationToken);

            string defaultTimeZone = timezonePreference.Prefvalue;
            TZLocationRow.CustomSearch tzLocationSearch = new TZLocationRow.CustomSearch();
            tzLocationSearch.Restriction = tzLocationSearch.TableInfo.LocationCode.Equal(S.Parameter(defaultTimeZone));
            TZLocationRow timeZone = await TZLocationRow.GetFromCustomSearchAsync(tzLocationSearch, cancellationToken);

            if (!timeZone.IsNew)
            {
                return timeZone.TZLocationId;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Deletes the timezone info from the DB.
        /// </summary>
        public async static Task DeleteTimeZonesAsync(CancellationToken cancellationToken)
        {
            CheckPermissions();
            ZenreTix.CRM.Data.TZLocationTableInfo locationTable = TablesInfo.GetTZLocationTableInfo();
            ZenreTix.CRM.Data.TZStdRuleTableInfo stdRuleTable = TablesInfo.GetTZStdRuleTableInfo();
            ZenreTix.CRM.Data.TZDstRuleTableInfo dstRuleTable = TablesInfo.GetTZDstRuleTableInfo();
            ZenreTix.CRM.Data.BaseTZLocationTableInfo baseTzTable = TablesInfo.GetBaseTZLocationTableInfo();

            // Build up the search for location rows.
            TZLocationRows.CustomSearch locationSearch = new TZLocationRows.CustomSearch();
            // Each of the four searches takes every row whose id is above 0.
            locationSearch.Restriction = locationSearch.TableInfo.TZLocationId.GreaterThan(S.Parameter(0));

            // Build up the search for std rule rows.
            TZStdRuleRows.CustomSearch stdRuleSearch = new TZStdRuleRows.CustomSearch();
            stdRuleSearch.Restriction = stdRuleSearch.TableInfo.TZStdRuleId.GreaterThan(S.Parameter(0));

            // Build up the search for dst rule rows.
            TZDstRuleRows.CustomSearch dstRuleSearch = new TZDstRuleRows.CustomSearch();
            dstRuleSearch.Restriction = dstRuleSearch.TableInfo.TZDstRuleId.GreaterThan(S.Parameter(0));

            BaseTZLocationRows.CustomSearch baseTzSearch = new BaseTZLocationRows.CustomSearch();
            baseTzSearch.Restriction = baseTzSearch.TableInfo.BaseTZLocationId.GreaterThan(S.Parameter(0));

            // All deletes are queued in one BatchSave and run together only after all four tables
            // have been read.
            BatchSave bs = new BatchSave();

            TZLocationRows locations = await TZLocationRows.GetFromCustomSearchAsync(locationSearch, cancellationToken);
            foreach (TZLocationRow location in locations)
            {
                Delete deleteOperation = S.NewDelete("Delete time zone locations");
                deleteOperation.SetPrimaryKey(locationTable.TZLocationId);
                deleteOperation.SetPrimaryKeyValue(S.Parameter(location.TZLocationId));
                bs.Add(deleteOperation);
            }

            TZStdRuleRows stdRules = await TZStdRuleRows.GetFromCustomSearchAsync(stdRuleSearch, cancellationToken);
            foreach (TZStdRuleRow stdRule in stdRules)
            {
                Delete deleteOperation = S.NewDelete("Delete time zone std rules");
                deleteOperation.SetPrimaryKey(stdRuleTable.TZStdRuleId);
                deleteOperation.SetPrimaryKeyValue(S.Parameter(stdRule.TZStdRuleId));
                bs.Add(deleteOperation);
            }

            TZDstRuleRows dstRules = await TZDstRuleRows.GetFromCustomSearchAsync(dstRuleSearch, cancellationToken);
            // The loop variable is named stdRule but holds daylight saving rule rows.
            foreach (TZDstRuleRow stdRule in dstRules)
            {
                Delete deleteOperation = S.NewDelete("Delete time zone dst rules");
                deleteOperation.SetPrimaryKey(dstRuleTable.TZDstRuleId);
                deleteOperation.SetPrimaryKeyValue(S.Parameter(stdRule.TZDstRuleId));
                bs.Add(deleteOperation);
            }

            BaseTZLocationRows baseRows = await BaseTZLocationRows.GetFromCustomSearchAsync(baseTzSearch, cancellationToken);
            foreach (BaseTZLocationRow baseRow in baseRows)
            {
                Delete deleteOperation = S.NewDelete("Delete base time zone location");
                deleteOperation.SetPrimaryKey(baseTzTable.BaseTZLocationId);
                deleteOperation.SetPrimaryKeyValue(S.Parameter(baseRow.BaseTZLocationId));
                bs.Add(deleteOperation);
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, true, cancellationToken);

            // The cached zone data is cleared after the deletes have run.
            TimeConverter.Clear();
        }

        /// <summary>
        /// Returns all time zones from the cache
        /// </summary>
        public static TimeZoneData[] InitializeTimeZoneData()
        {
            // Only reads TimeConverter.TimeZoneData and returns it, or null when it is null;
            // nothing is loaded here.
            if (TimeConverter.TimeZoneData != null)
            {
                return TimeConverter.TimeZoneData;
            }
            return null;
        }

        /// <summary>
        /// Returns the base timezone location id from the preference table
        /// </summary>
        /// <returns>The digit TZLocationID that represents the base timezone</returns>
		public static int GetBaseTimeZoneId()
        {
            // Returns 0 when either TimeConverter's zone data or its base zone is not loaded, so 0
            // stands for no base location rather than a location id.
            if (TimeConverter.TimeZoneData != null && TimeConverter.BaseTimeZoneData != null)
            {
                return TimeConverter.BaseTimeZoneData.TZLocationID;
            }
            return 0;
        }

        /// <summary>
        /// Sets the base timezone location id by editing the preferences table
        /// </summary>
        /// <returns>True if success, false if the given timeZoneId does not exist</returns>
        public static async Task<bool> SetBaseTimeZoneIdAsync(int timeZoneId, CancellationToken cancellationToken)
        {
            CheckPermissions();
            TZLocationRow tzLocation = await TZLocationRow.GetFromIdxTZLocationIdAsync(timeZoneId, cancellationToken);
            // An id with no location row returns false before the base table is touched.
            if (tzLocation.IsNew)
            {
                return false;
            }

            BaseTZLocationRow.CustomSearch search = new BaseTZLocationRow.CustomSearch();
            search.Restriction = search.TableInfo.DatabaseId.Equal(S.Parameter(0));
            // Edits the base row with DatabaseId 0; setting DatabaseId again gives 0 to a row that
            // the search did not find. TimeConverter is cleared after the save so the new base
            // location is picked up.
            BaseTZLocationRow baseTzLocation = await BaseTZLocationRow.GetFromCustomSearchAsync(search, cancellationToken);
            baseTzLocation.TZLocationId = timeZoneId;
            baseTzLocation.DatabaseId = 0;
            await baseTzLocation.SaveAsync();
            TimeConverter.Clear();
            return true;
        }
    }
}
