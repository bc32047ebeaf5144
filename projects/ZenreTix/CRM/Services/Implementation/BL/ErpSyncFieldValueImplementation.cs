using System;
using System.Linq;
using System.Collections.Generic;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;

using ZenreTix.CRM.Globalization;
using ZenreTix.ErpSync;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Business logic for assigning, getting field values of a connected actor.
    /// </summary>
    public static class ErpSyncFieldValueImplementation
    {
        /// <summary>
        /// Connect an actor
        /// </summary>
        /// <param name="erpConnectionId">Connection</param>
        /// <param name="crmRecordId">Id of crm</param>
        /// <param name="erpKey">Erp id</param>
        /// <param name="fieldValues">Field values to connect</param>
        /// <param name="crmActorType">Type of crm actor</param>
        /// <param name="erpActorType">Type of erp actor</param>
        public static void ConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            // Test if crm actor already is connected to this connection (prevents duplicate ErpKeys issue when running ConnectErp)
            if (!ActorHelper.CreateActorLink(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType))
            {
                // False means the link was not created, which happens when this CRM record is
                // already connected to this connection; the method then exits without writing
                // field values.
                return;
            }

            CrmConnectionHandlerFacade crmHandler = CrmConnectionHandlerFacade.OpenConnection();

            // The ERP side is written from this CRM actor, so supplied values are applied to it
            // first and then stored on both sides.
            ErpSyncActor crmActor = crmHandler.GetActor(crmRecordId, CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType));
            foreach (ErpSyncFieldValue value in fieldValues)
            {
                // Values whose CRM field key does not match a field on the actor are skipped
                // silently.
                ErpSyncActorField actorField = crmActor.FieldValues.GetByCrmFieldKey(value.CrmFieldKey);
                if (actorField != null)
                {
                    actorField.SetFieldValue(value.Value, actorField.FieldInfo);
                }
            }
            // The internal key is set before either save so the CRM record and the ERP connection
            // store the same key.
            crmActor.ErpInternalKeyId = CrmConnectionHandlerFacade.GetInternalKey(crmActor.CrmRecordId, crmActor.CrmTableId);
            crmHandler.SaveActors(new[] { crmActor });

            // CRM is saved before ERP; if the ERP save fails, the CRM changes and the new link are
            // already stored.
            ErpConnectionHandlerFacade erpHandler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            erpHandler.SaveActors(new[] { crmActor });
        }

        /// <summary>
        /// Try to connect an actor
        /// </summary>
        /// <param name="erpConnectionId">Connection</param>
        /// <param name="crmRecordId">Id of crm</param>
        /// <param name="erpKey">Erp id</param>
        /// <param name="fieldValues">Field values to connect</param>
        /// <param name="crmActorType">Type of crm actor</param>
        /// <param name="erpActorType">Type of erp actor</param>
        public static bool TryConnectActor(int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue[] fieldValues)
        {
            // Test if crm actor already is connected to this connection (prevents duplicate ErpKeys issue when running ConnectErp)
            if (!ActorHelper.CreateActorLink(erpConnectionId, crmRecordId, crmActorType, erpKey, erpActorType))
            {
                return false;
            }

            CrmConnectionHandlerFacade crmHandler = CrmConnectionHandlerFacade.OpenConnection();

            ErpSyncActor crmActor = crmHandler.GetActor(crmRecordId, CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType));
            foreach (ErpSyncFieldValue value in fieldValues)
            {
                ErpSyncActorField actorField = crmActor.FieldValues.GetByCrmFieldKey(value.CrmFieldKey);
                if (actorField != null)
                {
                    actorField.SetFieldValue(value.Value, actorField.FieldInfo);
                }
            }
            crmActor.ErpInternalKeyId = CrmConnectionHandlerFacade.GetInternalKey(crmActor.CrmRecordId, crmActor.CrmTableId);
            crmHandler.SaveActors(new[] { crmActor });

            ErpConnectionHandlerFacade erpHandler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
            erpHandler.SaveActors(new[] { crmActor });

            return true;
        }

        /// <summary>
        /// Get the connected crm fields from database.
        /// </summary>
        /// <param name="recordId">Id of connected crm</param>
        /// <param name="actorTypeCrm">Type of crm actor</param>
        /// <returns>Connected picker fields</returns>
        public static ErpSyncFieldValue[] GetFieldValuesFromCrm(int recordId, CrmActorType actorTypeCrm)
        {
            CrmConnectionHandlerFacade crmHandler = CrmConnectionHandlerFacade.OpenConnection();
            ErpSyncActor crmActor = crmHandler.GetActor(recordId, CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(actorTypeCrm));
            return GetFieldsFromActor(crmActor);
        }

        /// <summary>
        /// Get the connected erp field values from database.
        /// </summary>
        /// <param name="erpConnectionId">Erp connection</param>
        /// <param name="actorTypeErp">Type of erp actor</param>
        /// <param name="erpKey">Id of connected erp</param>
        /// <returns>Connected picker fields</returns>
        public static ErpSyncFieldValue[] GetFieldValuesFromErp(int erpConnectionId, ErpActorType actorTypeErp, string erpKey)
        {
            ErpConnectionHandlerFacade erpHandler = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);

            ErpSyncActor[] erpActors = erpHandler.GetActors(actorTypeErp, new[] { erpKey });
            if (erpActors.Length == 0)
            {
                // Callers get null, not an empty array, when the ERP key is unknown.
                return null;
            }            

            // If several actors match the key, only the first is used.
            return GetFieldsFromActor(erpActors[0]);
        }

        /// <summary>
        /// Extract a summarized field value list from an erp actor.
        /// </summary>
        /// <param name="erpSyncActors">Actors to collect field values from.</param>
        /// <returns>List of summarized field value objects</returns>
        public static ErpSyncFieldValue[] GetFieldsFromActor(ErpSyncActor erpSyncActors)
        {
            // Checkbox values are shown as yes or no text; a non-empty value above zero counts as
            // yes.
            return erpSyncActors.FieldValues.Select(x => new ErpSyncFieldValue
                                                          {
                                                              DisplayName = x.FieldInfo.DisplayName,
                                                              CrmFieldKey = x.CrmFieldKey,
                                                              SyncToCrm = x.SyncToCrm,
                                                              SyncToErp = x.SyncToErp,
                                                              DisplayValue = x.FieldInfo.FieldType == FieldMetadataTypeInfo.Checkbox 
                                                                                ? !string.IsNullOrEmpty(x.FieldValue) && Convert.ToInt32(x.TypedFieldValue) > 0 
                                                                                    ? "[SR_YES]"
                                                                                    : "[SR_NO]"
                                                                                : x.FieldValue,
                                                              Value = !string.IsNullOrEmpty(x.ListReference) ? x.CrmListItemId >= 0 ? x.CrmListItemId.ToString() : "" : x.FieldValue
                                                          }).ToArray();
        }
    }
}
