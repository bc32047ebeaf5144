/*
 * Builds one mixed list of the current user's favourite companies and persons by querying two
 * archives in turn. Contact favourites are read and added first. Then the restriction and column
 * lists are rebuilt for the person favourites, and those rows are appended after the contacts.
 * Both queries use the same owner restriction and search value but filter on different name
 * columns.
 */
using System.Collections.Generic;
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Databased list provider of person/contact favourites
    /// </summary>
    [MDOProviderPlugin("PersonContactFavourite")]
    public class PersonContactFavouriteListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PersonContactFavourite";

        protected override void AddItems()
        {
            // Only favourites owned by the signed-in associate are returned.
            List<ArchiveRestrictionInfo> restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId) 
            };
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // For contacts, the search matches the standard name-and-department column as a
                // substring, so "acme" becomes "%acme%".
                restrictions.Add(new ArchiveRestrictionInfo(ContactExtenderBase.StandardNameDept().Name, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            List<string> properties = new List<string>
            {
                ContactProperties.ContactId,
                ContactProperties.EntityIcon,
                ContactProperties.Text
            };

            IArchiveProvider provider = ArchiveProviderFactory.Create("contactfavourites");
            provider.SetRestriction(restrictions.ToArray());
            // A page size of int.MaxValue on page 0 returns all matches at once.
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { ContactRulesEntityNames.Contact });
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                int contactId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[ContactProperties.ContactId].DisplayValue);
                // Contact ids go into keys such as "{contact_id=7}", and the item type is set to
                // the contact entity.
                SoListItem contactListItem = new SoListItem(
                    contactId,
                    item.ColumnData[ContactProperties.Text].DisplayValue, 
                    "{contact_id=" + contactId + "}",
                    string.Empty);
                contactListItem.Type = ContactRulesEntityNames.Contact;
                RawRootItems.Add(contactListItem);
            }
            
            // The lists are rebuilt rather than extended, so the contact name filter does not
            // carry over into the person query.
            restrictions = new List<ArchiveRestrictionInfo>
            {
                new ArchiveRestrictionInfo("favouriteAssociateId", ArchiveRestrictionInfo.RestrictionOperationEquals, SoContext.CurrentPrincipal.AssociateId)
            };
            if (!string.IsNullOrWhiteSpace(SearchValue))
            {
                // Persons are searched on their full name with company, again as a substring LIKE.
                restrictions.Add(new ArchiveRestrictionInfo(PersonProperties.FullNameWithContact, ArchiveRestrictionInfo.RestrictionOperationLike, string.Format("%{0}%", SearchValue)));
            }

            properties = new List<string>
            {
                PersonProperties.PersonId,
                PersonProperties.EntityIcon,
                PersonProperties.Text
            };
            provider = ArchiveProviderFactory.Create("personfavourites");
            provider.SetRestriction(restrictions.ToArray());
            provider.SetPagingInfo(int.MaxValue, 0);
            ((IArchiveProviderHasEntities)provider).SetDesiredEntities(new [] { PersonRulesEntityNames.Person});
            provider.SetDesiredColumns(properties.ToArray());

            foreach (ArchiveRow item in provider.GetRows(string.Empty))
            {
                int personId = CultureDataFormatter.ParseEncodedInt(item.ColumnData[PersonProperties.PersonId].DisplayValue);
                // Person ids give keys like "{person_id=7}". Because contacts and persons share
                // one list, the same number may appear once as a contact and once as a person,
                // told apart by Type.
                SoListItem personListItem = new SoListItem(
                    personId,
                    item.ColumnData[ContactProperties.Text].DisplayValue,
                    "{person_id=" + personId + "}",
                    string.Empty);
                personListItem.Type = PersonRulesEntityNames.Person;
                RawRootItems.Add(personListItem);
            }
        }       
    }
}
