/*
 * Bridges service-level import lines to the CRM importers, both for a dry-run preview and for a
 * real save. Both entry points follow the same path. They read ERP settings from the context
 * string through SetupErpSync and copy each ImportLine into an ImportItem. They then pick the
 * product importer when the context holds a numeric "pricelistId", and the contact/person importer
 * otherwise. The preview maps the importer's items back to ImportLine. The save instead gathers
 * counts and selection ids through callbacks that write into local variables, and returns them as
 * a four-element int array.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Import;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.BatchProcessing;
using ZenreTix.Data;
using ZenreTix.ErpSync;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Public instance implementation of the ImportLine running in SOS
    /// </summary>
    public class ImportLineImplementation
    {
        public static ImportLineImplementation CreateDefaultImport()
        {
            return new ImportLineImplementation();
        }
        /// <summary>
        /// Values gets one slot per column, each starting as null, and the line starts unselected
        /// as an Add of unknown type.
        /// </summary>
        public static ImportLine CreateDefaultImportLine(int countColumns)
        {
            return new ImportLine
            {
                Values = new string[countColumns],
                Operation = ImportAction.Add,
                Type = ImportEntityType.Unknown,
                Selected = false
            };
        }

        /// <summary>
        /// Runs the chosen importer with saveForReal false, so the returned lines carry the
        /// importer's computed Operation and Type without anything being stored.
        /// </summary>
        public static ImportLine[] PreviewImport(ImportLine[] rows, string[] columnDefs, string culture, string context)
        {
            var isErpActor = false;
            int connectionId = 0;
            // The initial values of isErpActor and connectionId are always overwritten, because
            // SetupErpSync assigns every out parameter.
            var t = SetupErpSync(context, out var isErpContact, out isErpActor, out connectionId);

            ImportItem[] importItems = rows.Select(row => new ZenreTix.CRM.Import.ImportItem
            {
                Values = row.Values,
                Operation = row.Operation,
                Selected = row.Selected,
                Type = row.Type,
                ExternalKey = row.ExternalKey
            }).ToArray();


            var importerContacts = new ContactAndPersonImporter();
            var importerProducts = new ProductImporter();

            bool productsImport = false;
            // When the named value parses as an int, for example "12", the import runs as a
            // product import against price list 12. A missing or non-numeric value sends it down
            // the contact and person path.
            string pricelistIdRaw = CollectionOps.GetNamedValue(context, "pricelistId");
            if (int.TryParse(pricelistIdRaw, out var pricelistId))
            {
                productsImport = true;
            }

            ImportItem[] importItemsResult;
            if (productsImport)
            {
                // The preview passes a throwaway image dictionary and discards the three counts.
                importItemsResult = importerProducts.DoImport(importItems, columnDefs, false, culture, pricelistId, new StringDictionary(), out var _, out var _, out var _);
            }
            else
            {
                // The callbacks are null here because a preview creates no selections and queues
                // no resync.
                importItemsResult = importerContacts.DoImport(
                    rows: importItems,
                    columnDefs: columnDefs,
                    saveForReal: false,
                    culture: culture,
                    isErpContact: isErpContact,
                    isErpPerson: isErpActor,
                    connectionId: connectionId,
                    actorType: t,
                    contactAndPersonsInserted: null,
                    contactsAndPersonsUpdated: null,
                    erpContactKeysToSync: null,
                    erpPersonKeysToSync: null
                );
            }
            // Each result item is copied field by field back into the service ImportLine type.
            return importItemsResult.Select(row => new ZenreTix.CRM.Services.ImportLine
            {
                Values = row.Values,
                Operation = row.Operation,
                Selected = row.Selected,
                Type = row.Type,
                ExternalKey = row.ExternalKey
            }).ToArray();
        }

        /// <summary>
        /// Performs the real import. The meaning of the returned four ints depends on the path
        /// taken, so callers must know whether the context held a price list id.
        /// </summary>
        public static int[] SaveImport(ImportLine[] rows, string[] columnDefs, bool saveToSelection, string culture, string context)
        {
            bool isErpContact;
            bool isErpActor;
            // These four locals are set only from inside the importer callbacks. If a callback is
            // never invoked, its pair stays 0 in the result.
            int newSelectionId = 0;
            int newRowsImported = 0;
            int changedSelectionId = 0;
            int changedRowsImported = 0;

            int connectionId = 0;
            var eat = SetupErpSync(context, out isErpContact, out isErpActor, out connectionId);

            ImportItem[] importItems = rows.Select(row => new ZenreTix.CRM.Import.ImportItem
            {
                Values = row.Values,
                Operation = row.Operation,
                Selected = row.Selected,
                Type = row.Type,
                ExternalKey = row.ExternalKey
            }).ToArray();


            var importerContacts = new ContactAndPersonImporter();
            var importerProducts = new ProductImporter();

            bool productsImport = false;
            string pricelistIdRaw = CollectionOps.GetNamedValue(context, "pricelistId");
            if (int.TryParse(pricelistIdRaw, out var pricelistId))
            {
                productsImport = true;
            }

            if (productsImport)
            {
                // The importer fills this dictionary with images to fetch. Its capacity is sized
                // to the number of items.
                StringDictionary imageForDownload = new StringDictionary(importItems.Count());
                importerProducts.DoImport(importItems, columnDefs, true, culture, pricelistId, imageForDownload, out var newRowsCreated, out var changedRowsImportd, out var importErrors);

                // A batch task is queued only when at least one image was collected, and the
                // dictionary is stored with it as the task's data.
                if (imageForDownload.Count > 0)
                {
                    var queueTask = new BatchTaskInfo()
                    {
                        Name = "ImportProductImageBatchPlugin",
                        ProgressDescription = "Importing product images",
                        ProgressPercent = 1
                    };
                    queueTask.Id = BatchData.SaveBatchTaskInfo(queueTask, imageForDownload);
                }
                // In the product path, slot 0 holds the error count rather than a selection id,
                // and slot 2 is always 0.
                return new int[]
                {
                    importErrors,
                    newRowsCreated,
                    0,
                    changedRowsImportd
                };
            }
            else
            {

                ImportItem[] importItemsResult = importerContacts.DoImport(
                    rows: importItems,
                    columnDefs: columnDefs,
                    saveForReal: true,
                    culture: culture,
                    isErpContact: isErpContact,
                    isErpPerson: isErpActor,
                    connectionId: connectionId,
                    actorType: eat,
                    contactAndPersonsInserted: list =>
                    {
                        var selectionBl = new SelectionEntityImplementation();
                        SelectionEntity selectionEntity = selectionBl.CreateDefault();
                        selectionEntity.SelectionType = SelectionType.Dynamic;
                        selectionEntity.TargetTableNumber = 5;
                        if (isErpContact || isErpActor)
                        {
                            // ERP imports name the selection after the connection's display name
                            // plus the actor type. Other imports use a dated "New import" name.
                            selectionEntity.Name = ErpConnectionRow.GetFromIdxErpConnectionId(connectionId).DisplayName + "," + eat.ToString();
                        }
                        else
                        {
                            selectionEntity.Name = "New import " + System.DateTime.Now.ToShortDateString();
                        }
                        selectionEntity = selectionBl.Save(selectionEntity);
                        selectionBl.AddContactSelectionMembers(
                                selectionEntity.SelectionId,
                                list.Select(item => new ContactPersonId
                                {
                                    ContactId = item.ContactId,
                                    PersonId = item.PersonId
                                }).ToArray());
                        // Captured for the returned array, along with how many pairs were
                        // inserted.
                        newSelectionId = selectionEntity.SelectionId;
                        newRowsImported = list.Count;

                    },
                    contactsAndPersonsUpdated: list =>
                    {
                        var selectionBl = new SelectionEntityImplementation();
                        SelectionEntity selectionEntity = selectionBl.CreateDefault();
                        selectionEntity.SelectionType = SelectionType.Dynamic;
                        selectionEntity.TargetTableNumber = 5;
                        if (isErpContact || isErpActor)
                        {
                            selectionEntity.Name = ErpConnectionRow.GetFromIdxErpConnectionId(connectionId).DisplayName + "," + eat.ToString();
                        }
                        else
                        {
                            selectionEntity.Name = "Change import " + System.DateTime.Now.ToShortDateString();
                        }
                        selectionEntity = selectionBl.Save(selectionEntity);
                        selectionBl.AddContactSelectionMembers(
                                selectionEntity.SelectionId,
                                list.Select(item => new ContactPersonId
                                {
                                    ContactId = item.ContactId,
                                    PersonId = item.PersonId
                                }).ToArray());
                        changedSelectionId = selectionEntity.SelectionId;
                        changedRowsImported = list.Count;
                    },
                    erpContactKeysToSync: contactKeys =>
                    {
                        // Keys reported by the importer are handed to the sync engine as a forced
                        // resync batch task for this connection and actor type.
                        ErpSyncEngineImplementation.ForceResyncBatchTask(
                            connectionId,
                            eat,
                            contactKeys.ToArray()
                        );
                    },
                    erpPersonKeysToSync: personKeys => ErpSyncEngineImplementation.ForceResyncBatchTask(
                        connectionId,
                        eat,
                        personKeys.ToArray()
                    )
                );

                // Order is new selection id, new row count, changed selection id, changed row
                // count.
                return new int[]
                {
                    newSelectionId,      // newSelectionId
                    newRowsImported,     // newRowsImported
                    changedSelectionId,  // changedSelectionId
                    changedRowsImported  // changedRowsImported
                };
            }
        }

        /// <summary>
        /// Reads "connectionid" and "erpactortype" from the context. If parsing fails, connectionId
        /// stays 0 and the actor type takes its enum default, because the TryParse results are
        /// ignored.
        /// </summary>
        private static ErpActorType SetupErpSync(string context, out bool isErpContact, out bool isErpActor, out int connectionId)
        {
            int.TryParse(CollectionOps.GetNamedValue(context, "connectionid"), out connectionId);
            // The enum parse ignores case.
            Enum.TryParse<ErpActorType>(CollectionOps.GetNamedValue(context, "erpactortype"), true, out var erpActorType);
            // Both flags come from the same CRM actor type lookup, so at most one of them can be
            // true: Person sets isErpActor and Contact sets isErpContact.
            isErpActor = ActorHelper.GetCrmActorType(connectionId, erpActorType) == CrmActorType.Person;
            isErpContact = ActorHelper.GetCrmActorType(connectionId, erpActorType) == CrmActorType.Contact;
            return erpActorType;
        }
    }
}
