/*
 * Reads and writes the mappings between list-valued ERP fields of one ERP connection and CRM
 * lists, together with the item-by-item pairing of ERP list items to CRM list item ids.
 * GetConnectionListMappings joins ERP field rows with their actor type and stored item mappings,
 * resolves a CRM list label for each field, and pre-fills one item pairing per ERP sync list item.
 * It then copies the stored CRM ids onto those pairings. SaveConnectionListMappings takes a
 * container shaped like that result, matches each mapping to its ERP field row by field id and
 * list reference, and rewrites that field's stored item mapping rows.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.ErpSync;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ErpConnectionListMappingContainerImplementation
	{
		/// <summary>
		/// Gets the ERP connection list mappings.
		/// </summary>
		/// <param name="connectionId">The connection identifier.</param>
		/// <returns></returns>
		internal static ErpConnectionListMappingContainer GetConnectionListMappings(int connectionId)
		{
			ErpConnectionListMappingContainer retVal = new ErpConnectionListMappingContainer();
			retVal.ErpConnectionId = connectionId;
			Select erpConnectionQuery = S.NewSelect();
			ErpConnectionTableInfo erpConnectionTableInfo = TablesInfo.GetErpConnectionTableInfo();
			erpConnectionQuery.ReturnFields.Add(erpConnectionTableInfo.DisplayName);
			erpConnectionQuery.RestrictionAnd(erpConnectionTableInfo.ErpConnectionId.Equal(connectionId));
			// The connection's display name is fetched by a separate scalar query before the main
			// reader is opened.
			retVal.ErpConnectionName = QueryExecutionHelper.ExecuteScalar(erpConnectionQuery).ToString();

			Select select = S.NewSelect();
			ErpFieldTableInfo erpFieldTableInfo = TablesInfo.GetErpFieldTableInfo();
			ErpConnectionActorTypeTableInfo erpConnectionActorTypeTableInfo = TablesInfo.GetErpConnectionActorTypeTableInfo();
			ErpListItemMappingTableInfo erpListItemMappingTableInfo = TablesInfo.GetErpListItemMappingTableInfo();
			select.ReturnFields.Add(erpFieldTableInfo.DisplayName, erpFieldTableInfo.ListName, erpFieldTableInfo.ListReference, erpFieldTableInfo.ErpFieldId, erpListItemMappingTableInfo.CrmItemKey, erpListItemMappingTableInfo.ErpItemKey, erpConnectionActorTypeTableInfo.ActorTypeCrm, erpFieldTableInfo.CrmFieldKey, erpConnectionActorTypeTableInfo.ActorTypeErp);
			select.RestrictionAnd(erpConnectionActorTypeTableInfo.ErpConnectionId.Equal(S.Parameter(connectionId)));
			select.RestrictionAnd(erpFieldTableInfo.FieldType.Equal(S.Parameter(FieldMetadataType.List)));
			select.RestrictionAnd(erpFieldTableInfo.ListReference.UnEqual(""));
			// filter by connection
			select.JoinRestriction.InnerJoin(erpConnectionActorTypeTableInfo.ErpConnectionActorTypeId.Equal(erpFieldTableInfo.ErpConnectionActorTypeId));
			// The left outer join keeps a list field in the result even when it has no stored item
			// mappings yet; such a field yields one row whose item-mapping columns come back
			// empty.
			select.JoinRestriction.LeftOuterJoin(erpFieldTableInfo.ErpFieldId.Equal(erpListItemMappingTableInfo.ErpFieldId));
			// Sorting by field id keeps all rows of one field consecutive, which the reader loop
			// needs to group them; the second key orders the items within a field.
			select.OrderBy.Add(erpFieldTableInfo.ErpFieldId);
			select.OrderBy.Add(erpListItemMappingTableInfo.ErpItemKey);

			// Holds the field id of the group being read; zero serves as "no group yet".
			int currentErpFieldId = 0;

			// Caches ERP sync list items by list name, so fields sharing a sync list fetch it only
			// once.
			Dictionary<string, MDOListItem[]> erpListItems = new Dictionary<string, MDOListItem[]>();
			using (MDOAgent mdoAgent = new MDOAgent())
			{
				mdoAgent.GetList($"lists", true, string.Empty, false);
			}

			List<ErpConnectionListMapping> erpListItemMappings = new List<ErpConnectionListMapping>();
			// Besides holding the CRM label, a non-empty value marks the current field as
			// accepted, which gates the item handling further down.
			string crmForeignListName = "";
			using (QueryExecutionHelper queryExecutionHelper = new QueryExecutionHelper(select, QueryExecutionHelper.ExecutionType.Reader, true))
			{
				while (queryExecutionHelper.Reader.Read())
				{
					int thisErpFieldId = queryExecutionHelper.Reader.GetInt32(erpFieldTableInfo.ErpFieldId);
					// A new field id starts a new group. Because currentErpFieldId only advances
					// when a label is found, a field without a label is re-evaluated on each of
					// its rows and is never added.
					if (currentErpFieldId != thisErpFieldId)
					{
						crmForeignListName = "";
						// Gets next ERP list
						ErpConnectionListMapping erpConnectionListMapping = new ErpConnectionListMapping();
						string crmForeignTableName = queryExecutionHelper.Reader.GetString(erpFieldTableInfo.ListReference);

						// list has no CRM foreign key, should currently not happen but it could if the ERP mapping is deleted, before the ERP-CRM
						// synchronization mapping
						if (!string.IsNullOrEmpty(crmForeignTableName))
						{
							// The CRM actor type picks the user-defined-field owner type; any
							// value other than Person or Contact falls back to Project.
							CrmActorType erpCrmActorType = (CrmActorType)queryExecutionHelper.Reader.GetInt32(erpConnectionActorTypeTableInfo.ActorTypeCrm);
							UDefType erpCrmUDefActorType;
							switch (erpCrmActorType)
							{
								case CrmActorType.Person:
									erpCrmUDefActorType = UDefType.Person;
									break;
								case CrmActorType.Contact:
									erpCrmUDefActorType = UDefType.Contact;
									break;
								default:
									erpCrmUDefActorType = UDefType.Project;
									break;
							}

							TableInfo tableInfo = TablesInfo.GetTableInfo(crmForeignTableName);
							string erpCrmFieldKey = queryExecutionHelper.Reader.GetString(erpFieldTableInfo.CrmFieldKey);
							// A known table with a definition means a standard field, whose label
							// comes from the field-key catalogue of the matching actor type.
							// Otherwise a key starting with "UDEF_" has those five characters
							// removed, and the rest is looked up as a user-defined field prog id.
							if (tableInfo != null && tableInfo.Definition != null)
							{
								// Standard CRM fields
								if (erpCrmActorType == CrmActorType.Contact && ContactFieldKeys.GetField(erpCrmFieldKey) != null)
								{
									crmForeignListName = ContactFieldKeys.GetField(erpCrmFieldKey).DisplayName;
								}
								else if (erpCrmActorType == CrmActorType.Person && PersonFieldKeys.GetField(erpCrmFieldKey) != null)
								{
									crmForeignListName = PersonFieldKeys.GetField(erpCrmFieldKey).DisplayName;
								}
								else if (erpCrmActorType == CrmActorType.Project && ProjectFieldKeys.GetField(erpCrmFieldKey) != null)
								{
									crmForeignListName = ProjectFieldKeys.GetField(erpCrmFieldKey).DisplayName;
								}
							}
							else if (erpCrmFieldKey.StartsWith("UDEF_"))
							{
								// User defined fields
								UserDefinedFieldInfo userDefinedFieldInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(erpCrmFieldKey.Substring(5), erpCrmUDefActorType);
								if (userDefinedFieldInfo != null)
								{
									crmForeignListName = userDefinedFieldInfo.FieldLabel;
								}
							}
						}

						// Fields whose label could not be resolved are dropped from the result
						// entirely.
						if (!string.IsNullOrEmpty(crmForeignListName))
						{
							// The CRM list carries the resolved label and the foreign table name
							// as Type; SaveConnectionListMappings later compares that Type against
							// the field's ListReference.
							erpConnectionListMapping.CrmList = new MDOListItem
							{
								Id = 1,
								Name = crmForeignListName,
								Type = crmForeignTableName
							};

							erpConnectionListMapping.ErpListName = queryExecutionHelper.Reader.GetString(erpFieldTableInfo.DisplayName);
							erpConnectionListMapping.ErpFieldId = queryExecutionHelper.Reader.GetInt32(erpFieldTableInfo.ErpFieldId);
							string erpSyncListName = queryExecutionHelper.Reader.GetString(erpFieldTableInfo.ListName);
							ErpActorType erpActorType = (ErpActorType)queryExecutionHelper.Reader.GetInt32(erpConnectionActorTypeTableInfo.ActorTypeErp);
							// Builds a resource tag from the upper-cased enum name, in the form
							// [SR_ENUM_ERPACTORTYPE_<NAME>].
							erpConnectionListMapping.ErpActorTypeName = $"[SR_ENUM_ERPACTORTYPE_{erpActorType.ToString().ToUpper()}]";
							currentErpFieldId = thisErpFieldId;
							if (!erpListItems.ContainsKey(erpSyncListName))
							{
								using (MDOAgent mdoAgent = new MDOAgent())
								{
									// The sync list is requested under a name built from the
									// connection id and the field's list name.
									erpListItems.Add(erpSyncListName, mdoAgent.GetList($"ERPSYNC_{connectionId}_{erpSyncListName}", true, string.Empty, false));
								}
							}

							int erpListItemsCount = erpListItems[erpSyncListName].Count();
							// One pairing per ERP list item, all starting with an empty CRM list
							// item. Stored mappings below only fill in ids, so an ERP item with no
							// stored mapping still appears, and a stored key with no matching ERP
							// item is ignored.
							erpConnectionListMapping.ErpCrmListItemMappings = new ErpCrmListItemMapping[erpListItemsCount];
							for (int i = 0; i < erpListItemsCount; i++)
							{
								erpConnectionListMapping.ErpCrmListItemMappings[i] = new ErpCrmListItemMapping
								{
									ErpListItemId = erpListItems[erpSyncListName][i].ExtraInfo,
									ErpListItemName = erpListItems[erpSyncListName][i].Name,
									CrmListItem = new MDOListItem()
								};
							}

							erpListItemMappings.Add(erpConnectionListMapping);
						}

					}

					// Runs for every row of an accepted field, including the row that opened the
					// group.
					if (!string.IsNullOrEmpty(crmForeignListName))
					{
						// Handles list items
						int crmListItemId = queryExecutionHelper.Reader.GetInt32(erpListItemMappingTableInfo.CrmItemKey);
						string erpItemKey = queryExecutionHelper.Reader.GetString(erpListItemMappingTableInfo.ErpItemKey);
						// Ensures that there is a mapping, maybe it should be core functionality
						if (!string.IsNullOrEmpty(erpItemKey))
						{
							// Last() is the mapping created for the current group, which relies on
							// the ordering by field id. For example, rows (field 7, key A) and
							// (field 7, key B) both update pairings of the field 7 mapping.
							ErpCrmListItemMapping erpCrmListItemMapping = erpListItemMappings.Last().ErpCrmListItemMappings.FirstOrDefault(x => x.ErpListItemId == erpItemKey);
							if (erpCrmListItemMapping != null) erpCrmListItemMapping.CrmListItem.Id = crmListItemId;
						}
					}
				}
			}

			// Fields come out in ascending field id order, the same order
			// SaveConnectionListMappings reads its field rows in.
			retVal.ErpListItemMappings = erpListItemMappings.ToArray();

			return retVal;
		}

		internal static ErpConnectionListMappingContainer SaveConnectionListMappings(ErpConnectionListMappingContainer listMappings)
		{
			// A null container and an empty mapping array both return null instead of the
			// container.
			if (listMappings == null) return null;

			int mappingLength = listMappings.ErpListItemMappings.Count();

			if (mappingLength == 0) return null;

			ErpConnectionActorTypeTableInfo erpConnectionActorTypeTableInfo = TablesInfo.GetErpConnectionActorTypeTableInfo();
			ErpFieldRows.CustomSearch erpFieldCustomSearch = new ErpFieldRows.CustomSearch();
			// The same filters as the read query select the list fields of the connection, ordered
			// by field id, without the item-mapping join.
			erpFieldCustomSearch.RestrictionAnd(erpFieldCustomSearch.TableInfo.FieldType.Equal(S.Parameter(FieldMetadataType.List)));
			erpFieldCustomSearch.RestrictionAnd(erpConnectionActorTypeTableInfo.ErpConnectionId.Equal(S.Parameter(listMappings.ErpConnectionId)));
			erpFieldCustomSearch.RestrictionAnd(erpFieldCustomSearch.TableInfo.ListReference.UnEqual(""));
			erpFieldCustomSearch.JoinRestriction.InnerJoin(erpConnectionActorTypeTableInfo.ErpConnectionActorTypeId.Equal(erpFieldCustomSearch.TableInfo.ErpConnectionActorTypeId));
			erpFieldCustomSearch.OrderBy.Add(erpFieldCustomSearch.TableInfo.ErpFieldId);
			ErpFieldRows erpFieldRows = ErpFieldRows.GetFromCustomSearch(erpFieldCustomSearch);
			int listMappingIterator = 0;
			foreach (ErpFieldRow erpFieldRow in erpFieldRows)
			{
				// The iterator first tries the next mapping in sequence, which matches directly
				// when both sides are in field id order. Only on a mismatch is the array rescanned
				// from the start. For mappings [3, 5] and field rows 3, 4, 5: row 3 matches index
				// 0; row 4 fails, and the rescan ends at 2; row 5 triggers a new rescan because 2
				// ≥ 2 and finds index 1.
				if (listMappingIterator >= mappingLength ||
					erpFieldRow.ErpFieldId != listMappings.ErpListItemMappings[listMappingIterator].ErpFieldId ||
					listMappings.ErpListItemMappings[listMappingIterator].CrmList.Type != erpFieldRow.ListReference)
				{
					listMappingIterator = 0;
					while (listMappingIterator < mappingLength
						&& !(erpFieldRow.ErpFieldId == listMappings.ErpListItemMappings[listMappingIterator].ErpFieldId
						&& listMappings.ErpListItemMappings[listMappingIterator].CrmList.Type == erpFieldRow.ListReference)) listMappingIterator++;
				}

				// An iterator equal to mappingLength means no mapping exists for this field, so
				// its stored rows are left untouched.
				if (listMappingIterator < mappingLength)
				{
					// since the mapping saves everything again, delete is not needed
					// update IdxErpListItemMapping
					ErpListItemMappingRows erpListItemRows = ErpListItemMappingRows.GetFromIdxErpFieldId(erpFieldRow.ErpFieldId);
					try
					{
						// ToDictionary throws on duplicate or null ERP item ids. The catch below
						// then logs the error, and this field is not saved.
						Dictionary<string, ErpCrmListItemMapping> erpListItemMappingDictionary = listMappings.ErpListItemMappings[listMappingIterator].ErpCrmListItemMappings.ToDictionary(x => x.ErpListItemId, x => x);
						ErpCrmListItemMapping value;

						// tries to update existing mappings or removes mapping if not found
						foreach (ErpListItemMappingRow erpListItemMappingRow in erpListItemRows)
						{
							// Each stored row found in the dictionary takes the new CRM id, with
							// zero when no CRM item is set, and is removed from the dictionary.
							// What is left over afterwards are the pairings with no stored row
							// yet.
							if (erpListItemMappingDictionary.TryGetValue(erpListItemMappingRow.ErpItemKey, out value) && value != null)
							{
								erpListItemMappingRow.CrmItemKey = value.CrmListItem != null ? value.CrmListItem.Id : 0;
								erpListItemMappingDictionary.Remove(erpListItemMappingRow.ErpItemKey);
							}
							else
							{
								// mark as delete
								erpListItemMappingRow.IsMarkedForDelete = true;
							}
						}

						// creates new mappings
						foreach (ErpCrmListItemMapping crmListItemMapping in erpListItemMappingDictionary.Values)
						{
							// New rows are attached to the current ERP field so the single Save
							// below writes updates, deletions and inserts together.
							ErpListItemMappingRow erpListItemMappingRow = ErpListItemMappingRow.CreateNew();
							erpListItemMappingRow.CrmItemKey = crmListItemMapping.CrmListItem != null ? crmListItemMapping.CrmListItem.Id : 0;
							erpListItemMappingRow.ErpItemKey = crmListItemMapping.ErpListItemId;
							erpListItemMappingRow.ErpFieldId = erpFieldRow.ErpFieldId;
							erpListItemRows.Add(erpListItemMappingRow);
						}

						erpListItemRows.Save();
					}
					catch (Exception e)
					{
						// Errors are logged per field and the loop moves on to the next field row.
						SoLogger.LogExceptionError(e, "Error in ErpConnectionListMappingContainerImplementation", Array.Empty<object>());
					}

					// Moves on so the next field row first tries the following mapping.
					listMappingIterator++;
				}


			}


			// The input container is returned as it was passed in.
			return listMappings;
		}
    }
}
