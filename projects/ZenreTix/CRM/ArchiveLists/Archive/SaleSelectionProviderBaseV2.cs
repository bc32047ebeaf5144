/*
 * Abstract base for sale selection providers that forwards the static, dynamic and combined
 * provider names and the shadow flag. It also offers a static helper that fetches all members of
 * one selection through the provider factory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Collections;
using ZenreTix.CRM.Security;
using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StaticArchiveProviders;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class SaleSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public SaleSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }
        /// <summary>
        /// Example: selectionId 7 becomes the restriction ColumnSelectionId = "7". The rows come
        /// back sorted by saleId ascending and carry only the requested columns.
        /// </summary>
        public static IEnumerable<ArchiveRow> GetSaleSelectionMembersRows(int selectionId, string[] returnColumns, bool includeStopped)
        {
            string selId = ((int)selectionId).ToString();
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>() {
                new ArchiveRestrictionInfo(ColumnSelectionId, "=", selId)
            };

            // The factory is asked for "SaleSelection", not for the "SaleSelectionV2" name
            // registered in this folder.
            IArchiveProvider provider = ArchiveProviderFactory.Create("SaleSelection");
            ArchiveOrderByInfo orderBy = new ArchiveOrderByInfo("saleId", ZenreTix.Data.OrderBySortType.Ascending);
            provider.SetOrderBy(new ArchiveOrderByInfo[] { orderBy });
            provider.SetDesiredColumns(returnColumns);

            provider.SetRestriction(restrictions.ToArray());
            provider.SetPagingInfo(System.Int32.MaxValue, 0);
            return provider.GetRows(string.Empty);
        
        }
    }
}
