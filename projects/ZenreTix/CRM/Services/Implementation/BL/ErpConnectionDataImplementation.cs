/*
 * Collects, for one CRM record, the ERP connections the current user may use with that record's
 * actor type, and marks which of those already link to the record. GetConnectionsAndDisplayFields
 * runs two queries. The first finds candidate connections and filters them by access. The second
 * reads the record's existing external keys, marks the matching candidates as connected and
 * attaches their GUI field metadata. GetErpFieldValues turns the record into an internal key and
 * reads field values from the ERP actor. GetFieldsForNewErpActor returns the field metadata
 * selected with the prompt flag set.
 */
using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Persistence;
using ZenreTix.Data.SQL;
using ZenreTix.ErpSync;
using ZenreTix.Services.Util;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public static class ErpConnectionDataImplementation
	{
		/// <summary>
		/// Returns one entry per connection id, with all of that connection's ERP actor types
		/// merged. Connected, ErpActorType and ErpFields are set only for connections that have an
		/// external key row for this record.
		/// </summary>
		public static ErpConnectionData[] GetConnectionsAndDisplayFields(CrmActorType crmActorType, int entityId)
		{
			ErpConnectionTableInfo connTableInfo = TablesInfo.GetErpConnectionTableInfo();
			ErpConnectionActorTypeTableInfo connActorTypeTableInfo = TablesInfo.GetErpConnectionActorTypeTableInfo();
			ErpInternalKeyTableInfo internalKeyInfo = TablesInfo.GetErpInternalKeyTableInfo();
			ErpExternalKeyTableInfo extKeyInfo = TablesInfo.GetErpExternalKeyTableInfo();
			PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();

			// CRM actor types
			Select potentialConnectionsSelect = S.NewSelect("ConnectionsForCrmActorType");
			potentialConnectionsSelect.ReturnFields.Add(connTableInfo.DisplayName);
			potentialConnectionsSelect.ReturnFields.Add(connTableInfo.ErpConnectionId);
			potentialConnectionsSelect.ReturnFields.Add(connTableInfo.AllAccess);
			potentialConnectionsSelect.ReturnFields.Add(connActorTypeTableInfo.ActorTypeErp);

			potentialConnectionsSelect.JoinRestriction.InnerJoin(connActorTypeTableInfo.ErpConnectionId.Equal(connTableInfo.ErpConnectionId));
			// Candidates must map the given CRM actor type, the mapping's IsActive must be 1 and
			// the connection's Active must be 1.
			potentialConnectionsSelect.Restriction = connActorTypeTableInfo.ActorTypeCrm.Equal(S.Parameter(crmActorType)).And(connActorTypeTableInfo.IsActive.Equal(S.Parameter(1)));
			potentialConnectionsSelect.RestrictionAnd(connTableInfo.Active.Equal(S.Parameter(1)));

			// Is this external id a person (contact) id
			if (crmActorType == CrmActorType.Person)
			{
				// For persons, only connections that already hold an external key for the person's
				// contact remain candidates. The key rows are matched through the contact table
				// number and the person's ContactId.
				potentialConnectionsSelect.JoinRestriction.InnerJoin(connTableInfo.ErpConnectionId.Equal(extKeyInfo.ErpConnectionId));
				potentialConnectionsSelect.JoinRestriction.InnerJoin(extKeyInfo.ErpInternalKeyId.Equal(internalKeyInfo.ErpInternalKeyId));
				potentialConnectionsSelect.JoinRestriction.InnerJoin(internalKeyInfo.RecordId.Equal(personInfo.ContactId));
				potentialConnectionsSelect.RestrictionAnd(internalKeyInfo.TableId.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)));
				potentialConnectionsSelect.RestrictionAnd(personInfo.PersonId.Equal(S.Parameter(entityId)));
			}

			// Keyed by connection id so that several rows for one connection, one per ERP actor
			// type, collapse into one entry.
			var potentialConnections = new Dictionary<int, ErpConnectionData>();
			ErpConnectionAccessCache accessCache = ErpConnectionAccessCache.GetCurrent();

			foreach (ISoDataRecord rec in potentialConnectionsSelect.ExecuteReader(false))
			{
				// AllAccess equal to 1 admits the connection outright. Otherwise the access cache
				// decides for that connection id.
				if (rec.GetInt32(connTableInfo.AllAccess) == 1 || accessCache.HasAccess(rec.GetInt32(connTableInfo.ErpConnectionId)))
				{
					int connId = rec.GetInt32(connTableInfo.ErpConnectionId);
					string connName = rec.GetString(connTableInfo.DisplayName);
					ErpActorType connErpActorType = (ErpActorType)rec.GetInt32(connActorTypeTableInfo.ActorTypeErp);

					if (potentialConnections.ContainsKey(connId))
					{
						// Example: connection 7 returning rows with ERP actor types A and then B
						// ends with ErpActorTypes [A, B]. Concat builds a new array for each extra
						// row.
						potentialConnections[connId].ErpActorTypes = potentialConnections[connId].ErpActorTypes.Concat(new[] { connErpActorType }).ToArray<ErpActorType>();
					}
					else
					{
						potentialConnections.Add(connId, new ErpConnectionData { ErpConnectionId = connId, ConnectionName = connName, CrmActorType = crmActorType, ErpActorTypes = new ErpActorType[] { connErpActorType } });
					}
				}
			}

			// see if any are already connected

			var connectionList = new List<Argument>();
			potentialConnections.Values.ToList().ForEach(r => connectionList.Add(S.Parameter(r.ErpConnectionId)));

			// With no permitted candidates, this returns an empty array and the second query is
			// never built with an empty In list.
			if (connectionList.Count <= 0)
				return potentialConnections.Values.ToArray();
			
			Select connectionsSelect = S.NewSelect("ConnectedCrmActors");
			connectionsSelect.ReturnFields.Add(connTableInfo.ErpConnectionId);
			connectionsSelect.ReturnFields.Add(extKeyInfo.ActorType);

			connectionsSelect.JoinRestriction.InnerJoin(extKeyInfo.ErpConnectionId.Equal(connTableInfo.ErpConnectionId));
			connectionsSelect.JoinRestriction.InnerJoin(extKeyInfo.ErpInternalKeyId.Equal(internalKeyInfo.ErpInternalKeyId));

			if (connectionList.Count > 0)
				connectionsSelect.Restriction = connTableInfo.ErpConnectionId.In(connectionList.ToArray());

			connectionsSelect.RestrictionAnd(internalKeyInfo.RecordId.Equal(S.Parameter(entityId)));
			// The table id comes from the CRM actor type, and RecordId is compared directly with
			// entityId.
			connectionsSelect.RestrictionAnd(internalKeyInfo.TableId.Equal(S.Parameter(CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType))));

			foreach (ISoDataRecord rec in connectionsSelect.ExecuteReader(false))
			{
				int erpConnId = rec.GetInt32(connTableInfo.ErpConnectionId);
				ErpActorType erpActorType = (ErpActorType)rec.GetInt32(extKeyInfo.ActorType);

				// First cannot miss, because the query only returns connection ids taken from
				// potentialConnections.
				var connData = potentialConnections.Values.ToList().First(r => r.ErpConnectionId == erpConnId);

				// If one connection has several key rows for the record, the last row read sets
				// ErpActorType and ErpFields.
				connData.ErpActorType = erpActorType;
				connData.ErpFields = GetShowInGuiErpFields(erpConnId, erpActorType).Values.ToArray();
				connData.Connected = true;
			}

			return potentialConnections.Values.ToArray();
		}

		/// <summary>
		/// Values come back in fieldKeys order, with an empty string for each key the actor lacks.
		/// A null fieldKeys, or no actor found, yields an empty array rather than one entry per
		/// key.
		/// </summary>
		public static string[] GetErpFieldValues(int erpConnectionId, CrmActorType crmActorType, int entityId, string[] fieldKeys)
		{
			if (fieldKeys == null)
				return new string[] { };

			int internalKey = CrmConnectionHandlerFacade.GetInternalKey(entityId, CrmConnectionHandlerFacade.GetTableIdFromCrmActorType(crmActorType));
			ErpSyncActor erpActor = ErpConnectionHandlerFacade.GetActor(erpConnectionId, internalKey, fieldKeys);
			var result = new List<string>(fieldKeys.Length);

			if (erpActor != null)
			{
				foreach (string fieldKey in fieldKeys)
				{
					string fieldValueResult = string.Empty;
					var fieldValue = erpActor.FieldValues.FirstOrDefault(r => r.FieldInfo.FieldKey == fieldKey);
					if (fieldValue != null)
						fieldValueResult = fieldValue.FieldValue;

					result.Add(fieldValueResult);
				}
			}

			return result.ToArray();
		}

		public static FieldMetadata[] GetFieldsForNewErpActor(int erpConnectionId, ErpActorType erpActorType)
		{
			return GetPromptUserErpFields(erpConnectionId, erpActorType).Values.ToArray();
		}

		/// <summary>
		/// Differs from GetPromptUserErpFields only in passing false rather than true to
		/// GetSelectedErpFields. Entries are keyed by string.
		/// </summary>
		private static Dictionary<string, FieldMetadata> GetShowInGuiErpFields(int erpConnectionId, ErpActorType erpActorType)
		{
			ErpConnectionHandlerFacade erpConnection = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
			return PluginTypeConversion.GetServicesFieldMetadata(erpConnection.GetSelectedErpFields(false, erpActorType));
		}

		private static Dictionary<string, FieldMetadata> GetPromptUserErpFields(int erpConnectionId, ErpActorType erpActorType)
		{
			ErpConnectionHandlerFacade erpConnection = ErpConnectionHandlerFacade.OpenConnection(erpConnectionId);
			return PluginTypeConversion.GetServicesFieldMetadata(erpConnection.GetSelectedErpFields(true, erpActorType));
		}
	}
}
