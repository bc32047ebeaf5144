/*
 * Builds pick lists of the current associate's favourite sales, contacts and persons by querying
 * archive providers. Each of the three classes overrides AddItems with the same steps. It
 * restricts rows to the signed-in associate's favourites and optionally narrows them by a
 * contains-match on the search text. It then asks the archive for an id column and a text column
 * and turns every returned row into a SoListItem added to RawRootItems. The classes differ only in
 * the archive name, the searched column, the id column and the entity type written into each item.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Provides a list to choose favourite sale
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class SaleFavouriteListProvider : LiteralsOnlyBase
	{
		/// <summary>
		/// Name under which the MDOProviderPlugin attribute on this class registers the list.
		/// </summary>
		public const string ProviderName = "SaleFavourite";

		protected override void AddItems()
		{
            // The associate restriction is always present, so only favourites of the current
            // principal are returned, whether or not search text is given.
            var restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", "=", SoContext.CurrentPrincipal.AssociateId)
            };
		    // Null or whitespace-only search text adds no filter. Otherwise the text is wrapped in
		    // percent signs, so "ab" becomes "%ab%" and matches any description containing ab.
		    if (!string.IsNullOrWhiteSpace(SearchValue))
		    {
		        restrictions.Add(new ArchiveRestrictionInfo("description", "like", $"%{SearchValue}%"));
		    }       
		    var columns = new List<string>
            {
                "saleId",
		        "entityIcon",
		        "text"
		    };

		    IArchiveProvider provider = ArchiveProviderFactory.Create("salefavourites");
		    provider.SetRestriction(restrictions.ToArray());
		    provider.SetPagingInfo(int.MaxValue,0);
		    provider.SetDesiredEntities("sale");
		    provider.SetDesiredColumns(columns.ToArray());

            // GetRows is called with an empty string. Each row's saleId arrives as an encoded
            // display string and is parsed back to an int before it is used as the item id.
            foreach (ArchiveRow archiveRow in provider.GetRows(string.Empty))
			{
				int aktSaleId = CultureDataFormatter.ParseEncodedInt(archiveRow.ColumnData["saleId"].DisplayValue);

                // The third argument tags the item with its sale id, so id 42 yields
                // "{sale_id=42}". Type marks the item as a sale.
                var item = new SoListItem(aktSaleId, archiveRow.ColumnData["text"].DisplayValue, "{sale_id=" + aktSaleId + "}", string.Empty)
                {
                    Type = "sale"
                };
			    RawRootItems.Add(item);
			}	
		}
	}

    /// <summary>
	/// Provides a list to choose favourite contact
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class ContactFavouriteListProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "ContactFavourite";

		protected override void AddItems()
		{
            var restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", "=", SoContext.CurrentPrincipal.AssociateId)
            };
		    if (!string.IsNullOrWhiteSpace(SearchValue))
		    {
		        // Contact search matches against the column named by
		        // ContactExtenderBase.StandardNameDept rather than a fixed column literal.
		        restrictions.Add(new ArchiveRestrictionInfo(ContactExtenderBase.StandardNameDept().Name, "like", $"%{SearchValue}%"));
		    }
		    var columns = new List<string>
            {
                "contactId",
		        "entityIcon",
		        "text"
		    };

		    IArchiveProvider provider = ArchiveProviderFactory.Create("contactfavourites");
		    provider.SetRestriction(restrictions.ToArray());
		    provider.SetPagingInfo(int.MaxValue,0);
		    provider.SetDesiredEntities("contact");
		    provider.SetDesiredColumns(columns.ToArray());

            foreach (ArchiveRow archiveRow in provider.GetRows(string.Empty))
			{
				int id = CultureDataFormatter.ParseEncodedInt(archiveRow.ColumnData["contactId"].DisplayValue);

                // Same pattern as the sale list: id 7 becomes "{contact_id=7}" with Type contact.
                var item = new SoListItem(id, archiveRow.ColumnData["text"].DisplayValue, "{contact_id=" + id + "}", string.Empty)
                {
                    Type = "contact"
                };
			    RawRootItems.Add(item);
			}	
		}
	}

    /// <summary>
	/// Provides a list to choose favourite person
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class PersonFavouriteListProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "PersonFavourite";

		protected override void AddItems()
		{
            var restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", "=", SoContext.CurrentPrincipal.AssociateId)
            };
		    if (!string.IsNullOrWhiteSpace(SearchValue))
		    {
		        // Persons are searched on the fullNameWithContact column, using the same %text%
		        // contains-match.
		        restrictions.Add(new ArchiveRestrictionInfo("fullNameWithContact", "like", $"%{SearchValue}%"));
		    }
		    var columns = new List<string>
            {
                "personId",
		        "entityIcon",
		        "text"
		    };

		    IArchiveProvider provider = ArchiveProviderFactory.Create("personfavourites");
		    provider.SetRestriction(restrictions.ToArray());
		    provider.SetPagingInfo(int.MaxValue,0);
		    provider.SetDesiredEntities("person");
		    provider.SetDesiredColumns(columns.ToArray());

            foreach (ArchiveRow archiveRow in provider.GetRows(string.Empty))
			{
				int id = CultureDataFormatter.ParseEncodedInt(archiveRow.ColumnData["personId"].DisplayValue);

                // Tagged as "{person_id=N}" with Type person, mirroring the sale and contact
                // lists.
                var item = new SoListItem(id, archiveRow.ColumnData["text"].DisplayValue, "{person_id=" + id + "}", string.Empty)
                {
                    Type = "person"
                };
				RawRootItems.Add(item);
			}	
		}
	}
}
