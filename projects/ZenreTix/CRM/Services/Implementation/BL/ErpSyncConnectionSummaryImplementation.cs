/*
 * Builds the summary of one ERP sync connection from two queries and the connection row. The first
 * query reads the field mappings of the connection's actor types, leaving out fields flagged as
 * missing in ERP. The loop groups those rows by ERP actor type and builds comma-joined lists of
 * display names for fields with a first-sync default and for fields with a CRM mapping. The second
 * query reads the Registered time of the connection's log row with the highest id. The connection
 * row then supplies the active and deleted flags and the display texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for viewing ErpSynchronization status summary (connection information).
    /// </summary>
    public static class ErpSyncConnectionSummaryImplementation
    {
        /// <summary>
        /// Gets summary information of a ERP sync connection.
        /// </summary>
        /// <param name="eisConnectionId">Connection to get information from.</param>
        /// <returns>Connection summary info.</returns>
        public static ErpSyncConnectionSummary GetErpSyncConnectionSummary(int eisConnectionId)
        {
            ErpFieldTableInfo tableInfoMapping = TablesInfo.GetErpFieldTableInfo();
            ErpConnectionActorTypeTableInfo tableInfoType = TablesInfo.GetErpConnectionActorTypeTableInfo();

            Select select = S.NewSelect("GetSummary");
            select.JoinRestriction.InnerJoin(tableInfoMapping.ErpConnectionActorTypeId.Equal(tableInfoType.ErpConnectionActorTypeId));
            select.ReturnFields.Add(tableInfoType.ActorTypeErp, tableInfoMapping.DisplayName, tableInfoMapping.CrmFieldKey, tableInfoMapping.HasFirstSyncDefaultValue);
            select.Restriction = tableInfoType.ErpConnectionId.Equal(S.Parameter(eisConnectionId));
            // Only fields whose MissingInERP is 0 are read.
            select.RestrictionAnd(tableInfoMapping.MissingInERP.Equal(S.Parameter(0)));

            ErpSyncLogTableInfo tableInfoLog = TablesInfo.GetErpSyncLogTableInfo();
            // Stays at DateTime.MinValue when the connection has no log rows.
            DateTime lastSync = DateTime.MinValue;
            // This query is restricted to the requested connection, so the last sync time is that
            // of its newest log row.
            Select selectMaxLogId = S.NewSelect("GETLogTime");
            selectMaxLogId.ReturnFields.Add(tableInfoLog.Registered);
            ErpExternalKeyTableInfo tableInfoKey = TablesInfo.GetErpExternalKeyTableInfo();
            selectMaxLogId.JoinRestriction.InnerJoin(tableInfoLog.ErpExternalKeyId.Equal(tableInfoKey.ErpExternalKeyId));
            selectMaxLogId.Restriction = tableInfoKey.ErpConnectionId.Equal(S.Parameter(eisConnectionId));
            // The sort is by log id, not by Registered, so the first row read is the one with the
            // highest id.
            selectMaxLogId.OrderBy.Add(tableInfoLog.ErpSyncLogId, OrderBySortType.DESC);

            foreach (ISoDataRecord row in selectMaxLogId.ExecuteReader())
            {
                lastSync = row.GetDateTime(tableInfoLog.Registered);
                // Only the first row is needed, so the rest of the result is not read.
                break;
            }

            // Keyed by actor type so that each type gives one summary, however many field rows it
            // has.
            Dictionary<ErpActorType, ErpSyncActorSummary> syncActorSummaryDict = new Dictionary<ErpActorType, ErpSyncActorSummary>();
            foreach (ISoDataRecord row in select.ExecuteReader())
            {
                string displayName = row.GetString(tableInfoMapping.DisplayName);
                bool hasDefaultValue = row.GetInt16(tableInfoMapping.HasFirstSyncDefaultValue).ToBool();
                // A field counts as mapped when its CRM field key is not the empty string.
                bool hasMappings = row.GetString(tableInfoMapping.CrmFieldKey) != string.Empty;
                ErpActorType actorType = (ErpActorType)row.GetInt16(tableInfoType.ActorTypeErp);

                ErpSyncActorSummary summary;
                if (!syncActorSummaryDict.TryGetValue(actorType, out summary))
                {
                    // The first row of a type starts both lists, so they need no separator yet.
                    summary = new ErpSyncActorSummary
                    {
                        ActorType = actorType,
                        HasMappings = hasMappings,
                        Defaults = hasDefaultValue ? displayName : string.Empty,
                        Mappings = hasMappings ? displayName : string.Empty
                    };
                    syncActorSummaryDict.Add(actorType, summary);
                }
                else
                {
                    // A field adds its display name to Defaults only when its first-sync default
                    // flag is set.
                    if (hasDefaultValue)
                    {
                        // The separator is added only when the list already has text, so it never
                        // starts with a comma.
                        if (summary.Defaults != string.Empty)
                            summary.Defaults += ", ";
                        summary.Defaults += displayName;
                    }
                    // Once any row of the type is mapped, HasMappings stays true.
                    summary.HasMappings = summary.HasMappings || hasMappings;
                    if (hasMappings)
                    {
                        summary.Mappings += ", " + displayName;
                        // The trim removes the leading separator left when Mappings was empty. For
                        // example, "" becomes ", Name" and then "Name", while "Name" becomes
                        // "Name, City" unchanged.
                        summary.Mappings = summary.Mappings.TrimStart(',', ' ');
                    }
                }
            }

            ErpConnectionRow row1 = ErpConnectionRow.GetFromIdxErpConnectionId(eisConnectionId);

            // Active and Deleted are stored as numbers, and any non-zero value counts as true.
            return new ErpSyncConnectionSummary
            {
                Active = row1.Active != 0,
                DisplayName = row1.DisplayName,
                DisplayDescription = row1.DisplayDescription,
                Actors = syncActorSummaryDict.Values.ToArray(),
                Deleted = row1.Deleted != 0,
                LastSync = lastSync
            };
        }
    }
}
