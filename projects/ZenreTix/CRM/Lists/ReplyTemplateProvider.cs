/*
 * Builds a tree of reply template folders with templates filed under them, or a flat filtered list
 * when a search value is given. AddItems first fills a map from folder id to folder item, which
 * also puts top-level folders into the root list. It then reads the templates and attaches each
 * one to its folder from the map, or else to the root. The template query excludes folder id -2,
 * orders by name, limits users lacking both admin rights to their own or shared templates, and
 * applies the search text as a contains match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SoTypes;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lets you select between the reply templates in the sales module
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class ReplyTemplateProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Name of this provider.
        /// </summary>
        public new const string ProviderName = "ReplyTemplate";

        /// <summary>
        /// Adds folders and reply templates
        /// </summary>
        protected override void AddItems()
        {
            // Stays empty while searching, so every matching template then lands at the root and
            // no folders are shown.
            var folderLookup = new Dictionary<int, SoListItemDeep>();

            if (string.IsNullOrEmpty(SearchValue))
            {
                GetReplyTemplateFoldersMap(folderLookup);
            }

            // The results are materialized with ToList before the loop and keep the query's name
            // order within each folder.
            foreach (var row in BuildReplyTemplateSelect(SearchValue).Records(r => new FieldInfo[] { r.ReplyTemplateId, r.Name, r.FolderId, r.Description })
                .Select(x => new
                {
                    ReplyTemplateId = x.Table.ReplyTemplateId[x],
                    Name = x.Table.Name[x],
                    FolderId = x.Table.FolderId[x],
                    Description = x.Table.Description[x],
                }).ToList())
            {
                var itemDeep = new SoListItemDeep(row.ReplyTemplateId, row.Name, row.Description, string.Empty);
                SoListItemDeep folder;

                // A template whose folder id is not in the map goes to the root.
                if (folderLookup.TryGetValue(row.FolderId, out folder))
                {
                    folder.ChildItems.Add(itemDeep);
                }
                else
                {
                    RawRootItems.Add(itemDeep);
                }
            }

        }

        private void GetReplyTemplateFoldersMap(Dictionary<int, SoListItemDeep> foldersMap)
        {
            var childParentLookup = new Dictionary<int, int>();

            // Folders are read in Fullname order, so the index positions below follow that order.
            var folders = S.NewSelect<ReplyTemplateFolderTableInfo>()
                .SetOrderBy(o => o.Fullname)
                .Records(r => new FieldInfo[] { r.PrimaryKeyField, r.ParentId, r.Fullname, r.Name })
                .Select(x => new
                {
                    Id = x.Table.PrimaryKeyField[x],
                    ParentId = x.Table.ParentId[x],
                    Fullname = x.Table.Fullname[x],
                    Name = x.Table.Name[x]
                }).ToList();

            for (short idx = 0; idx < folders.Count; idx++)
            {
                var folder = folders[idx];
                // Every folder item gets id -1, its index in Fullname order as the fourth
                // argument, and "replyTemplateFolder" as the sixth.
                var folderItem = new SoListItemDeep(-1, folder.Name, String.Empty, idx, false, "replyTemplateFolder", 0, String.Empty, String.Empty, String.Empty, "");

                // Dictionary.Add throws if two folder rows share an id.
                foldersMap.Add(folder.Id, folderItem);
                childParentLookup.Add(folder.Id, folder.ParentId);
            }

            // This second pass runs after every folder is in the map, so a child can find a parent
            // that was read later in the order.
            foreach (var folder in foldersMap)
            {
                int parentId;
                SoListItemDeep parentItemDeep;

                // The first lookup always succeeds because both maps received the same keys. A
                // folder whose parent id is not a known folder becomes a root item.
                if (childParentLookup.TryGetValue(folder.Key, out parentId) &&
                    foldersMap.TryGetValue(parentId, out parentItemDeep))
                {
                    parentItemDeep.ChildItems.Add(folder.Value);

                }
                else
                {
                    // Root folders are added to RawRootItems here, before AddItems adds any
                    // unfiled templates.
                    RawRootItems.Add(folder.Value);
                }
            }
        }

        private static TargetedSelect<ReplyTemplateTableInfo> BuildReplyTemplateSelect(string searchValue)
        {
            // Templates in folder -2 are never listed, whatever the user's rights.
            var select = S.NewSelect<ReplyTemplateTableInfo>(r => r.FolderId.UnEqual(-2))
                .SetOrderBy(o => o.Name);

            // Users without admin rights only see their own reply templates and shared ones
            if (!SoContext.CurrentPrincipal.HasFunctionRight("admin-all") &&
                !SoContext.CurrentPrincipal.HasFunctionRight("cs-system"))
            {
                // Holding either right skips this restriction. Otherwise a row must be owned by
                // the current EjUserId or have access level 2 or 1.
                Or or = select.Table.OwnedBy.Equal(SoContext.CurrentPrincipal.EjUserId).Or(select.Table.AccessLevel.In(new short[] { 2, 1 }));
                select.RestrictionAnd(or);
            }

            if (!String.IsNullOrEmpty(searchValue))
            {
                // The search text is wrapped in % on both sides and sent as a parameter, so
                // "quote" matches any name that contains it.
                select.RestrictionAnd(select.Table.Name.Like(S.Parameter("%" + searchValue + "%")));
            }

            return select;
        }
    }
}
