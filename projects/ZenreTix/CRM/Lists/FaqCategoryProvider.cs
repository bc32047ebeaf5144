/*
 * Fills a literals-only dropdown from the knowledge-base category table, choosing a flat or a tree
 * layout by whether SearchValue is non-empty. In search mode every category is listed flat under
 * its full name, ranked from 0 in full-name order. In normal mode a synthetic "FAQ" root with id
 * -1 takes rank 0, and each category row is hung under its parent through a dictionary keyed by
 * table name and id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using System.Collections.Generic;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a literals-only dropdown that shows all categories
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class FaqCategoryProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "FaqCategory";

        /// <summary>
        /// Add category items to this provider
        /// </summary>
        protected override void AddItems()
        {
            if (SearchValue.Length > 0)
            {
                AddItemsSearch();
                return;
            }

            AddItemsNormal();
        }

        private void AddItemsSearch()
        {
            var categoryInfo = TablesInfo.GetKbCategoryTableInfo();

            var deptSelect = S.NewSelect(categoryInfo.TableName);
            deptSelect.ReturnFields.Add(categoryInfo.PrimaryKeyField, categoryInfo.Name, categoryInfo.ParentId, categoryInfo.Fullname);
            deptSelect.OrderBy.Add(categoryInfo.Fullname);

            using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(deptSelect))
            {
                // Starts at 0 because search mode has no synthetic root taking that rank.
                short rank = 0;
                while (queryHelper.Reader.Read())
                {
                    int pk = queryHelper.Reader.GetInt32(categoryInfo.PrimaryKeyField);
                    string fullName = queryHelper.Reader.GetString(categoryInfo.Fullname);

                    // The full name is passed as both the display name and the last constructor
                    // argument.
                    SoListItem item = new SoListItem(pk, fullName, string.Empty, rank, false, "kbCategory", 0, string.Empty, string.Empty, string.Empty, fullName);


                    RawRootItems.Add(item);

                    rank++;
                }
            }
        }

        private void AddItemsNormal()
        {
            var categoryInfo = TablesInfo.GetKbCategoryTableInfo();

            Dictionary<string, SoListItemDeep> existingItems = new Dictionary<string, SoListItemDeep>();

            // Registering the root under the key "<table>:-1" lets rows whose ParentId is -1
            // attach directly beneath it.
            SoListItemDeep faqRoot = new SoListItemDeep(-1, "FAQ", string.Empty, 0, false, "kbCategory", 0, string.Empty, string.Empty, string.Empty, "") { FullName = "FAQ" };
            RawRootItems.Add(faqRoot);
            existingItems[categoryInfo.TableName + ":" + "-1"] = faqRoot;

            var deptSelect = S.NewSelect(categoryInfo.TableName);
            deptSelect.ReturnFields.Add(categoryInfo.PrimaryKeyField, categoryInfo.Name, categoryInfo.ParentId, categoryInfo.Fullname);
            // A row is attached only if its parent was read earlier, so this ordering decides
            // which children find their parent; a row whose parent comes later or is missing is
            // skipped, and so are its descendants.
            deptSelect.OrderBy.Add(categoryInfo.Fullname);

            using (QueryExecutionHelper queryHelper = new QueryExecutionHelper(deptSelect))
            {
                short rank = 1;
                while (queryHelper.Reader.Read())
                {
                    int pk = queryHelper.Reader.GetInt32(categoryInfo.PrimaryKeyField);
                    string name_ = queryHelper.Reader.GetString(categoryInfo.Name);
                    // The "FAQ/" prefix puts each deep item's full name under the synthetic root's
                    // path.
                    string fullName = "FAQ/" + queryHelper.Reader.GetString(categoryInfo.Fullname);
                    int parentId = queryHelper.Reader.GetInt32(categoryInfo.ParentId);

                    SoListItemDeep item = null;
                    existingItems.TryGetValue(categoryInfo.TableName + ":" + parentId, out item);
                    if (item != null)
                    {
                        SoListItemDeep info = new SoListItemDeep(pk, name_, string.Empty, rank, false, "kbCategory", 0, string.Empty, string.Empty, string.Empty, "") { FullName = fullName };

                        item.ChildItems.Add(info);
                        existingItems[categoryInfo.TableName + ":" + pk] = info;
                    }

                    // Rank advances even for skipped rows, so attached items can have gaps in
                    // their ranks.
                    rank++;
                }
            }
        }
    }
}
