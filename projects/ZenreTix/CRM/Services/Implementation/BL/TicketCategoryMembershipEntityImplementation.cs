/*
 * Applies a batch of add, update and delete changes to one ticket category's membership rows, with
 * each row keyed by user id and carrying a weight. Members may arrive with only an associate id,
 * so PopulateAssociateToEjUserMap first loads an associate-to-user-id map in one query for all
 * three arrays. GetEjUserId then uses that map to resolve each member. Adds and updates are merged
 * into one user-to-weight map: existing rows get the new weight and the rest are inserted as new
 * rows. Deletes run last as a single delete query.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class TicketCategoryMembershipEntityImplementation
    {
        public static void UpdateCategoryMemberships(int ticketCategoryId, 
            TicketCategoryMembershipEntity[] membershipsToAdd, 
            TicketCategoryMembershipEntity[] membershipsToUpdate,
            TicketCategoryMembershipEntity[] membershipsToDelete)
        {
            var userWeightMap = new Dictionary<int, short>();
            // Built once up front so each GetEjUserId call below is a dictionary lookup, not a
            // query.
            var assocToEjUserMap = PopulateAssociateToEjUserMap(membershipsToAdd, membershipsToUpdate, membershipsToDelete);

            // Process memberships to add
            if (membershipsToAdd != null)
                userWeightMap.AddRange(membershipsToAdd.ToDictionary(x => GetEjUserId(assocToEjUserMap, x.User), x => x.Weight));

            // Process membershipts to update
            if (membershipsToUpdate != null)
                userWeightMap.AddRange(membershipsToUpdate.ToDictionary(x => GetEjUserId(assocToEjUserMap, x.User), x => x.Weight));

            // Skips both the lookup query and the saves when there is nothing to add or update.
            if (userWeightMap.Any())
            {
                var customSearch = new CategoryMembershipRows.CustomSearch();
                customSearch.Restriction = customSearch.TableInfo.CategoryId.Equal(ticketCategoryId)
                    .And(customSearch.TableInfo.UserId.In(userWeightMap.Select(x => x.Key)))
                    .And(customSearch.TableInfo.Weight.GreaterThan(-1));

                var existingUserWeights = CategoryMembershipRows.GetFromCustomSearch(customSearch);
                // This is the same dictionary, not a copy, so removing entries here also shrinks
                // userWeightMap.
                var remainderMap = userWeightMap;
                foreach (CategoryMembershipRow x in existingUserWeights)
                {
                    // Reads the weight before the removal on the next line, because the removal
                    // deletes the entry from the shared map.
                    x.Weight = userWeightMap[x.UserId];
                    remainderMap.Remove(x.UserId);
                }
                existingUserWeights.Save();

                // Whatever was not matched to an existing row becomes a new membership row.
                var newRows = CategoryMembershipRows.CreateNew();
                foreach (var x in remainderMap)
                {
                    var user = CategoryMembershipRow.CreateNew();
                    user.CategoryId = ticketCategoryId;
                    user.UserId = x.Key;
                    user.Weight = x.Value;
                    newRows.Add(user);
                }
                newRows.Save();
            }

            // Runs after the upserts and blocks until the async delete completes.
            if (membershipsToDelete != null && membershipsToDelete.Any())
            {
                QueryExecutionHelper.ExecuteNonQuery(
                    ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => S.DeleteFromSelectAsync(
                        S.NewSelect<ZenreTix.CRM.Data.CategoryMembershipTableInfo>(
                            t => t.CategoryId.Equal(ticketCategoryId)
                                .And(t.UserId.In(membershipsToDelete.Select(x => GetEjUserId(assocToEjUserMap, x.User))))))));
            }
        }

        /// <summary>
        /// Example: a user with EjUserId 0 and AssociateId 7, where the map holds {7: 42}, resolves
        /// to 42. A missing associate id throws KeyNotFoundException.
        /// </summary>
        static private int GetEjUserId(Dictionary<int, int> associateToEjUserMap,  Associate user)
        {
            return user.EjUserId > 0 ? user.EjUserId : associateToEjUserMap[user.AssociateId];
        }

        static Dictionary<int, int> PopulateAssociateToEjUserMap(params TicketCategoryMembershipEntity[][] arguments)
        {
            var ejUserIds = new List<int>();
            var associateIds = new List<int>();

            foreach (var argument in arguments)
            {
                // Null or empty arrays add no ids to either list.
                if (argument != null && argument.Any())
                {
                    ejUserIds.AddRange(argument.Select(x => x.User.EjUserId));
                    associateIds.AddRange(argument.Select(x => x.User.AssociateId));
                }
            }

            var select = S.NewSelect<ZenreTix.CRM.Data.AssociateTableInfo>();
            if (ejUserIds.Any())
                select.RestrictionOr(select.Table.EjUserId.In(ejUserIds));

            if (associateIds.Any())
                select.RestrictionOr(select.Table.AssociateId.In(associateIds));

            var map = new Dictionary<int, int>();
            // With no ids collected, no restriction is set, so the query is skipped and an empty
            // map is returned.
            if (select.Restriction != null)
            {
                // Keys on AssociateId, so a duplicate associate record would make ToDictionary
                // throw.
                map = select.Records(t => new [] { t.AssociateId, t.EjUserId })
                    .Select(x => new { AssociateId = x.Table.AssociateId[x], EjUserId = x.Table.EjUserId[x]})
                    .ToDictionary(x => x.AssociateId, x => x.EjUserId);
            }

            return map;
        }

    }
}
