using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Util
{
    public static class ContactPersonDataSetCombiner
    {
        public static ContactOrPersonFromEmail[] Combine(ContactOrPersonFromEmail[] emailMatches, ContactOrPersonFromEmail[] urlMatches)
        {
            if ((urlMatches == null) || (urlMatches.Length == 0))
            {
                // With no URL matches the email array is returned as is, not copied, and may
                // itself be null.
                return emailMatches;
            }

            List<ContactOrPersonFromEmail> results = new List<ContactOrPersonFromEmail>(emailMatches);

            foreach (var item in urlMatches)
            {
                // An exact ContactId/PersonId match is not added twice; RankWinner decides which
                // of the two copies stays.
                if (results.Any(i => (i.ContactId == item.ContactId) && (i.PersonId == item.PersonId)))
                {
                    CombineExisting(results, item);
                }
                else if (item.PersonId == 0)
                {
                    if (!results.Any(i => i.ContactId == item.ContactId))
                    {
                        results.Add(item);
                    }
                }
                else if ((item.ContactId != 0) && (item.PersonId != 0))
                {
                    if (!results.Any(i => (i.ContactId == item.ContactId) && (i.PersonId == item.PersonId)))
                    {
                        if (results.Any(i => (i.ContactId == item.ContactId) && (i.PersonId == 0)))
                        {
                            // A person match is stronger than the bare company entry, so the
                            // company placeholder gives way to it.
                            results.Remove(results.First(i => (i.ContactId == item.ContactId) && (i.PersonId == 0)));
                        }
                        results.Add(item);
                    }
                }
                else // looking for a Contact/PersonId pair
                {
                    // Reached only when PersonId is set and ContactId is 0; an existing entry for
                    // that person under any contact blocks it.
                    if (!results.Any(i => i.PersonId == item.PersonId))
                    {
                        results.Add(item);
                    }
                }
            }

            return results.ToArray();
        }

        /// <summary>
        /// We have 2 identical matches, one may be strong and one weak. Keep the better one.
        /// </summary>
        private static void CombineExisting(List<ContactOrPersonFromEmail> emailResults, ContactOrPersonFromEmail urlItem)
        {
            // Decide who wins
            var oldItem = emailResults.First(i => (i.ContactId == urlItem.ContactId) && (i.PersonId == urlItem.PersonId));
            ContactOrPersonFromEmail winner = RankWinner(oldItem, urlItem);

            if (winner != oldItem)
            {
                emailResults.Remove(oldItem);
                // The replacement goes to the end, so a replaced entry loses its original
                // position.
                emailResults.Add(urlItem);
            }
        }

        /// <summary>
        /// This function is used to select the best match of two choices
        /// </summary>
        private static ContactOrPersonFromEmail RankWinner(ContactOrPersonFromEmail emailItem, ContactOrPersonFromEmail urlItem)
        {
            // The only case the URL matching wins is if emailItem is a weak match (Contact matches, but no person)

            if (emailItem.PersonId == 0)
            {
                // Both items have the same ids here, so PersonId 0 means both are company-only and
                // the URL item replaces the email one.
                return urlItem;
            }

            // In all other cases, return emailItem
            return emailItem;
        }
    }
}
