/*
 * Loads every time-zone location with its standard-time and daylight-saving rules from the
 * database and picks the base time zone id currently in effect. GetTimeZoneData first returns the
 * data held by the static TimeConverter when it is initialized and non-null. Otherwise it builds a
 * dictionary of locations keyed by id and passes it to the standard-rule loader and then the
 * daylight-rule loader, which add rules to the matching entries. Each loader opens its own
 * connection from ConnectionFactory and closes it in a finally block, and the async overrides wrap
 * the synchronous methods in completed tasks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.TimeZone;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using TimeConverter = ZenreTix.Util.TimeConverter;

namespace ZenreTix.CRM.TimeZone
{
    /// <summary>
    /// Reads time-zone locations with their standard and daylight rules directly from the database.
    /// </summary>
    public class SoLocalTimeConverterDataFetcher : SoTimeConverterDataFetcher
    {
        /// <summary>
        /// The database work runs synchronously before Task.FromResult is called, so the returned
        /// task is already complete and any exception reaches the caller directly instead of being
        /// stored in the task.
        /// </summary>
        public override Task<TimeZoneData[]> GetTimeZoneDataAsync(CancellationToken cancellationToken) => Task.FromResult(GetTimeZoneData());

        public override Task<int> GetBaseTimeZoneIdAsync(CancellationToken cancellationToken) => Task.FromResult(GetBaseTimeZoneId());

        /// <summary>
        /// Returns all known TimeZoneData
        /// </summary>
        public TimeZoneData[] GetTimeZoneData()
        {
            // If the converter already holds data, that data is returned and the database is not
            // queried.
            using (ConnectionFactory.BeginUseRawConnection())
            {
                // Both checks are needed: the converter can be initialized yet hold null data, and
                // in that case the database is read.
                if (TimeConverter.IsInitialized)
                {
                    if (TimeConverter.TimeZoneData != null)
                    {
                        return TimeConverter.TimeZoneData;
                    }
                }

                Dictionary<int, TimeZoneData> timeZonesData = PopulateLocations();
                // The rule loaders need the location ids as keys, so the locations must be loaded
                // first.
                AddSTDRules(timeZonesData);
                AddDSTRules(timeZonesData);

                // The values are copied into a new array in the dictionary's enumeration order,
                // which is not guaranteed to follow location id.
                TimeZoneData[] result = new TimeZoneData[timeZonesData.Count];
                timeZonesData.Values.CopyTo(result, 0);

                return result;
            }
        }

        private void AddSTDRules(Dictionary<int, TimeZoneData> timeZonesData)
        {
            // An empty key set would produce an empty IN list, so the query is skipped.
            if (timeZonesData.Count == 0)
            {
                return;
            }

            TZStdRuleTableInfo tZStdRuleTableInfo = TablesInfo.GetTZStdRuleTableInfo();

            // Create query
            Select sql = S.NewSelect();
            // The loaded keys become the IN list, so rules are fetched only for the locations
            // above 0 that PopulateLocations returned.
            int[] tZLocationIds = new int[timeZonesData.Keys.Count];
            timeZonesData.Keys.CopyTo(tZLocationIds, 0);

            sql.Restriction = tZStdRuleTableInfo.TZLocationId.In(Argument.ToArgumentArray(tZLocationIds));

            sql.ReturnFields.Add(tZStdRuleTableInfo.TZLocationId);
            sql.ReturnFields.Add(tZStdRuleTableInfo.Bias);
            sql.ReturnFields.Add(tZStdRuleTableInfo.ValidFrom);

            // Execute query
            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            // Open sits before the try, so the Close in finally runs only for a connection that
            // actually opened; the reader's using block disposes it before Close.
            conn.Open();
            try
            {
                cmd.SqlCommand = sql;
                using(SoDataReader dataReader = cmd.ExecuteReader())
                {
                    // Rows are applied in the order the reader returns them, and each row adds one
                    // standard rule (ValidFrom and bias) to its location, so a location may
                    // collect several rules or none.
                    while (dataReader.Read())
                    {
                        int tzLocationId = dataReader.GetInt32(tZStdRuleTableInfo.TZLocationId);
                        int bias = dataReader.GetInt32(tZStdRuleTableInfo.Bias);
                        DateTime validFrom = dataReader.GetDateTime(tZStdRuleTableInfo.ValidFrom);

                        // The indexer throws if a rule row names a location that was not loaded,
                        // for example one with id 0 or lower.
                        timeZonesData[tzLocationId].AddSTDRule(validFrom, bias);
                    }
                }
            }
            finally
            {
                conn.Close();
            }
        }

        private void AddDSTRules(Dictionary<int, TimeZoneData> timeZonesData)
        {
            // With no locations there is nothing to attach daylight rules to, so the method
            // returns before building a query.
            if (timeZonesData.Count == 0)
            {
                return;
            }

            TZDstRuleTableInfo timeZoneRuleTableInfo = TablesInfo.GetTZDstRuleTableInfo();

            // Create query
            Select sql = S.NewSelect();
            // The key array is built the same way as for standard rules, so both loaders query
            // exactly the same set of locations.
            int[] timeZoneLocationIds = new int[timeZonesData.Keys.Count];
            timeZonesData.Keys.CopyTo(timeZoneLocationIds, 0);

            sql.Restriction = timeZoneRuleTableInfo.TZLocationId.In(Argument.ToArgumentArray(timeZoneLocationIds));

            sql.ReturnFields.Add(timeZoneRuleTableInfo.TZLocationId);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.Bias);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.StartRule);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.EndRule);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.StartDayOfMonth);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.StartMonth);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.EndDayOfMonth);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.EndMonth);
            sql.ReturnFields.Add(timeZoneRuleTableInfo.ValidFrom);

            // Execute query
            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            conn.Open();
            try
            {
                cmd.SqlCommand = sql;
                using (SoDataReader dataReader = cmd.ExecuteReader())
                {
                    while (dataReader.Read())
                    {
                        int tzLocationId = dataReader.GetInt32(timeZoneRuleTableInfo.TZLocationId);
                        int bias = dataReader.GetInt32(timeZoneRuleTableInfo.Bias);
                        string startRule = dataReader.GetString(timeZoneRuleTableInfo.StartRule);
                        string endRule = dataReader.GetString(timeZoneRuleTableInfo.EndRule);
                        DateTime validFrom = dataReader.GetDateTime(timeZoneRuleTableInfo.ValidFrom);

                        int startDayOfMonth = dataReader.GetInt32(timeZoneRuleTableInfo.StartDayOfMonth);
                        int startMonth = dataReader.GetInt32(timeZoneRuleTableInfo.StartMonth);
                        int endDayOfMonth = dataReader.GetInt32(timeZoneRuleTableInfo.EndDayOfMonth);
                        int endMonth = dataReader.GetInt32(timeZoneRuleTableInfo.EndMonth);

                        // The indexer throws KeyNotFoundException if a daylight rule names a
                        // location that was not loaded.
                        TimeZoneData tzData = timeZonesData[tzLocationId];

                        // Fixed day and month dates are used only when all four are non-zero;
                        // otherwise the textual start and end rules apply.
                        if (startDayOfMonth != 0 && startMonth != 0 && endDayOfMonth != 0 && endMonth != 0)
                        {
                            // For example, start day 25, start month 3, end day 28 and end month
                            // 10 are all non-zero, so this fixed-date overload is used; if any one
                            // of them is 0, such as end month 0, the startRule and endRule strings
                            // are passed instead.
                            tzData.AddDSTRule(validFrom, bias, startDayOfMonth, startMonth, endDayOfMonth, endMonth);
                        }
                        else
                        {
                            tzData.AddDSTRule(validFrom, bias, startRule, endRule);
                        }
                    }
                }
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Builds a fresh dictionary keyed by location id, holding one TimeZoneData per location
        /// row, which the rule loaders then fill.
        /// </summary>
        private static Dictionary<int, TimeZoneData> PopulateLocations()
        {
            TZLocationTableInfo tzLocationTableInfo = TablesInfo.GetTZLocationTableInfo();
            CountryTableInfo countryTableInfo = TablesInfo.GetCountryTableInfo();
            TZDstRuleTableInfo tzDstRuleTableInfo = TablesInfo.GetTZDstRuleTableInfo();
            TZStdRuleTableInfo tzStdRuleTableInfo = TablesInfo.GetTZStdRuleTableInfo();

            // Create query
            Select sql = S.NewSelect();

            // A left join keeps locations that have no country; the country name is then empty and
            // the region name alone is used.
            sql.JoinRestriction.LeftOuterJoin(tzLocationTableInfo.CountryId.Equal(countryTableInfo.CountryId));
            // Only ids above 0 are loaded.
            sql.Restriction = tzLocationTableInfo.TZLocationId.GreaterThan(S.Parameter(0));

            sql.ReturnFields.Add(tzLocationTableInfo.TZLocationId);
            sql.ReturnFields.Add(countryTableInfo.CountryId);
            sql.ReturnFields.Add(tzLocationTableInfo.RegionName);
            sql.ReturnFields.Add(tzLocationTableInfo.ShortName);
            sql.ReturnFields.Add(countryTableInfo.Name);
            sql.ReturnFields.Add(tzLocationTableInfo.LocationCode);
            sql.ReturnFields.Add(tzLocationTableInfo.Cities);
            sql.ReturnFields.Add(countryTableInfo.IsoNumber);
            
            // Execute query
            SoConnection conn = ConnectionFactory.GetConnection();
            SoCommand cmd = conn.CreateCommand();
            conn.Open();
            try
            {
                cmd.SqlCommand = sql;
                using (SoDataReader dataReader = cmd.ExecuteReader())
                {
                    // Dictionary.Add throws ArgumentException if the same location id is read
                    // twice, for example if the join returned more than one country row for one
                    // location.
                    Dictionary<int, TimeZoneData> timeZonesData = new Dictionary<int, TimeZoneData>();

                    while (dataReader.Read())
                    {
                        int tzLocationId = dataReader.GetInt32(tzLocationTableInfo.TZLocationId);
                        string countryName = dataReader.GetString(countryTableInfo.Name);
                        string regionName = dataReader.GetString(tzLocationTableInfo.RegionName);
                        // The display name is chosen by case: with both region and country present
                        // it becomes "Country - Region", with only a region it is the region, and
                        // with no region it stays the country name as read, which may be empty.
                        if (!string.IsNullOrEmpty(regionName))
                        {
                            if (string.IsNullOrEmpty(countryName))
                            {
                                countryName = regionName;
                            }
                            else
                            {
                                // Names are combined as "Country - Region", for example "Spain -
                                // Canary Islands".
                                countryName = countryName + " - " + regionName;
                            }
                        }

                        string locationCode = dataReader.GetString(tzLocationTableInfo.LocationCode);
                        string cities = dataReader.GetString(tzLocationTableInfo.Cities);
                        int countryCode = dataReader.GetInt32(countryTableInfo.IsoNumber);

                        // TimeZoneData receives the combined display name in the country-name
                        // position, followed by the location code, the cities text and the
                        // country's ISO number.
                        TimeZoneData timeZoneData = new TimeZoneData(tzLocationId, countryName, locationCode, cities, countryCode);
                        timeZonesData.Add(tzLocationId, timeZoneData);
                    }

                    return timeZonesData;
                }
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Gets the id of the base time zone
        /// </summary>
        public int GetBaseTimeZoneId()
        {
            // Reads every base time zone row that is already valid and keeps the one with the
            // latest ValidFrom, scanning the rows in memory instead of sorting in the query.
            BaseTZLocationTableInfo baseTimeZoneLocationTableInfo = TablesInfo.GetBaseTZLocationTableInfo();

            Select sql = S.NewSelect("Initialize timezone data");
            // Only rows already in effect now, in server local time, are considered. The row with
            // the latest start date wins.
            sql.Restriction = baseTimeZoneLocationTableInfo.ValidFrom.LessThanOrEqual(S.Parameter(DateTime.Now));
            sql.ReturnFields.Add(baseTimeZoneLocationTableInfo.TZLocationId);
            sql.ReturnFields.Add(baseTimeZoneLocationTableInfo.ValidFrom);

            int baseTimeZoneId = 0;
            // found lets the first row win even if its ValidFrom equals DateTime.MinValue, which
            // the comparison alone would reject.
            bool found = false;
            DateTime latestValidFrom = DateTime.MinValue;
            using (QueryExecutionHelper helper = new QueryExecutionHelper(sql))
            {
                while (helper.Reader.Read())
                {
                    DateTime validFrom = helper.Reader.GetDateTime(baseTimeZoneLocationTableInfo.ValidFrom);
                    // The comparison is strictly greater, so among rows that share the latest
                    // ValidFrom the first one read is kept. Example: rows (id 5, valid from three
                    // days ago) and (id 7, valid from yesterday) yield 7, and a row valid from
                    // tomorrow never reaches this loop.
                    if (!found || validFrom > latestValidFrom)
                    {
                        found = true;
                        latestValidFrom = validFrom;
                        baseTimeZoneId = helper.Reader.GetInt32(baseTimeZoneLocationTableInfo.TZLocationId);
                    }
                }
            }

            // 0 means no base time zone was found.
            return baseTimeZoneId;
        }
    }
}
