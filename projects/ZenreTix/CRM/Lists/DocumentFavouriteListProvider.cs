/*
 * Turns the signed-in associate's favourite documents into list items. Search restrictions and
 * wanted columns are collected first and handed to the "documentfavourites" archive provider. Each
 * row it returns becomes one SoListItem in RawRootItems.
 */
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of document favourites
    /// </summary>
    [MDOProviderPlugin("DocumentFavourite")]
    public class DocumentFavouriteListProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Matches the name in the MDOProviderPlugin attribute above.
        /// </summary>
        public const string ProviderName = "DocumentFavourite";

        /// <summary>
        /// Lists the current associate's favourite documents, with optional substring search on the
        /// document text.
        /// </summary>
        protected override void AddItems()
        {
            // The favouriteAssociateId restriction is always added, with or without a search, so
            // only the current associate's own favourites come back.
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // Search text that is only whitespace adds no restriction; other text becomes
                // "%text%".
                restrictions.Add(new ArchiveRestrictionInfo(DocumentProperties.Text, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            // The loop below reads the id and text columns by these keys, so neither can be
            // dropped from this list.
            List<string> properties = new List<string>
            {
                DocumentProperties.DocumentId,
                DocumentProperties.EntityIcon,
                DocumentProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("documentfavourites");
            // Restrictions, paging, entities and columns are all set here, before GetRows runs in
            // the loop.
            provider.SetRestriction(restrictions.ToArray());
            // The cast on the next line throws InvalidCastException if the created provider does
            // not implement IArchiveProviderHasEntities.
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { DocumentRulesEntityNames.Document});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                // DisplayValue holds encoded text, so it is parsed back to an int. The same number
                // keys the item and fills its tag, for example 17 gives "{document_id=17}".
                int documentId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[DocumentProperties.DocumentId].DisplayValue);
                SoListItem documentListItem = new SoListItem(
                    documentId,
                    item.ColumnData[DocumentProperties.Text].DisplayValue,
                    "{document_id=" + documentId + "}",
                    string.Empty);
                // Marks the item as a document entity, so its type and its document_id tag agree.
                documentListItem.Type = DocumentRulesEntityNames.Document;
                RawRootItems.Add(documentListItem);
            }
        }       
    }
}
