/*
 * Builds the form list, grouped under picture folders when no search text is given and flat
 * otherwise. Without a search, folders of type 5 are read into dicFolder keyed by folder id and
 * linked to their parents, and folders with no loaded parent become root items. Forms are then
 * read with optional name, active and new-ticket filters and placed under the folder item for
 * their FolderId, or at the root. With a search, dicFolder stays empty, so every matching form
 * becomes a root item.
 */
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.SoQueryBuilder;
using ZenreTix.Sentries;
using ZenreTix.Plugin;
using ZenreTix.CRM.Sentries;
using ZenreTix.Plugin.Metalogic;
using ZenreTix.CRM.Security.Adapters;
using ZenreTix.Factory;
using ZenreTix.CRM.ObjectAccess.Views.Services;
using ZenreTix.Data.Schema.Definitions;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ObjectAccess.Non_generated;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
	[MDOProviderPlugin(ProviderName)]
	public class FormProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "Form";
        

		protected override void AddItems()
		{
			Dictionary<int, SoListItemDeep> dicFolder = new Dictionary<int, SoListItemDeep>();
            if (string.IsNullOrEmpty(this.SearchValue))
                {
                 Dictionary<int, int> dicParent = new Dictionary<int, int>();

                SPictureFolderTableInfo folderTableInfo = TablesInfo.GetSPictureFolderTableInfo();
                Select folderSelect = S.NewSelect("s_shipment_folder");
                folderSelect.ReturnFields.Add(folderTableInfo.SPictureFolderId);
                folderSelect.ReturnFields.Add(folderTableInfo.ParentId);
                folderSelect.ReturnFields.Add(folderTableInfo.Name);
                folderSelect.RestrictionAnd(folderTableInfo.FolderType.Equal(5));
                folderSelect.OrderBy.Add(folderTableInfo.Name);
                using (QueryExecutionHelper helper = new QueryExecutionHelper(folderSelect))
                {
                    // Rank counts folder rows in name order, so the first folder gets 0.
                    short rank = 0;
                    while (helper.Reader.Read())
                    {
                        // Every folder item gets id -1; the real folder id is kept only as the
                        // dictionary key.
                        SoListItemDeep item = new SoListItemDeep(-1, folderTableInfo.Name[helper.Reader], string.Empty, rank, false, "sPictureFolder", 0, string.Empty, string.Empty, string.Empty, string.Empty);
                        int folderId = folderTableInfo.SPictureFolderId[helper.Reader];
                        int parentID = folderTableInfo.ParentId[helper.Reader];
                        // Dictionary.Add throws if the same folder id is read twice.
                        dicFolder.Add(folderId, item);
                        dicParent.Add(folderId, parentID);
                        rank++;
                    }
                }

                // A folder whose parent id is not among the loaded folders, such as 0, is added to
                // the root.
                foreach (KeyValuePair<int, SoListItemDeep> pair in dicFolder)
                {
                    int parentID;
                    SoListItemDeep parent;
                    if (dicParent.TryGetValue(pair.Key, out parentID) && dicFolder.TryGetValue(parentID, out parent))
                    {
                        parent.ChildItems.Add(pair.Value);
                    }
                    else
                    {
                        this.RawRootItems.Add(pair.Value);
                    }
                }
            }

            FormTableInfo tiF = TablesInfo.GetFormTableInfo();

            Select select = S.NewSelect(ProviderName);
            select.ReturnFields.Add(tiF.FormId);
            select.ReturnFields.Add(tiF.FolderId);
            select.ReturnFields.Add(tiF.Name);
            select.ReturnFields.Add(tiF.Description);
            select.ReturnFields.Add(tiF.FormKey);
            if (!string.IsNullOrEmpty(this.SearchValue))
            {
                // Names are matched by substring: a search for "inv" becomes "%inv%".
                select.RestrictionAnd(tiF.Name.Like(S.Parameter("%"+this.SearchValue+"%")));
            }

            // Only the exact string "true" enables this filter; other values such as "True" leave
            // it off.
            if ( CollectionOps.GetNamedValue(this.ExtraInfo, "onlyActive") == "true")
            {
                select.RestrictionAnd(tiF.Active.Equal(true));
            }
            if (CollectionOps.GetNamedValue(this.ExtraInfo, "onlyNewTicket") == "true")
            {
                select.RestrictionAnd(tiF.NewTicket.Equal(true));
            }     

            select.OrderBy.Add(tiF.Name);
            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                int rank = 0;
                while (helper.Reader.Read())
                {
                    int formId = tiF.FormId[helper.Reader];
                    string formKey = tiF.FormKey[helper.Reader];
                    int folderID = tiF.FolderId[helper.Reader];
                    // The fourth argument is the form key, or the form id as text when the key is
                    // empty; for example, form 42 without a key gets "42".
                    SoListItemDeep item = new SoListItemDeep(formId, tiF.Name[helper.Reader], tiF.Description[helper.Reader], formKey.Length > 0 ? formKey : formId.ToString());
                    SoListItemDeep parent;
                    // Forms whose folder was not loaded, including every form during a search, go
                    // to the root.
                    if (dicFolder.TryGetValue(folderID, out parent))
                    {
                        parent.ChildItems.Add(item);
                    }
                    else
                    {
                        this.RawRootItems.Add(item);
                    }
                    rank++;
                }
            }
		}
	}
}
