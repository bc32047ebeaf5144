using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// Finds a matching samples for contact & person from email
    /// </summary>
    public abstract class ContactPersonMatcher
    {
        private string senderName;
        /// <summary>
        /// The email of the sender we are trying to find contact and person for
        /// </summary>
        protected string senderEmail;
        private string emailDomain;
        private string primaryEmailDomainPart;

        private ContactOrPersonAccumulater result;
        private ContactOrPersonFromEmail[] _companiesWithPartialDomainMatch;
        private ContactOrPersonFromEmail[] _companiesWithExactDomainMatch;
        private ContactOrPersonFromEmail[] _personsWithPartialEmailMatch;
        private ContactOrPersonFromEmail[] _personsWithExactEmailMatch;

        // Those are the main datasets used in the rest of the search.
        private ContactOrPersonFromEmail[] _db_partialEmailDomainMatches;
        private ContactOrPersonFromEmail[] _db_personsWithNameMatch;
        private ContactOrPersonFromEmail[] _db_companiesWithNameMatch;
        
        /// <summary>
        /// Overriding this will allow to enable or disable including the middle name in persons/contacts search
        /// </summary>
        protected abstract bool IsMiddleNameEnabled();

        /// <summary>
        /// Implementers are to provide all people from the person and associate table where the PersonId/ContactId is
        /// contained in the given id input.
        /// </summary>
        protected abstract ContactOrPersonFromEmail[] GetAllPeopleForIDs(int[] contactIds, int[] personIds);

        /// <summary>
        /// Implementers are to find all persons where the first and lastname are exact match to the given inputs
        /// </summary>
        protected abstract ContactOrPersonFromEmail[] FindPersonByNameComponents(string firstName, string lastName);

        /// <summary>
        /// Implementers are to find all companies where the name starts match  the given partialDomain
        /// </summary>
        protected abstract ContactOrPersonFromEmail[] FindCompanyByName(string primaryEmailDomainPart);

        /// <summary>
        /// Implementers are to find persons and companies where the emails users/domains starts with the given primaryEmailDomainPart
        /// secondly the give email domain's "primary partial domain" appears in the email_address using the like '%xxx.yyy'
        /// </summary>
        protected abstract ContactOrPersonFromEmail[] GetPartialEmailDomainMatches(string primaryEmailDomainPart);
        /// <summary>
        /// Implements are to find contacts where the given partial domain is contained in the company url field.
        /// </summary>
        protected abstract ContactOrPersonFromEmail[] GetPartialUrlDomainMatches(string primaryEmailDomainPart);

        /// <summary>
        /// Perform a search to find matching sample/candidates for the given inputs.
        /// </summary>
        public static ContactOrPersonFromEmail[] FindCandidatesFor(string senderName, string senderEmail, int maxCompanies = 3, int maxPersons = 5)
        {
            // The static entry point always uses the database-backed matcher.
            DbContactPersonMatcher matcher = new DbContactPersonMatcher();
            return matcher.FindCandidates(senderName, senderEmail, maxCompanies, maxPersons);
        }

        /// <summary>
        /// The core business logic of the sample finding process. This function will attempt to locate well matching
        /// persons and contacts based on the inputs given.
        /// </summary>
        public ContactOrPersonFromEmail[] FindCandidates(string senderName, string senderEmail, int maxCompanies = 3, int maxPersons = 5)
        {
            // Both inputs blank means there is nothing to search on, so the call returns an empty
            // array without touching the database or the accumulator.
            if(string.IsNullOrWhiteSpace(senderName) && string.IsNullOrWhiteSpace(senderEmail))
                return new ContactOrPersonFromEmail[0];
            InitializeSearch(senderName, senderEmail, maxCompanies, maxPersons);

            // Find all persons that matches by name which both have:
            // person email domain match searched email => add these
            // company email domain match the searched email => add these
            // none of the above => add these if any
            AddPeopleWithNameMatchAndPersonDomainMatch();
            AddPeopleWithNameMatchAndCompanyDomainMatch();

            // Add persons with name match and with a company that has a name match on the given email domain
            AddPeopleWithNameMatchOnCompaniesWithDomainMatch();

            // Find all persons with partial email address match
            // The search makes following permutation search:
            // senderEmail:       bbb.xxx.zzz@ccc.yyy
            // emailAddress:      aaa.xxx.zzz@ccc.yyy
            // searched emailDomain:      ccc.yyy
            // The search is interested in partial match on the primary domain part, in this case since the user could
            // also just be on the subdomain, eg foo.com.
            AddPeopleWithPartialEmailDomainMatch();
            // The permutation search hits the database again, so it only runs when none of the
            // earlier passes has produced a person.
            if (!HasPeople())
            {
                // Attempt permutations search, try to detect missing middle name etc by comparing search inputs to the
                // database by permutating the available name, domain and email components.
                AddPeopleWithPermutationBasedMatch(senderName, senderEmail);
            }

            // Find all companies that have partial domain match
            AddCompaniesWithNameMatchingDomain();

            // Add any companies that have an email address with the same domain as given, note that all results must come from
            // the companies we have found thus far, ie this is a filtering pass.
            AddCompaniesWithExactSameDomain();

            // This runs only when every earlier person pass, including the permutation search,
            // came up empty.
            if (!HasPeople())
            {
                // If person has not been found given current filter, try to find them by name alone and use the newly
                // found persons, note that this does not add to them but rather overrides what previously has been added.
                AddPeopleWithNameMatch();
            }

            // Partial domain companies are added only when no company matched the full domain, so
            // an exact match always keeps weaker partial candidates out.
            if (!HasCompaniesWithExactDomainMatch())
            {
                // If there are no full domain match, there are no need to search, since this belongs to an exact match.
                // Otherwise, if there are none we can add any partial matches results.
                AddCompaniesWithPartialDomainMatch();
            }

            // The returned items are bounded by the maxCompanies and maxPersons limits given to
            // the accumulator.
            return result.Items.ToArray();
        }

        private void InitializeSearch(string senderName, string senderEmail, int maxCompanies, int maxPersons)
        {
            // The filtered name is what every later name lookup and permutation uses. The raw
            // senderName parameter is still passed to the permutation step.
            this.senderName = NameHelper.FilterFullname(senderName);
            this.senderEmail = senderEmail;
            // A fresh accumulator is made for every search, so these limits apply per call.
            result = new ContactOrPersonAccumulater(maxCompanies, maxPersons);
            emailDomain = DomainHelper.GetEmailDomain(senderEmail);
            primaryEmailDomainPart = DomainHelper.GetPrimaryEmailDomainPart(senderEmail);

            FetchPrimaryDatasets();
        }

        private void FetchPrimaryDatasets()
        {
            // These fields are reset on every search so that a reused matcher never carries
            // results from a previous sender. The two exact-match arrays are always reassigned
            // below.
            _db_companiesWithNameMatch = new ContactOrPersonFromEmail[0];
            _db_personsWithNameMatch = new ContactOrPersonFromEmail[0];
            _db_partialEmailDomainMatches = new ContactOrPersonFromEmail[0];
            _companiesWithPartialDomainMatch = new ContactOrPersonFromEmail[0];
            _personsWithPartialEmailMatch = new ContactOrPersonFromEmail[0];

            if (!string.IsNullOrWhiteSpace(primaryEmailDomainPart))
            {
                ContactOrPersonFromEmail[] partialEmailDomainMatches = new ContactOrPersonFromEmail[0];
                ContactOrPersonFromEmail[] partialUrlDomainMatches = new ContactOrPersonFromEmail[0];

                // The three lookups go through ThreadManager.Invoke, and each lambda writes its
                // own variable. Anything that is not assigned keeps the empty array set above.
                ThreadManager.Invoke(
                    () => { partialEmailDomainMatches = GetPartialEmailDomainMatches(primaryEmailDomainPart); },
                    () => { partialUrlDomainMatches = GetPartialUrlDomainMatches(primaryEmailDomainPart); },
                    () => { _db_companiesWithNameMatch = FindCompanyByName(primaryEmailDomainPart); }
                );

                // Only combine the email and url partial matches since they use the same domain
                _db_partialEmailDomainMatches = ContactPersonDataSetCombiner.Combine(partialEmailDomainMatches, partialUrlDomainMatches);
            }

            // Company rows are those carrying a ContactId but no PersonId. Person rows are picked
            // out separately below by a non-zero PersonId.
            _companiesWithPartialDomainMatch = _db_partialEmailDomainMatches.Where(i => i.ContactId != 0 && i.PersonId == 0).ToArray();
            // The exact domain matches are filtered out of the partial set, so every exact company
            // match is also a partial company match.
            _companiesWithExactDomainMatch = GetExactEmailDomainMatches(emailDomain, _companiesWithPartialDomainMatch);

            _personsWithPartialEmailMatch = _db_partialEmailDomainMatches.Where(i => i.PersonId != 0).ToArray();
            _personsWithExactEmailMatch = GetExactEmailDomainMatches(emailDomain, _personsWithPartialEmailMatch);

            if (!string.IsNullOrWhiteSpace(senderName))
            {
                _db_personsWithNameMatch = FindPersonByName(senderName).ToArray();

                // The name lookup is retried with the second argument set only when middle names
                // are disabled and the first attempt found nobody.
                if (!IsMiddleNameEnabled() && _db_personsWithNameMatch.Length == 0)
                    _db_personsWithNameMatch = FindPersonByName(senderName, true).ToArray();
            }
        }

        /// <summary>
        /// Filters the given query result to match fully the given email domain.
        /// </summary>
        public static ContactOrPersonFromEmail[] GetExactEmailDomainMatches(string domain, ContactOrPersonFromEmail[] entries)
        {
            // A blank domain yields no exact matches rather than matching entries whose own domain
            // is blank.
            if (string.IsNullOrWhiteSpace(domain))
                return new ContactOrPersonFromEmail[0];

            // The domain comparison here is ordinal and case-sensitive. Results are ordered by
            // descending ContactId, so higher ids reach the accumulator first.
            return entries.Where(entry => DomainHelper.GetEmailDomain(entry.EmailAddress) == domain).OrderByDescending(entry => entry.ContactId).ToArray();
        }

        private void AddPeopleWithNameMatchAndPersonDomainMatch()
        {
            // Without a primary domain part, no domain comparison is possible, so the pass adds
            // nothing.
            if (!HavePartialEmailDomain())
                return;

            ContactOrPersonFromEmail[] match = _db_personsWithNameMatch.Where(p => IsExactEmailDomainMatch(p.EmailAddress)).ToArray();
            // People whose address is on the exact sender domain are preferred. The primary-part
            // match is used only when no exact one exists.
            if (match.Length > 0)
            {
                result.AccumulatePeople(match);
                return;
            }

            match = _db_personsWithNameMatch.Where(p => IsPartialEmailDomainMatch(p.EmailAddress)).ToArray();
            result.AccumulatePeople(match);
        }

        private void AddPeopleWithNameMatchAndCompanyDomainMatch()
        {
            if (!HavePartialEmailDomain())
                return;

            ContactOrPersonFromEmail[] match = _db_personsWithNameMatch.Where(p => IsExactEmailDomainMatch(p.EmailAddress)).ToArray();
            if (match.Length > 0)
            {
                result.AccumulatePeople(match);
                return;
            }

            match = _db_personsWithNameMatch.Where(p => IsPartialEmailDomainMatch(p.EmailAddress)).ToArray();
            result.AccumulatePeople(match);
        }

        private void AddPeopleWithNameMatchOnCompaniesWithDomainMatch()
        {
            // This keeps name-matched people whose ContactId belongs to a company on the exact
            // sender domain. It falls back to companies on the partial domain only when there are
            // none.
            var match = _db_personsWithNameMatch.Where(p => _companiesWithExactDomainMatch.Any(i => i.ContactId == p.ContactId)).ToArray();
            if (match.Length > 0)
            {
                result.AccumulatePeople(match);
                return;
            }

            match = _db_personsWithNameMatch.Where(p => _companiesWithPartialDomainMatch.Any(i => i.ContactId == p.ContactId)).ToArray();
            result.AccumulatePeople(match);
        }

        /// <summary>
        /// Find all persons with partial email address match
        /// The search makes following permutation search:
        /// senderEmail:       bbb.xxx.zzz@ccc.yyy
        /// emailAddress:      aaa.xxx.zzz@ccc.yyy
        /// searched emailDomain:      ccc.yyy
        /// The search is interested in partial match on the primary domain part, in this case since the user could
        /// also just be on the subdomain, eg foo.com.
        /// </summary>
        private void AddPeopleWithPartialEmailDomainMatch()
        {
            // The guard also protects the Substring below from working on a missing domain.
            if (!HavePartialEmailDomain())
                return;

            string email = senderEmail.Substring(0, senderEmail.Length - emailDomain.Length);
            string emailPart = email + primaryEmailDomainPart;
            // The prefix is compared case-insensitively, so stored addresses on the bare primary
            // domain or on any of its subdomains can match the same local part.
            var match = _personsWithPartialEmailMatch.Where(p => p.EmailAddress.StartsWith(emailPart, StringComparison.OrdinalIgnoreCase)).ToArray();
            result.AccumulatePeople(match);
        }

        /// <summary>
        /// Add companies where the contact url has exact partial domain match or email matches exactly.
        /// </summary>
        private void AddCompaniesWithExactSameDomain()
        {
            result.AccumulateCompanies(_companiesWithExactDomainMatch);
        }

        /// <summary>
        /// Adds companies where the contact name starts with the primary domain part. 
        /// </summary>
        private void AddCompaniesWithNameMatchingDomain()
        {
            result.AccumulateCompanies(_db_companiesWithNameMatch);
        }

        private void AddCompaniesWithPartialDomainMatch()
        {
            result.AccumulateCompanies(_companiesWithPartialDomainMatch);
        }

        /// <summary>
        /// This will attempt to load person information by permutating the incoming email components
        /// </summary>
        private void AddPeopleWithPermutationBasedMatch(string senderName, string senderEmail)
        {
            // These are the people already seen through a partial address match, together with the
            // companies on the partial domain. Their members are loaded and compared by
            // name-derived address patterns.
            int[] personIds = _personsWithPartialEmailMatch.Select(i => i.PersonId).ToArray();
            // A company row is kept if it has no person attached or its person is not already in
            // personIds.
            int[] contactIds = _companiesWithPartialDomainMatch.Where(c => c.PersonId == 0 || !personIds.Contains(c.PersonId)).Select(c => c.ContactId).ToArray();

            var match = FindPersonByEmailPermutations(contactIds, personIds);
            result.AccumulatePeople(match);
        }

        private void AddPeopleWithNameMatch()
        {
            result.AccumulatePeople(_db_personsWithNameMatch);
        }

        /// <summary>
        /// A blank domain means the sender address gave no usable domain.
        /// </summary>
        private bool HaveEmailDomain()
        {
            return !string.IsNullOrWhiteSpace(emailDomain);
        }

        private bool HavePartialEmailDomain()
        {
            return !string.IsNullOrWhiteSpace(primaryEmailDomainPart);
        }

        /// <summary>
        /// Tells the search wether any people have been found so far or not.
        /// </summary>
        private bool HasPeople()
        {
            return result.HasPeople;
        }

        /// <summary>
        /// Tells the search wether any companies with an exact email domain match exist.
        /// </summary>
        private bool HasCompaniesWithExactDomainMatch()
        {
            // This is true only if at least one company address ends in exactly the sender's full
            // domain.
            return _companiesWithExactDomainMatch.Length > 0;
        }

        /// <summary>
        /// Tells the search wether the email of the given address exactly matches the full domain of the search.
        /// </summary>
        private bool IsExactEmailDomainMatch(string emailAddress)
        {
            string match = DomainHelper.GetEmailDomain(emailAddress);
            // Unlike GetExactEmailDomainMatches, this comparison ignores case.
            return emailDomain.Equals(match, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Tells the search wether the email of the given address partially match the search domains.
        /// </summary>
        private bool IsPartialEmailDomainMatch(string emailAddress)
        {
            string match = DomainHelper.GetPrimaryEmailDomainPart(emailAddress);
            return primaryEmailDomainPart.Equals(match, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Performs a search for the given email using database on all names/emails available by permutating both with the given emails
        /// And returns all possible persons that could match, this try to find account names and other possible candidates based on the global email domain.
        /// </summary>
        protected ContactOrPersonFromEmail[] FindPersonByEmailPermutations(int[] contactIds, int[] personIds)
        {
            // Without a sender address there is nothing to permute, so the result is empty.
            if (string.IsNullOrWhiteSpace(senderEmail)) return new ContactOrPersonFromEmail[0];
            string primaryEmailDomainPart = DomainHelper.GetPrimaryEmailDomainPart(senderEmail);
            string primaryEmailDomainPartWithSubdomain = DomainHelper.GetPrimaryEmailDomainPartWithSubdomains(senderEmail);
            
            // If there is no primaryEmailDomainPart, it means that the email address is invalid
            if (string.IsNullOrWhiteSpace(primaryEmailDomainPart) || string.IsNullOrWhiteSpace(primaryEmailDomainPartWithSubdomain))
                return new ContactOrPersonFromEmail[0];

            List<ContactOrPersonFromEmail> result = new List<ContactOrPersonFromEmail>();
            bool includeMiddleName = IsMiddleNameEnabled();

            string[] senderNameComponents = NameHelper.GetNameComponentsFromFullname(senderName, includeMiddleName);
            // Index 0 holds the first name and index 2 the last name. Index 1 is not used for the
            // address patterns.
            string senderFirstName = senderNameComponents[0];
            string senderLastName = senderNameComponents[2];
            EMailPermutations senderEmailPermutations = new EMailPermutations(senderFirstName, senderLastName);
            foreach (var p in GetAllPeopleForIDs(contactIds, personIds))
            {
                // Each candidate is tested both ways. The sender's name is tried against the
                // candidate's address, and the candidate's name is tried against the sender's
                // address. Both the bare primary part and the part with subdomains count.
                if (senderEmailPermutations.IsMatchFor(p.EmailAddress, new string[] { primaryEmailDomainPart, primaryEmailDomainPartWithSubdomain }))
                    result.Add(p);

                string[] parsedNameComponents = NameHelper.GetNameComponentsFromFullname(p.FullName, includeMiddleName);
                string firstName = parsedNameComponents[0];
                string lastName = parsedNameComponents[2];

                EMailPermutations personalEmailPermutations = new EMailPermutations(firstName, lastName);
                // A person can pass both tests and be added twice.
                if (personalEmailPermutations.IsMatchFor(senderEmail, new string[] { primaryEmailDomainPart, primaryEmailDomainPartWithSubdomain }))
                    result.Add(p);
            }

            // Distinct removes those repeats as far as the type's equality allows.
            return result.Distinct().ToArray();
        }

        /// <summary>
        /// Splits the given name into firstName and lastName parts and performs a query on these.
        /// </summary>
        protected ContactOrPersonFromEmail[] FindPersonByName(string name, bool ignoreMiddleName = false)
        {
            // Middle names are included when the caller asks for it or when the implementation
            // enables them.
            bool includeMiddleName = ignoreMiddleName || IsMiddleNameEnabled();
            string[] nameComponents = NameHelper.GetNameComponentsFromFullname(name, includeMiddleName);
            string firstName = nameComponents[0];
            string lastName = nameComponents[2];
            return FindPersonByNameComponents(firstName, lastName);
        }
    }
}
