/*
 * Records, checks and lists web app usage rows. AddWebAppUsage hands its work to a background task
 * that merges each incoming entry into one row per view state, calendar day, associate and server
 * version. WebAppUsageExistsInPeriod answers whether any matching row exists, using a view-state
 * prefix and optional associate and start-date filters. GetWebAppUsagesForPeriod reads rows whose
 * timestamp lies between two dates and copies them into service carrier objects.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services.Interfaces;
using ZenreTix.Threading;
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data;
using System.Linq;
using ZenreTix.CRM.Rows;
using static ZenreTix.Data.S;
using WebServices = ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the Services API web services interface methods related to WebAppUsage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public static class WebAppUsageImplementation
    {
        public static void AddWebAppUsage(WebServices.WebAppUsage[] webAppUsages)
        {
            // The caller returns once the task is started, so the rows may not be saved yet when
            // this method returns.
            ThreadManager.StartNew<object>(null, _ =>
            {
                // Packs the server version into one number, for example 10.3 gives 10 * 1000 + 3 =
                // 10003.
                var version = (uint)(NetServerVersion.Version.Major * 1000 + NetServerVersion.Version.Minor);

                foreach (var webAppUsage in webAppUsages)
                {
                    var filter = new WebAppUsageRow.CustomSearch();
                    // Matching on Timestamp.Date folds all usage from the same day into a single
                    // row.
                    filter.Restriction =
                        filter.TableInfo.ViewState.Equal(Parameter(webAppUsage.ViewState))
                            .And(filter.TableInfo.Timestamp.Equal(Parameter(webAppUsage.Timestamp.Date)))
                            .And(filter.TableInfo.AssocId.Equal(Parameter(webAppUsage.AssocId)))
                            .And(filter.TableInfo.Version.Equal(Parameter(version)));

                    var record = WebAppUsageRow.GetFromCustomSearch(filter);

                    // A record that is not new already exists for this key, so only its count
                    // grows. For example, 3 stored plus 2 incoming gives 5.
                    if (!record.IsNew)
                    {
                        record.AggregateCount += webAppUsage.AggregateCount;
                    }
                    else
                    {
                        record.AssocId = webAppUsage.AssocId;
                        record.AggregateCount = webAppUsage.AggregateCount;
                        // Only the date part is stored, so that later lookups by date find this
                        // row.
                        record.Timestamp = webAppUsage.Timestamp.Date;
                        record.ViewState = webAppUsage.ViewState;
                        record.Version = version;
                    }

                    record.Save();
                }
            }, nameof(AddWebAppUsage), false);
        }

        public static bool WebAppUsageExistsInPeriod(int associateId, string viewState, DateTime dateTime)
        {
            if (!string.IsNullOrEmpty(viewState))
            {
                // The trailing % makes this a prefix match. For example, "contact" also matches
                // "contact.main".
                var select = NewSelect<WebAppUsageTableInfo>(w => w.ViewState.Like($"{viewState}%"));
                select.ReturnFields.Add(select.Table.WebAppUsageId);

                // An associate id of zero or less means rows for any associate count.
                if (associateId > 0)
                {
                    select.RestrictionAnd(select.Table.AssocId.Equal(associateId));
                }

                // DateTime.MinValue means no lower date bound.
                if (!dateTime.Equals(DateTime.MinValue))
                {
                    select.RestrictionAnd(select.Table.Timestamp.GreaterThanOrEqual(dateTime));
                }

                // FirstOrDefault yields 0 when no row matches, so the result is false.
                return (select.Records().Select(r => select.Table.WebAppUsageId[r])).FirstOrDefault() > 0;
            }

            // A null or empty view state returns false without running a query.
            return false;
        }

        public static WebServices.WebAppUsage[] GetWebAppUsagesForPeriod(DateTime fromDate, DateTime toDate, string searchTerm)
        {
            var filter = new WebAppUsageRows.CustomSearch();
            filter.Restriction = filter.TableInfo.Timestamp.Between(fromDate, toDate);

            if (!string.IsNullOrEmpty(searchTerm))
            {
                // The search term goes to LIKE unchanged, so callers must add their own wildcards.
                filter.Restriction = filter.Restriction.And(filter.TableInfo.ViewState.Like(searchTerm));
            }

            WebAppUsageRows rows = WebAppUsageRows.GetFromCustomSearch(filter);

            return rows.Select(row => row as WebAppUsageRow)
                .Select(row => new WebAppUsage()
                {
                    WebAppUsageId = row.WebAppUsageId,
                    Version = row.Version,
                    AssocId = row.AssocId,
                    Timestamp = row.Timestamp,
                    ViewState = row.ViewState,
                    AggregateBin = row.AggregateBin,
                    AggregateCount = row.AggregateCount,
                })
                .ToArray();
        }
    }
}
