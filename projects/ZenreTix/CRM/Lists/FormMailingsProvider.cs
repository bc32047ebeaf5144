/*
 * Reads sent form mailings whose status is Ok with one query that joins shipments to their picture
 * folders, and turns each row into a list item whose id is the shipment id and whose name is its
 * description. Each item goes under the heading for its folder name, or at the root when the
 * folder name is null or empty. Headings are made while the rows are read, so they come out in the
 * query's folder-name order.
 */
using System;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.SoQueryBuilder;
using ZenreTix.Sentries;
using ZenreTix.Plugin;
using ZenreTix.CRM.Sentries;
using ZenreTix.Plugin.Metalogic;
using ZenreTix.CRM.Security.Adapters;
using ZenreTix.CRM.ObjectAccess.Views.Services;
using ZenreTix.Data.Schema.Definitions;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Sent form mailings (configuration 5) grouped under headings named after their folder,
	/// ordered by folder name.
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class FormMailingsProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "FormMailings";

		protected override void AddItems()
		{
            SShipmentTableInfo tiS = TablesInfo.GetSShipmentTableInfo();
            SPictureFolderTableInfo tiF = TablesInfo.GetSPictureFolderTableInfo();

            Select select = S.NewSelect(ProviderName);
            select.ReturnFields.Add(tiS.SShipmentId);
            select.ReturnFields.Add(tiS.Description);
            select.ReturnFields.Add(tiF.Name);
            // A left outer join keeps mailings that have no folder; their null folder name puts
            // them at root level instead of under a heading.
            select.JoinRestriction.LeftOuterJoin(tiS.FolderId.Equal(tiF.SPictureFolderId));
            select.RestrictionAnd(tiS.Configuration.Equal(5));
            select.RestrictionAnd(tiS.Status.Equal(ShipmentStatus.Ok));
            select.OrderBy.Add(tiF.Name);

            // The using block disposes the helper, and with it the reader, once the loop ends or a
            // read throws.
            using (QueryExecutionHelper entry = new QueryExecutionHelper(select))
            {
                int cnt = 0;
                while (entry.Reader.Read())
                {
                    int mailingId = tiS.SShipmentId[entry.Reader];
                    string desc = tiS.Description[entry.Reader];
                    string folderName = tiF.Name[entry.Reader];

                    // create a new heading only the first time a folder is seen
                    ISoListHeading heading = this.RawHeadingItems.Find(n => n.Heading.Name == folderName);
                    // Headings are looked up by folder name, not folder id, so two folders with
                    // the same name share one heading.
                    if (heading == null && !String.IsNullOrEmpty(folderName))
                    {
                        // The heading's own item has id 0 and carries only the folder name.
                        heading = new SoListHeading(new SoListItem(0, folderName, string.Empty, string.Empty));
                        this.RawHeadingItems.Add(heading);
                    }

                    // Items under a heading and items at the root are built the same way and
                    // differ only in where they are added.
                    SoListItem item = new SoListItem(mailingId, desc, string.Empty, string.Empty);
                    if (heading == null)
                    {
                        this.RawRootItems.Add(item);
                    }
                    else
                    {
                        heading.Items.Add(item);
                    }
                    cnt++;
                }
            }
        }
	}
}
