/*
 * Looks up CRM contacts and persons that may match an email sender: by the domain of stored email
 * or web addresses, by a company-name prefix, by first or last name prefixes, or by explicit
 * contact and person ids. Each lookup builds a select with the S query builder, left-joins the
 * person, contact and category tables it needs, and drops stopped contacts through the shared
 * FilterStoppedContacts helper. Each row is mapped to a ContactOrPersonFromEmail, with the full
 * name built in the user's name-format preference. In the domain searches, a person's own contact
 * wins over the contact linked directly to the email or URL row. The id lookup runs its contact-id
 * and person-id queries through ThreadManager and merges the two results.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Config;
using ZenreTix.CRM.UserManager;
using ZenreTix.CRM.Logging;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.SQLAccess;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Settings;
using ZenreTix.Data;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// Database-backed implementation of the base matcher's lookup hooks; each override returns an
    /// array, which is empty when nothing matches.
    /// </summary>
    public class DbContactPersonMatcher : ContactPersonMatcher
    {
        /// <summary>
        /// Caps the rows returned by FindPersonByNameComponents; no other search in this class
        /// applies a cap.
        /// </summary>
        public const int MAX_MATCH_RESULTS = 100;

        /// <summary>
        /// Reads the user preference on every call, so a changed setting takes effect without any
        /// cached state here.
        /// </summary>
        protected override bool IsMiddleNameEnabled()
        {
            return UserPreference.IsMiddleNameEnabled();
        }

        protected override ContactOrPersonFromEmail[] GetPartialEmailDomainMatches(string emailDomainPart)
        {
            string like1 = "%@" + emailDomainPart + ".%";
            string like2 = "%." + emailDomainPart + ".%";

            //Don't search for weird domains
            if (!IsSearchableDomain(emailDomainPart))
            {
                // For the listed consumer providers both patterns become the senderEmail value
                // with no % added, so only rows whose whole address matches it are found, instead
                // of every mailbox on the provider.
                like1 = like2 = this.senderEmail;
            }

            //Start with Email table
            var query = S.NewSelect<EmailTableInfo>(eTable =>
                S.Or(eTable.EmailAddress.Like(like1),
                     eTable.EmailAddress.Like(like2)));
            var personInfo = TablesInfo.GetPersonTableInfo();
            // Person is left-joined, so email rows with no person still come back with their
            // contact data.
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(personInfo.PersonId));
            // A separate contact table info is taken for the person's own contact, distinct from
            // contactInfo below, which follows the email row's own ContactId.
            var personContactInfo = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(personInfo.ContactId.Equal(personContactInfo.ContactId));

            // Get person category with associated person contact.
            var personCategoryTableInfo = TablesInfo.GetCategoryTableInfo();
            // Deleted = false sits in the join condition rather than the WHERE clause, so a
            // deleted category only leaves a null name (mapped to "") and does not drop the row.
            query.JoinRestriction.LeftOuterJoin(personContactInfo.CategoryIdx.Equal(personCategoryTableInfo.CategoryId), personCategoryTableInfo.Deleted.Equal(false));

            var contactInfo = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.ContactId.Equal(contactInfo.ContactId));
            // Both the direct email contact and the person's own contact are filtered here.
            FilterStoppedContacts(query, contactInfo);
            FilterStoppedContacts(query, personContactInfo);

            // Get contact category for email contact.
            var categoryTableInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(contactInfo.CategoryIdx.Equal(categoryTableInfo.CategoryId), categoryTableInfo.Deleted.Equal(false));

            //Ignore people with ID 0 and contacts with personId 0. Not sure why these exist.
            query.RestrictionAnd(S.Or(personInfo.PersonId.UnEqual(0), contactInfo.ContactId.UnEqual(0)));
            // Read once before mapping so that every row is formatted in the same style.
            var nameFormat = PersonNameFormatter.GetNameFormatStylePreference();

            // Each row picks one contact. If the person's contact id is non-zero, the id,
            // department, name and category all come from that contact; otherwise they come from
            // the contact on the email row. Example: a person at contact 12 whose email row points
            // to contact 40 is reported as contact 12.
            return query.Records(t => new FieldInfo[] { query.Table.EmailAddress, contactInfo.ContactId, contactInfo.Department, contactInfo.Name, categoryTableInfo.Name, personInfo.Firstname, personInfo.MiddleName, personInfo.Lastname, personContactInfo.ContactId, personContactInfo.Department, personContactInfo.Name, personCategoryTableInfo.Name })
                .Select(r => new { r, hasPersonContactId = personContactInfo.ContactId[r] != 0 })
                .Select(a => new ContactOrPersonFromEmail
                {
                    PersonId = personInfo.PersonId[a.r],
                    ContactId = a.hasPersonContactId ? personContactInfo.ContactId[a.r] : contactInfo.ContactId[a.r],
                    ContactDepartment = a.hasPersonContactId ? personContactInfo.Department[a.r] : contactInfo.Department[a.r],
                    ContactName = a.hasPersonContactId ? personContactInfo.Name[a.r] : contactInfo.Name[a.r],
                    ContactCategory = a.hasPersonContactId ? personCategoryTableInfo.Name[a.r] ?? "" : categoryTableInfo.Name[a.r] ?? "",
                    FullName = PersonNameFormatter.GetFullName(personInfo.Firstname[a.r], personInfo.MiddleName[a.r], personInfo.Lastname[a.r], nameFormat),
                    EmailAddress = a.r.Table.EmailAddress[a.r]
                }).ToArray();
        }

        /// <summary>
        /// Compares the whole domain label case-insensitively against five fixed names: "Gmail" is
        /// not searchable, but "gmailx" or "mail.yahoo" is.
        /// </summary>
        private bool IsSearchableDomain(string primaryEmailDomainPart)
        {
            // Consumer services have way too many hits to be worth to search on.
            if (
                String.Equals(primaryEmailDomainPart, "gmail", StringComparison.InvariantCultureIgnoreCase)
                || String.Equals(primaryEmailDomainPart, "live", StringComparison.InvariantCultureIgnoreCase)
                || String.Equals(primaryEmailDomainPart, "hotmail", StringComparison.InvariantCultureIgnoreCase)
                || String.Equals(primaryEmailDomainPart, "yahoo", StringComparison.InvariantCultureIgnoreCase)
                || String.Equals(primaryEmailDomainPart, "outlook", StringComparison.InvariantCultureIgnoreCase)
                )
                return false;
            else
                return true;
        }

        protected override ContactOrPersonFromEmail[] GetPartialUrlDomainMatches(string emailDomainPart)
        {
            string like1 = "%//" + emailDomainPart + ".%";
            string like2 = "%//%." + emailDomainPart + ".%";

            //Start with URL table
            var query = S.NewSelect<URLTableInfo>(eTable =>
                S.Or(eTable.UrlAddress.Like(like1),
                     eTable.UrlAddress.Like(like2)));
            var personInfo = TablesInfo.GetPersonTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(personInfo.PersonId));
            var personContactInfo = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(personInfo.ContactId.Equal(personContactInfo.ContactId));
            // As in the email search, both the person's contact and the contact linked directly
            // to the URL row are filtered.
            FilterStoppedContacts(query, personContactInfo);

            // Get person category with associated person contact.
            var personCategoryTableInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(personContactInfo.CategoryIdx.Equal(personCategoryTableInfo.CategoryId), personCategoryTableInfo.Deleted.Equal(false));

            var contactInfo = TablesInfo.GetContactTableInfo();
            // Second join of the contact table, this time for the contact stored on the URL row
            // itself.
            query.JoinRestriction.LeftOuterJoin(query.Table.ContactId.Equal(contactInfo.ContactId));
            FilterStoppedContacts(query, contactInfo);

            var categoryInfo = TablesInfo.GetCategoryTableInfo();
            // As with the person's category, a deleted category only nulls the name and does not
            // drop the row.
            query.JoinRestriction.LeftOuterJoin(contactInfo.CategoryIdx.Equal(categoryInfo.CategoryId), categoryInfo.Deleted.Equal(false));

            //Ignore people with ID 0 and contacts with personId 0.
            query.RestrictionAnd(S.Or(personInfo.PersonId.UnEqual(0), contactInfo.ContactId.UnEqual(0)));
            var nameFormat = PersonNameFormatter.GetNameFormatStylePreference();

            // Contact fields are chosen as in the email search. EmailAddress is not a real mailbox
            // but "...@" followed by the domain that DomainHelper takes from the URL.
            return query.Records(t => new FieldInfo[] { query.Table.UrlAddress, contactInfo.ContactId, contactInfo.Department, contactInfo.Name, categoryInfo.Name, personInfo.Firstname, personInfo.MiddleName, personInfo.Lastname, personContactInfo.ContactId, personContactInfo.Department, personContactInfo.Name, personCategoryTableInfo.Name })
                .Select(r => new { r, hasPersonContactId = personContactInfo.ContactId[r] != 0 })
                .Select(a => new ContactOrPersonFromEmail
                {
                    PersonId = personInfo.PersonId[a.r],
                    ContactId = a.hasPersonContactId ? personContactInfo.ContactId[a.r] : contactInfo.ContactId[a.r],
                    ContactDepartment = a.hasPersonContactId ? personContactInfo.Department[a.r] : contactInfo.Department[a.r],
                    ContactName = a.hasPersonContactId ? personContactInfo.Name[a.r] : contactInfo.Name[a.r],
                    ContactCategory = a.hasPersonContactId ? personCategoryTableInfo.Name[a.r] ?? "" : categoryInfo.Name[a.r] ?? "",
                    FullName = PersonNameFormatter.GetFullName(personInfo.Firstname[a.r], personInfo.MiddleName[a.r], personInfo.Lastname[a.r], nameFormat),
                    EmailAddress = "...@" + DomainHelper.GetWebSiteDomain(a.r.Table.UrlAddress[a.r])
                }).ToArray();
        }

        /// <summary>
        /// Matches contacts whose name starts with the given text, so "acme" finds "acme Ltd". No
        /// person is joined, so PersonId and FullName keep their defaults, and the result count is
        /// not capped.
        /// </summary>
        protected override ContactOrPersonFromEmail[] FindCompanyByName(string primaryEmailDomainPart)
        {
            var query = S.NewSelect<ContactTableInfo>(c => c.Name.Like(primaryEmailDomainPart + "%"));

            var categoryInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.CategoryIdx.Equal(categoryInfo.CategoryId), categoryInfo.Deleted.Equal(false));

            var contactInfo = query.Table;
            // Here the stop filter is applied to the selected contact table itself rather than to
            // a joined copy.
            FilterStoppedContacts(query, contactInfo);

            return query.Records(t => new FieldInfo[] { contactInfo.ContactId, contactInfo.Department, contactInfo.Name, categoryInfo.Name }).Select(r => new ContactOrPersonFromEmail
            {
                ContactId = contactInfo.ContactId[r],
                ContactDepartment = contactInfo.Department[r],
                ContactName = contactInfo.Name[r],
                ContactCategory = categoryInfo.Name[r] ?? "",
            }).ToArray();
        }

        /// <summary>
        /// Both arrays must be non-null, since their lengths are read. When both are empty, no
        /// query runs.
        /// </summary>
        protected override ContactOrPersonFromEmail[] GetAllPeopleForIDs(int[] contactIds, int[] personIds)
        {
            if (contactIds.Length == 0 && personIds.Length == 0)
                return Array.Empty<ContactOrPersonFromEmail>();

            ContactOrPersonFromEmail[] persons1 = null;
            ContactOrPersonFromEmail[] persons2 = null;

            // The two lookups are handed to ThreadManager.Invoke, and their results are read right
            // after it returns. The code therefore relies on both actions having finished by then.
            ThreadManager.Invoke(new Action(() =>
            {
                persons1 = GetPeopleForContactIDs(contactIds);
            }),
            new Action(() =>
            {
                persons2 = GetPeopleForPersonIDs(personIds);
            }));

            // Contact-id results come first. Person-id results follow, except those equal to one
            // already present under ContactOrPersonFromEmail's equality.
            return persons1.Union(persons2).ToArray();
        }

        /// <summary>
        /// Returns non-retired persons of the given contacts, ordered by contact id, then person
        /// id.
        /// </summary>
        protected ContactOrPersonFromEmail[] GetPeopleForContactIDs(int[] contactIds)
        {
            // Returning early avoids building an IN restriction over an empty list.
            if (contactIds.Length == 0)
                return Array.Empty<ContactOrPersonFromEmail>();

            var query = S.NewSelect<PersonTableInfo>(p => p.Retired.IsFalse());

            query.OrderBy.Add(query.Table.ContactId, OrderBySortType.Ascending);
            query.OrderBy.Add(query.Table.PersonId, OrderBySortType.Ascending);

            // Inner join, so persons with no contact, or whose contact is stopped, are left out of
            // this lookup.
            var contactInfo = query.JoinRestriction.AddJoin<ContactTableInfo>(query.Table.ContactId_InnerJoin_Contact);
            FilterStoppedContacts(query, contactInfo);

            var emailInfo = TablesInfo.GetEmailTableInfo();
            // Left join on email gives one row per address. A person with three addresses yields
            // three results, and a person with none still yields one.
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(emailInfo.PersonId));

            var categoryTableInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(contactInfo.CategoryIdx.Equal(categoryTableInfo.CategoryId), categoryTableInfo.Deleted.Equal(false));
            query.RestrictionAnd(query.Table.ContactId.In(contactIds));

            var nameFormat = PersonNameFormatter.GetNameFormatStylePreference();

            return query
               .Records(t => new FieldInfo[] { t.PersonId, t.Firstname, t.MiddleName, t.Lastname, contactInfo.Name, contactInfo.Department, emailInfo.EmailAddress, categoryTableInfo.Name })
               .Select(r => new ContactOrPersonFromEmail
               {
                   PersonId = query.Table.PersonId[r],
                   ContactId = contactInfo.ContactId[r],
                   ContactName = contactInfo.Name[r],
                   ContactDepartment = contactInfo.Department[r],
                   ContactCategory = categoryTableInfo.Name[r] ?? "",
                   FullName = PersonNameFormatter.GetFullName(query.Table.Firstname[r], query.Table.MiddleName[r], query.Table.Lastname[r], nameFormat),
                   EmailAddress = emailInfo.EmailAddress[r]
               })
               .ToList()
               .ToArray();
        }

        /// <summary>
        /// Unlike the contact-id lookup, the contact is only left-joined and no stop filter is
        /// applied. A person asked for by id therefore comes back even without a contact or with a
        /// stopped one.
        /// </summary>
        protected ContactOrPersonFromEmail[] GetPeopleForPersonIDs(int[] personIds)
        {
            if (personIds.Length == 0)
                return Array.Empty<ContactOrPersonFromEmail>();

            var query = S.NewSelect<PersonTableInfo>(p => p.Retired.IsFalse());

            query.OrderBy.Add(query.Table.ContactId, OrderBySortType.Ascending);
            query.OrderBy.Add(query.Table.PersonId, OrderBySortType.Ascending);

            var contactInfo = TablesInfo.GetContactTableInfo();
            // A left join keeps persons whose ContactId has no matching contact row.
            query.JoinRestriction.LeftOuterJoin(query.Table.ContactId.Equal(contactInfo.ContactId));

            var emailInfo = TablesInfo.GetEmailTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(emailInfo.PersonId));
            var categoryTableInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(contactInfo.CategoryIdx.Equal(categoryTableInfo.CategoryId), categoryTableInfo.Deleted.Equal(false));
            query.RestrictionAnd(query.Table.PersonId.In(personIds));

            var nameFormat = PersonNameFormatter.GetNameFormatStylePreference();

            return query
               .Records(t => new FieldInfo[] { t.PersonId, t.Firstname, t.MiddleName, t.Lastname, contactInfo.Name, contactInfo.Department, emailInfo.EmailAddress, categoryTableInfo.Name })
               .Select(r => new ContactOrPersonFromEmail
               {
                   PersonId = query.Table.PersonId[r],
                   ContactId = contactInfo.ContactId[r],
                   ContactName = contactInfo.Name[r],
                   ContactDepartment = contactInfo.Department[r],
                   ContactCategory = categoryTableInfo.Name[r] ?? "",
                   FullName = PersonNameFormatter.GetFullName(query.Table.Firstname[r], query.Table.MiddleName[r], query.Table.Lastname[r], nameFormat),
                   EmailAddress = emailInfo.EmailAddress[r]
               })
               .ToList()
               .ToArray();
        }


        /// <summary>
        /// Prefix search over non-retired persons, ordered by person id and capped at
        /// MAX_MATCH_RESULTS rows.
        /// </summary>
        protected override ContactOrPersonFromEmail[] FindPersonByNameComponents(string firstName, string lastName)
        {
            bool givenFirstName = !string.IsNullOrEmpty(firstName);
            bool givenLastName = !string.IsNullOrEmpty(lastName);
            bool givenBoth = givenFirstName && givenLastName;

            var query = S.NewSelect<PersonTableInfo>(p => p.Retired.IsFalse());

            query.OrderBy.Add(query.Table.PersonId, OrderBySortType.Ascending);

            var contactInfo = TablesInfo.GetContactTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.ContactId.Equal(contactInfo.ContactId));
            FilterStoppedContacts(query, contactInfo);
            var emailInfo = TablesInfo.GetEmailTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(emailInfo.PersonId));
            var urlInfo = TablesInfo.GetURLTableInfo();
            // Email and URL are both left-joined on the person, so their rows multiply. A person
            // with 2 addresses and 3 URLs yields 6 rows, and all of them count against the cap.
            query.JoinRestriction.LeftOuterJoin(query.Table.PersonId.Equal(urlInfo.PersonId));
            var categoryTableInfo = TablesInfo.GetCategoryTableInfo();
            query.JoinRestriction.LeftOuterJoin(contactInfo.CategoryIdx.Equal(categoryTableInfo.CategoryId), categoryTableInfo.Deleted.Equal(false));

            if (givenBoth)
            {
                // Both names given: both prefixes must match. "Jo" and "Sm" find Joan Smith but
                // not Joan Brown.
                query.RestrictionAnd(query.Table.Firstname.Like(firstName + "%"));
                query.RestrictionAnd(query.Table.Lastname.Like(lastName + "%"));
            }
            else
            {
                // One name given: it may match either the first or the last name, so "Jo" finds
                // Joan Smith and also Ann Jones. If neither name is given, lastName is used, and
                // null or "" plus "%" gives "%", which matches any non-null name.
                var searchForText = givenFirstName ? firstName : lastName;
                query.RestrictionAnd(S.Or(query.Table.Firstname.Like(searchForText + "%"), query.Table.Lastname.Like(searchForText + "%")));
            }

            var nameFormat = PersonNameFormatter.GetNameFormatStylePreference();
            // A row with a blank email falls back to a "...@" placeholder built from the URL's
            // domain. Take keeps the first MAX_MATCH_RESULTS mapped rows in person-id order.
            return query.Records(t => new FieldInfo[] { t.PersonId, t.Firstname, t.MiddleName, t.Lastname, contactInfo.Name, contactInfo.Department, emailInfo.EmailAddress, urlInfo.UrlAddress, categoryTableInfo.Name })
                .Select(r => new { r, hasEmail = !string.IsNullOrWhiteSpace(emailInfo.EmailAddress[r]) })
                .Select(a => new ContactOrPersonFromEmail
                {
                    PersonId = query.Table.PersonId[a.r],
                    ContactId = contactInfo.ContactId[a.r],
                    ContactName = contactInfo.Name[a.r],
                    ContactDepartment = contactInfo.Department[a.r],
                    ContactCategory = categoryTableInfo.Name[a.r] ?? "",
                    FullName = PersonNameFormatter.GetFullName(query.Table.Firstname[a.r], query.Table.MiddleName[a.r], query.Table.Lastname[a.r], nameFormat),
                    EmailAddress = a.hasEmail ? emailInfo.EmailAddress[a.r] : "...@" + DomainHelper.GetWebSiteDomain(urlInfo.UrlAddress[a.r])
                })
                .Take(MAX_MATCH_RESULTS).ToArray();
        }

        /// <summary>
        /// Filter query to exclude contacts where they do not have an Xstop-value of 0 or is null.
        /// </summary>
        private void FilterStoppedContacts<T>(ZenreTix.Data.SQL.TargetedSelect<T> query, ContactTableInfo contactInfo) where T : TableInfo
        {
            // Callers left-join the contact, so a null ContactId means no contact row, and such
            // rows are kept. Each call adds to the WHERE clause with AND, so when it is applied to
            // two joined contacts, both must pass.
            query.RestrictionAnd(S.Or(contactInfo.ContactId.IsNull(), contactInfo.Xstop.Equal(S.Parameter(0))));
        }
    }
}
