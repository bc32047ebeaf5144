using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using static ZenreTix.CRM.Rows.PersonRow;
using static ZenreTix.Data.S;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Keeps person ranks in order within a single company, identified by ContactId. Lower ranks
    /// come first.
    /// </summary>
    public sealed class PersonRankHelper
    {
        private readonly PersonTableInfo _personInfo;

        public PersonRankHelper()
        {
            _personInfo = TablesInfo.GetPersonTableInfo();
        }

        /// <summary>
        /// Move a person up or down.
        /// </summary>
        /// <param name="personId">The person to be moved</param>
        /// <param name="moveUp">The direction</param>
        /// <param name="cancellationToken"></param>
        /// <returns>The PersonId of the person moved. 
        /// Might be the same as personId if the requested person couldn't be moved.</returns>
        public async Task<int> ChangePersonRankAsync(int personId, bool moveUp, CancellationToken cancellationToken)
        {
            // Id 0 is treated as "no person", and zero is returned to signal that nothing moved.
            if (personId == 0)
            {
                return 0;
            }

            var primaryPerson = await GetFromIdxPersonIdAsync(personId, cancellationToken);

            if (primaryPerson.IsNew)
            {
                return 0;
            }

            var customSearch = new CustomSearch();

            // Moving up looks for smaller ranks. The sort below then picks the nearest one:
            // descending order for up, ascending for down.
            customSearch.Restriction = moveUp
                ? customSearch.TableInfo.Rank.LessThan(Parameter(primaryPerson.Rank, true))
                : customSearch.TableInfo.Rank.GreaterThan(Parameter(primaryPerson.Rank, true));

            // The next/previous person must be connected to the same company
            customSearch.Restriction = customSearch.Restriction.And(customSearch.TableInfo.ContactId.Equal(Parameter(primaryPerson.ContactId)));

            customSearch.OrderBy.Add(customSearch.TableInfo.Rank, moveUp ? OrderBySortType.Descending : OrderBySortType.Ascending);

            // Only the first row of the ordered search is used, which is the neighbour closest in
            // rank.
            PersonRow adjacentPerson = await GetFromCustomSearchAsync(customSearch, cancellationToken);

            if (adjacentPerson.IsNew)
            {
                return 0;
            }

            // Both rows must allow writing Rank. Otherwise the swap is skipped and zero is
            // returned.
            if (primaryPerson.Sentries.CanFieldDo(primaryPerson.PersonTableInfo.Rank, EFieldRight.Write) &&
                adjacentPerson.Sentries.CanFieldDo(adjacentPerson.PersonTableInfo.Rank, EFieldRight.Write))
            {
                PersonRows rows = PersonRows.CreateNew();

                // Swaps the two ranks and saves both rows together, so the set of ranks is
                // unchanged.
                var tempRank = primaryPerson.Rank;
                primaryPerson.Rank = adjacentPerson.Rank;
                adjacentPerson.Rank = tempRank;

                rows.Add(primaryPerson);
                rows.Add(adjacentPerson);

                await rows.SaveAsync();

                return adjacentPerson.PersonId;
            }

            return 0;
        }

        /// <summary>
        /// Sets the rank of the person
        /// </summary>
        /// <param name="personId"> The person to set the rank on</param>
        /// <param name="desiredRank">The desired rank to set on the person</param>
        /// <returns>Returns true if the person or affected person(s) has been moved. Otherwise it will return false</returns>
        public async Task<bool> SetPersonRankAsync(int personId, Int16 desiredRank, CancellationToken cancellationToken)
        {
            if (personId == 0)
            {
                return false;
            }

            var selectedPerson = await GetFromIdxPersonIdAsync(personId, cancellationToken);

            // A missing person or an unchanged rank counts as success without any save.
            if (selectedPerson.IsNew || selectedPerson.Rank == desiredRank)
            {
                return true;
            }

            int lowerRank = System.Math.Min(selectedPerson.Rank, desiredRank);
            int upperRank = System.Math.Max(selectedPerson.Rank, desiredRank);

            var movingUp = desiredRank < selectedPerson.Rank;

            var customSearch = new PersonRows.CustomSearch();

            // Between includes both ends, so the selected person is part of the result together
            // with everyone whose rank lies in the range.
            customSearch.Restriction = customSearch.TableInfo.Rank.Between(Parameter(lowerRank), Parameter(upperRank))
                                        .And(customSearch.TableInfo.ContactId.Equal(Parameter(selectedPerson.ContactId)));

            customSearch.OrderBy.Add(customSearch.TableInfo.Rank, OrderBySortType.Ascending);

            var personRows = await PersonRows.GetFromCustomSearchAsync(customSearch, cancellationToken);

            // With only one row, the selected person is the only one in range, so the rank is not
            // changed and true is returned.
            if (personRows.Count > 1)
            {
                foreach (PersonRow personRow in personRows)
                {
                    // If any single row may not be written, the method returns false before
                    // anything is modified.
                    if (!personRow.Sentries.CanFieldDo(personRow.PersonTableInfo.Rank, EFieldRight.Write))
                        return false;
                }

                if (movingUp)
                {
                    // Moving up: the selected person holds the highest rank in range and sits
                    // last. For example, moving from 5 to 2 sets it to 2 and shifts 2, 3 and 4 to
                    // 3, 4 and 5.
                    personRows[personRows.Count - 1].Rank = desiredRank;

                    for (int i = 0; i < personRows.Count - 1; i++)
                    {
                        personRows[i].Rank = (Int16)(personRows[i].Rank + 1);
                    }
                }
                else
                {
                    // Moving down: the selected person is first. For example, moving from 2 to 5
                    // sets it to 5 and shifts 3, 4 and 5 to 2, 3 and 4.
                    personRows[0].Rank = desiredRank;

                    for (int i = 1; i < personRows.Count; i++)
                    {
                        personRows[i].Rank = (Int16)(personRows[i].Rank - 1);
                    }
                }
                await personRows.SaveAsync();
            }

            return true;
        }

        /// <summary>
        /// Normalize the ranks of a given set of persons. Ranks will start at 1.
        /// </summary>
        /// <param name="contactId">the contact of the persons to normalize</param>
        /// <param name="cancellationToken"></param>
        /// <returns>true if no record was normalized on any person. Otherwie it will return false.</returns>
        public async Task<bool> NormalizeRanksAsync(int contactId, CancellationToken cancellationToken)
        {
            var customSearch = new PersonRows.CustomSearch();

            customSearch.Restriction = customSearch.TableInfo.ContactId.Equal(Parameter(contactId));
            customSearch.OrderBy.Add(customSearch.TableInfo.Rank, OrderBySortType.Ascending);

            var personRows = await PersonRows.GetFromCustomSearchAsync(customSearch, cancellationToken);

            if (personRows.Count == 0)
            {
                return true;
            }

            // Renumbers in the current rank order to 1, 2, 3 and so on. Ties keep the order the
            // database returns.
            int count = 1;
            foreach (PersonRow personRow in personRows)
            {
                // An early return here happens before SaveAsync. Ranks already set in memory are
                // not saved, and false is returned.
                if (!personRow.Sentries.CanFieldDo(personRow.PersonTableInfo.Rank, EFieldRight.Write))
                {
                    return false;
                }
                personRow.Rank = (Int16)(count++);
            }
            await personRows.SaveAsync();

            return true;
        }
    }
}
