/*
 * Chooses a default item id from a master data list. A switch maps each supported list kind to its
 * table definition, list name and preference key; project status has no preference. A preferred id
 * is kept only if the table cache holds it and it is not deleted. Otherwise the list provider's
 * root items are searched. Task lists first look for an item whose Type matches the task type, and
 * every list then falls back to its first root item. Unsupported kinds and empty lists give 0.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Serializers;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Query;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities.Private
{
    public static class MDODefaulter
    {
        /// <summary>
        /// Get listtype id
        /// </summary>
        /// <param name="mdoType"></param>
        /// <returns></returns>
        public static int GetDefaultMDOValue(MDOType mdoType) => GetDefaultMDOValueAsync(mdoType).GetAwaiter().GetResult();

        public static async Task<int> GetDefaultMDOValueAsync(MDOType mdoType, System.Threading.CancellationToken cancellationToken = default)
        {
            int txtRetVal = 0;

            TaskType taskType = TaskType.Unknown;
            // The three task cases keep this name, and that is what turns on the type-matching
            // search further down.
            string mdoListName = "AppointmentTask";
            SoTable mdoListTable;

            switch (mdoType)
            {
                case MDOType.Business:
                    mdoListTable = TablesInfo.GetBusinessTableInfo().Definition;
                    mdoListName = "business";
                    txtRetVal = await SoPreference.GetIntAsync("Defaults", "DefaultBusiness", 0, cancellationToken);
                    break;
                case MDOType.Category:
                    mdoListTable = TablesInfo.GetCategoryTableInfo().Definition;
                    mdoListName = "category";
                    txtRetVal = await SoPreference.GetIntAsync("Defaults", "DefaultCategory", 0, cancellationToken);
                    break;
                case MDOType.ProjectType:
                    mdoListTable = TablesInfo.GetProjTypeTableInfo().Definition;
                    mdoListName = "ProjType";
                    txtRetVal = await SoPreference.GetIntAsync("Defaults", "DefaultProjectType", 0, cancellationToken);
                    break;
                case MDOType.ProjectStatus:
                    mdoListTable = TablesInfo.GetProjStatusTableInfo().Definition;
                    mdoListName = "ProjStatus";
                    // Project status has no stored preference, so it always goes to the first-item
                    // search.
                    txtRetVal = 0;
                    break;
                case MDOType.DocumentType:
                    mdoListTable = TablesInfo.GetDocTmplTableInfo().Definition;
                    mdoListName = "DocTmpl";
                    txtRetVal = await SoPreference.GetIntAsync("Defaults", "DefaultDocumentType", 0, cancellationToken);
                    break;
                case MDOType.SaleType:
                    mdoListTable = TablesInfo.GetSaleTypeTableInfo().Definition;
                    mdoListName = "SaleType";
                    txtRetVal = await SoPreference.GetIntAsync("Defaults", "DefaultSaleType", 0, cancellationToken);
                    break;
                case MDOType.AppointmentTask:
                    mdoListTable = TablesInfo.GetTaskTableInfo().Definition;
                    txtRetVal = await SoPreference.GetIntAsync(
                            "Defaults",
                            "DefaultAppointmentAppointTaskId",
                            0,
                            cancellationToken);
                    taskType = TaskType.Appointment;
                    break;
                case MDOType.PhoneCallTask:
                    mdoListTable = TablesInfo.GetTaskTableInfo().Definition;
                    txtRetVal = await SoPreference.GetIntAsync(
                            "Defaults",
                            "DefaultAppointmentPhoneTaskId",
                            0,
                            cancellationToken);
                    taskType = TaskType.Phone;
                    break;
                case MDOType.TodoTask:
                    mdoListTable = TablesInfo.GetTaskTableInfo().Definition;
                    txtRetVal = await SoPreference.GetIntAsync(
                            "Defaults",
                            "DefaultAppointmentToDoTaskId",
                            0,
                            cancellationToken);
                    taskType = TaskType.ToDo;
                    break;
                default:
                    // Any kind not listed returns 0 without reading preferences or lists.
                    return 0;
            }

            // A preferred id that is missing from the cache, or marked deleted, is reset to 0, so
            // the fallback search runs instead.
            if (txtRetVal > 0)
            {
                MDOListTableCacheBase.MDOCacheElement item = MDOListTableCaches.GetCacheForTable(mdoListTable).GetItemById(txtRetVal);
                if (item == null || item.IsDeleted)
                {
                    txtRetVal = 0;
                }
            }

            if (txtRetVal == 0)
            {
                // didn't find default, so pick the first one
                ISoListProvider ListProvider = await ClassFactory.Create<ISoListProviderFactory>().CreateAsync(mdoListName, true, cancellationToken);
                if (ListProvider != null)
                {
                    List<ISoListItem> rootItems = await ListProvider.GetRootItemsAsync(cancellationToken);
                    if (rootItems != null)
                    {
                        // The match compares item.Type to the enum name without regard to case.
                        // For example, TaskType.Phone matches an item whose Type is "phone".
                        if (mdoListName == "AppointmentTask")
                        {
                            foreach (ISoListItem item in rootItems)
                            {
                                if (string.Compare(item.Type, taskType.ToString(), true) == 0)
                                {
                                    txtRetVal = item.Id;
                                    break;
                                }
                            }
                        }

                        // Used when no task type matched, or the list is not a task list. An empty
                        // list leaves the value at 0.
                        if (txtRetVal == 0 && rootItems.Count > 0)
                        {
                            txtRetVal = rootItems[0].Id;
                        }
                    }
                }
            }

            // Returns 0 when no provider or root item was found.
            return txtRetVal;
        }
    }
}
