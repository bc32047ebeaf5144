using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    /// <summary>
    /// A helper data structure that accumulates contact/person combinations while respecting limits on the number of companies and persons returned.
    /// 
    /// It ensures that persons are only returned in the limited results if the corresponding company is also present.
    /// </summary>
    public class ContactOrPersonAccumulater
    {
        public const int PersonMaxLimit = 5;
        public const int CompanyMaxLimit = 3;

        /// <summary>
        /// The accumulator.
        /// Ordered in the appropriate order that follows the limiting rules.
        /// </summary>
        private List<ContactOrPersonFromEmail> _result;

        private int _personMaxLimit;
        private int _companyMaxLimit;

        /// <summary>
        /// Create an empty accumulater
        /// </summary>
        public ContactOrPersonAccumulater(int companyMaxLimit = CompanyMaxLimit, int personMaxLimit = PersonMaxLimit) : this(new ContactOrPersonFromEmail[0], companyMaxLimit, personMaxLimit)
        {
        }

        /// <summary>
        /// Create a pre-populated accumulater
        /// </summary>
        /// <param name="initialData">The existing items</param>
        public ContactOrPersonAccumulater(IEnumerable<ContactOrPersonFromEmail> initialData, int companyMaxLimit = CompanyMaxLimit, int personMaxLimit = PersonMaxLimit)
        {
            // The list is copied, but Items hands out this same list, so callers can change it
            // without the limits being applied again.
            _result = initialData.ToList();
            _companyMaxLimit = companyMaxLimit;
            _personMaxLimit = personMaxLimit;
        }

        /// <summary>
        /// Read-only access to number of items in the result
        /// </summary>
        public int Count
        {
            get { return _result.Count; }
        }

        public List<ContactOrPersonFromEmail> Items
        {
            get { return _result; }
        }

        /// <summary>
        /// Check if any of the accumulated items is a concrete person
        /// </summary>
        public bool HasPeople
        {
            // PersonId 0 is a company-only entry, so any non-zero id counts as a person.
            get { return _result.Any(i => i.PersonId != 0); }
        }

        /// <summary>
        /// Accumulate multiple person items
        /// </summary>
        /// <param name="people">An enumerable with people</param>
        public void AccumulatePeople(IEnumerable<ContactOrPersonFromEmail> people)
        {
            var workset = people;

            if (people.Count() > _personMaxLimit)
            {
                // Only the first _personMaxLimit entries of the input are kept, then reordered so
                // higher PersonIds are added first; with a limit of 5 and 7 inputs, the last 2 are
                // never seen.
                workset = people.Take(_personMaxLimit).OrderByDescending(i => i.PersonId);
            }

            foreach (var person in workset)
            {
                AccumulatePerson(person);
            }
        }

        /// <summary>
        /// Accumulate a concrete person into the results and maintain the ordering and max limit rules.
        /// </summary>
        /// <param name="item">The contact/person to be added</param>
        public void AccumulatePerson(ContactOrPersonFromEmail item)
        {
            // PersonId 0 marks a company-only entry; those go through AccumulateCompany instead.
            if (item.PersonId == 0)
            {
                return;
            }

            // A PersonId already present is ignored even if the ContactId differs, so the first
            // entry for a person is kept.
            if (_result.Any(i => i.PersonId == item.PersonId))
            {
                return;
            }

            // now, place the item in the accumulator next to the items of the same ContactID
            var company = _result.FirstOrDefault(i => i.ContactId == item.ContactId && i.PersonId == 0);

            if (company != null)
            {
                // replace the company with the item
                var index = _result.IndexOf(company);
                // Insert before removing, so the person takes the company's exact slot; removing
                // first would shift the index.
                _result.Insert(index, item);
                _result.Remove(company);
            }
            else if (_result.Any(i => i.ContactId == item.ContactId))
            {
                // add the item after the last item for the same contactID
                var lastForContactId = _result.Last(i => i.ContactId == item.ContactId);
                var index = _result.IndexOf(lastForContactId);
                _result.Insert(index + 1, item);
            }
            else
            {
                // append at the end
                _result.Add(item);
            }

            ApplyMaxPersonLimit();
        }

        /// <summary>
        /// Private method to keep applying a limit to the number of persons remaining in the results
        /// </summary>
        private void ApplyMaxPersonLimit()
        {
            int[] ids = _result.Select(i => new { Item = i, PersonId = i.PersonId }).Where(i => i.PersonId != 0).Select(a => a.PersonId).ToArray();

            if (ids.Length <= _personMaxLimit)
                return;

            // Higher PersonIds win: with ids 4, 9, 2, 7, 5, 8 and a limit of 5, id 2 is dropped,
            // whatever its position in the list.
            int[] idsToKeep = ids.OrderByDescending(i => i).Take(_personMaxLimit).ToArray();

            foreach (var item in _result.Where(i => (i.PersonId != 0) && (!idsToKeep.Contains(i.PersonId))).ToArray())
                _result.Remove(item);
        }

        /// <summary>
        /// Accumulate multiple company items
        /// </summary>
        /// <param name="companies">The companies to be added</param>
        public void AccumulateCompanies(IEnumerable<ContactOrPersonFromEmail> companies)
        {
            var workset = companies;

            if (companies.Count() > _companyMaxLimit)
            {
                // Same truncation rule as for people: the first _companyMaxLimit inputs are taken,
                // then added with the highest ContactId first.
                workset = companies.Take(_companyMaxLimit).OrderByDescending(i => i.ContactId);
            }

            foreach (var company in workset)
            {
                AccumulateCompany(company);
            }
        }

        /// <summary>
        /// Accumulate a company item
        /// </summary>
        /// <param name="item">The company to accumulate</param>
        public void AccumulateCompany(ContactOrPersonFromEmail item)
        {
            if (item.PersonId != 0)
            {
                return;
            }

            // A company is skipped when any entry for that ContactId exists, including a person
            // entry that already stands for it.
            if (!_result.Any(i => i.ContactId == item.ContactId))
            {
                _result.Add(item);
            }

            ApplyMaxCompanyLimit();
        }

        /// <summary>
        /// Private method to keep applying a limit to the number of companies remaining in the results
        /// </summary>
        private void ApplyMaxCompanyLimit()
        {
            int[] ids = _result.Where(i => i.PersonId == 0).Select(i => i.ContactId).ToArray();

            if (ids.Length <= _companyMaxLimit)
                return;

            // Higher ContactIds win, so a company added earlier can be evicted by a later one with
            // a larger id; person entries are never removed here.
            int[] idsToKeep = ids.OrderByDescending(i => i).Take(_companyMaxLimit).ToArray();

            foreach (var item in _result.Where(i => (i.PersonId == 0) && (!idsToKeep.Contains(i.ContactId))).ToArray())
                _result.Remove(item);
        }
    }
}
