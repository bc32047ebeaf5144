using System;
using ZenreTix.CRM.Services;
using ZenreTix.ServiceHelper;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Services.Implementation.Util.Filters;
using ZenreTix.Globalization;
using ZenreTix.CRM.Services.Implementation.Security.Masking;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL.QueryPerformanceHints;
using ZenreTix.CRM.Services.Implementation.Migrations;
using ZenreTix.CRM.Services.Implementation.Validation.RDBMS;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for ErpSyncConnectorEntity webservice
    /// </summary>
    public class ErpSyncConnectorEntityImplementation
    {
        /// <summary>
        /// Create a default entity
        /// </summary>
        /// <returns></returns>
        public static ErpSyncConnectorEntity CreateDefault()
        {
            return new ErpSyncConnectorEntity();
        }

        /// <summary>
        /// Save an ErpSyncConnectorEntity
        /// </summary>
        /// <param name="erpSyncConnectorEntity"></param>
        public static ErpSyncConnectorEntity Save(ErpSyncConnectorEntity erpSyncConnectorEntity)
        {
            // For a new entity the lookup gives a new row, which Save below inserts.
            ErpConnectorRow erpConnectorRow = ErpConnectorRow.GetFromIdxErpConnectorId(erpSyncConnectorEntity.ErpConnectorId);

            // Duplicate checks pass the connector's own id, so a connector is not flagged against
            // its own stored name or URL.
            if (SoDuplicateChecker.CheckIfFieldHasValue(erpConnectorRow.TableInfo.FindField("DisplayName"), erpSyncConnectorEntity.DisplayName, erpSyncConnectorEntity.ErpConnectorId))
            {
                // Name is checked before URL, so when both clash only the name error is reported.
                throw new SoDuplicateException("[SR_ADMIN_EIS_DUPLICATE_NAME]", new Exception(), "[SR_ADMIN_EIS_DUPLICATE_NAME]");
            }

            if (SoDuplicateChecker.CheckIfFieldHasValue(erpConnectorRow.TableInfo.FindField("URL"), erpSyncConnectorEntity.URL, erpSyncConnectorEntity.ErpConnectorId))
            {
                throw new SoDuplicateException("[SR_ADMIN_EIS_DUPLICATE_URL]", new Exception(), "[SR_ADMIN_EIS_DUPLICATE_URL]");
            }

            erpConnectorRow.DisplayName = erpSyncConnectorEntity.DisplayName;
            erpConnectorRow.URL = erpSyncConnectorEntity.URL;
            erpConnectorRow.Deleted = (short)(erpSyncConnectorEntity.Deleted ? 1 : 0);
            erpConnectorRow.Save();

            // Copied back so a newly inserted connector returns with its generated id.
            erpSyncConnectorEntity.ErpConnectorId = erpConnectorRow.ErpConnectorId;

            return erpSyncConnectorEntity;
        }

        /// <summary>
        /// Delete a connection that isn't used by any ErpSyncConnectionEntity.
        /// </summary>
        /// <param name="erpSyncConnectorEntityId">Entity to delete</param>
        public static void Delete(int erpSyncConnectorEntityId)
        {
            // Deletion is soft: the row is only flagged as deleted, and nothing happens if the id
            // is unknown or live connections still use it.
            ErpConnectorRow erpConnectorRow = ErpConnectorRow.GetFromIdxErpConnectorId(erpSyncConnectorEntityId);
            if (erpConnectorRow.IsNew == false && !HasConnections(erpSyncConnectorEntityId))
            {
                erpConnectorRow.Deleted = 1;
                erpConnectorRow.Save();
            }
        }

        /// <summary>
        /// Get an ErpSyncConnectorEntity from Id.
        /// </summary>
        /// <param name="erpSyncConnectorEntityId"></param>
        /// <returns></returns>
        public static ErpSyncConnectorEntity GetFromId(int erpSyncConnectorEntityId)
        {
            ErpConnectorRow erpConnectorRow = ErpConnectorRow.GetFromIdxErpConnectorId(erpSyncConnectorEntityId);
            return new ErpSyncConnectorEntity
            {
                ErpConnectorId = erpConnectorRow.ErpConnectorId,
                DisplayName = erpConnectorRow.DisplayName,
                URL = erpConnectorRow.URL,
                Deleted = erpConnectorRow.Deleted == 1 ? true : false
            };
        }

        /// <summary>
        /// Check if a ErpConnection can be deleted.
        /// </summary>
        /// <param name="erpSyncConnectorId">Id of connection to test</param>
        /// <returns>0 if can delete, 1 can't because has connections, 2 can't because row new</returns>
        public static ErpSyncResponseCode CanDeleteErpSyncConnectorEntity(int erpSyncConnectorId)
        {
            // The unknown-id check comes first, so an id that does not exist reports ErrorNotFound
            // rather than a connection error.
            if (ErpConnectorRow.GetFromIdxErpConnectorId(erpSyncConnectorId).IsNew)
                return ErpSyncResponseCode.ErrorNotFound;

            if (HasConnections(erpSyncConnectorId))
                return ErpSyncResponseCode.ErrorConnectorHasConnections;

            return ErpSyncResponseCode.NoError;
        }

        /// <summary>
        /// Checks if a connector has connections
        /// </summary>
        /// <param name="eisConnectorId"></param>
        /// <returns></returns>
        private static bool HasConnections(int eisConnectorId)
        {
            // Connections already flagged as deleted do not block deleting their connector.
            ErpConnectionRow.CustomSearch customSearch = new ErpConnectionRow.CustomSearch();
            customSearch.Restriction = customSearch.TableInfo.ErpConnectorId.Equal(S.Parameter(eisConnectorId));
            customSearch.RestrictionAnd(customSearch.TableInfo.Deleted.UnEqual(S.Parameter(1)));
            ErpConnectionRow connectionRow = ErpConnectionRow.GetFromCustomSearch(customSearch);
            // A search that finds nothing gives a new row, so IsNew false means at least one live
            // connection exists.
            return !connectionRow.IsNew;
        }

        /// <summary>
        /// Test URL for a Connector. Always reports OK.
        /// </summary>
        /// <param name="url">Url to a Connector</param>
        /// <returns>OK</returns>
        public static ErpSyncResponseCode TestConnectorUrl(string url)
        {
            return ErpSyncResponseCode.NoError;
        }
    }
}
