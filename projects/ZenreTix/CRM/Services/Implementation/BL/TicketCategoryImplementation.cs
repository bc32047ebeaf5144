#if SOWEB
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class TicketCategoryImplementation
    {
        public static TicketCategory GetTicketCategory(int ticketCategoryId)
        {
            Select query = ZenreTix.Data.S.NewSelect("GetTicketCategory");
            var EjCategory = ZenreTix.Data.TablesInfo.GetEjCategoryTableInfo();
            var CategoryMembership = ZenreTix.Data.TablesInfo.GetCategoryMembershipTableInfo();
            int userId = ZenreTix.SoContext.CurrentPrincipal.EjUserId;

            query.Restriction = EjCategory.EjCategoryId.In(new[] { ticketCategoryId });
            query.JoinRestriction
                .LeftOuterJoin(EjCategory.EjCategoryId.Equal(CategoryMembership.CategoryId),
                CategoryMembership.UserId.Equal(userId));

            query.ReturnFields.Add(EjCategory.EjCategoryId,
             EjCategory.Name,
             EjCategory.Fullname,
             EjCategory.ExternalName,
             CategoryMembership.Weight);

            query.OrderBy.Add(EjCategory.Fullname);

            using (QueryExecutionHelper qeh = new QueryExecutionHelper(query))
            { 
                while (qeh.Reader.Read())
                {
                    return new TicketCategory()
                    {
                        Id = qeh.Reader.GetInt32(EjCategory.EjCategoryId),
                        Value = qeh.Reader.GetString(EjCategory.Name),
                        Tooltip = qeh.Reader.GetString(EjCategory.Fullname)
                    };
                }
            }

            return null;
        }
    }

    class TicketCategoryListImplementation
    {
        public static TicketCategoryEntity[] GetTicketCategoryList(int[] ticketCategoryEntityIds)
        {
            var result = new List<TicketCategoryEntity>();

            var query = S.NewSelect<EjCategoryTableInfo>(ticketCategoryEntityIds);
            query.OrderBy.Add(query.Table.Fullname);
            query.ReturnFields.Add(query.Table);

            var sourceStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.ClosingStatus.Equal(sourceStatus.TicketStatusId));
            query.ReturnFields.Add(sourceStatus);

            var msgSourceStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.MsgClosingStatus.Equal(msgSourceStatus.TicketStatusId));
            query.ReturnFields.Add(msgSourceStatus);

            using (var reader = new QueryExecutionHelper(query))
            {
                while (reader.Reader.Read())
                {
                    var entity = new TicketCategoryEntity();

                    TicketEntityImplementation.PopulateTicketCategoryEntity(
                        query.Table, reader, entity, sourceStatus, msgSourceStatus);

                    result.Add(entity);
                }
            }

            return result.ToArray();
        }

        public static TicketCategoryEntity[] GetTicketCategories()
        {
            var result = new List<TicketCategoryEntity>();

            var query = S.NewSelect<EjCategoryTableInfo>();
            query.OrderBy.Add(query.Table.Fullname);
            query.ReturnFields.Add(query.Table);

            var sourceStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.ClosingStatus.Equal(sourceStatus.TicketStatusId));
            query.ReturnFields.Add(sourceStatus);

            var msgSourceStatus = TablesInfo.GetTicketStatusTableInfo();
            query.JoinRestriction.LeftOuterJoin(query.Table.MsgClosingStatus.Equal(msgSourceStatus.TicketStatusId));
            query.ReturnFields.Add(msgSourceStatus);

            using (var reader = new QueryExecutionHelper(query))
            {
                while (reader.Reader.Read())
                {
                    var entity = new TicketCategoryEntity();

                    TicketEntityImplementation.PopulateTicketCategoryEntity(
                        query.Table, reader, entity, sourceStatus, msgSourceStatus);

                    result.Add(entity);
                }
            }

            return result.ToArray();
        }

        public static MDOListItem[] GetTicketCategoryMDOList(int ejUserId, int[] ticketCategoryEntityIds)
        {
            var result = new List<MDOListItem>();

            if (ticketCategoryEntityIds == null || ticketCategoryEntityIds.Length == 0)
                return result.ToArray();

            Select query = ZenreTix.Data.S.NewSelect("GetTicketCategoryMDOList");
            var EjCategory = ZenreTix.Data.TablesInfo.GetEjCategoryTableInfo();
            var CategoryMembership = ZenreTix.Data.TablesInfo.GetCategoryMembershipTableInfo();

            query.Restriction = EjCategory.EjCategoryId.In(ticketCategoryEntityIds);
            query.JoinRestriction
                .LeftOuterJoin(EjCategory.EjCategoryId.Equal(CategoryMembership.CategoryId), 
                CategoryMembership.UserId.Equal(ejUserId));

            query.ReturnFields.Add(EjCategory.EjCategoryId,
             EjCategory.Name,
             EjCategory.Fullname,
             EjCategory.ExternalName,
             CategoryMembership.Weight);

            query.OrderBy.Add(EjCategory.Fullname);

            using (QueryExecutionHelper qeh = new QueryExecutionHelper(query))
            {
                while (qeh.Reader.Read())
                {
                    MDOListItem mdoItem = new MDOListItem();
                    mdoItem.Id = qeh.Reader.GetInt32(EjCategory.EjCategoryId);
                    mdoItem.Name = qeh.Reader.GetString(EjCategory.Name);
                    mdoItem.FullName = qeh.Reader.GetString(EjCategory.Fullname);
                    mdoItem.ExtraInfo = qeh.Reader.GetString(EjCategory.ExternalName);
                    mdoItem.ColorBlock = !qeh.Reader.IsDBNull(CategoryMembership.Weight) ? qeh.Reader.GetInt16(CategoryMembership.Weight) : 0;
                    mdoItem.Type = mdoItem.ColorBlock < 0 ? "FromUserGroup" : "Direct";

                    result.Add(mdoItem);
                }
            }

            return result.ToArray();
        }

        public static MDOListItem[] GetTicketCategoriesForUserGroups(int[] UserGroupIds)
        {
            var result = new List<MDOListItem>();

            EjCategoryGroupLinkTableInfo GroupLink = ZenreTix.Data.TablesInfo.GetEjCategoryGroupLinkTableInfo();
            
            var query = ZenreTix.Data.S.NewSelect<EjCategoryTableInfo>();
            query.JoinRestriction.InnerJoin(query.Table.EjCategoryId.Equal(GroupLink.EjCategoryId));
            query.Restriction = GroupLink.GroupId.In(UserGroupIds);
            query.OrderBy.Add(query.Table.Fullname);
            query.ReturnFields.Add(query.Table);
            
            using (var reader = new QueryExecutionHelper(query))
            {
                while (reader.Reader.Read())
                {
                    MDOListItem mdoItem = new MDOListItem();
                    mdoItem.Id = reader.Reader.GetInt32(query.Table.EjCategoryId);
                    mdoItem.Name = reader.Reader.GetString(query.Table.Name);
                    mdoItem.FullName = reader.Reader.GetString(query.Table.Fullname);
                    mdoItem.ExtraInfo = reader.Reader.GetString(query.Table.ExternalName);

                    result.Add(mdoItem);
                }
            }

            return result.ToArray();
        }


        public static void SetTicketCategoriesForUserGroup(int userGroupId, int[] ticketCategoryEntityIds)
        {
            var query = S.NewSelect<EjCategoryGroupLinkTableInfo>();
            query.Restriction = query.Table.GroupId.Equal(userGroupId);
            query.OrderBy.Add(query.Table.EjCategoryId);
            query.ReturnFields.Add(query.Table.All);

            // Find out which (if any) of the ticket categories in ticketCategoryEntityIds are already linked
            List<int> stale = new List<int>();
            List<int> ids = ticketCategoryEntityIds.Distinct().ToList();
            ids.Sort();

            using (var reader = new QueryExecutionHelper(query))
            while (reader.Reader.Read())
            {
                int ejCategoryId = reader.Reader.GetInt32(query.Table.EjCategoryId);

                if (!ticketCategoryEntityIds.Contains(ejCategoryId))
                    stale.Add(reader.Reader.GetInt32(query.Table.EjCategorygrouplinkId));
                else
                    ids.Remove(ejCategoryId);
            }

            var save = new BatchSave();
            EjCategoryGroupLinkTableInfo ejCategoryGroupLinkTable = ZenreTix.Data.TablesInfo.GetEjCategoryGroupLinkTableInfo();

            // Replace records if possible
            int nextId = ids.Count - stale.Count > 0 ? Sequence.GetNext(ejCategoryGroupLinkTable, ids.Count - stale.Count) : 0;
            DateTime now = DateTime.Now, empty = DateTime.MinValue;
            int associateId = ZenreTix.SoContext.CurrentPrincipal.AssociateId;
            while (stale.Any() && ids.Any())
            {
                int id = ids.ElementAt(0);
                int replaceWith = stale.ElementAt(0);

                var update = S.NewUpdate("Update ticket category usergroup link");
                update.SetPrimaryKey(ejCategoryGroupLinkTable.EjCategorygrouplinkId);
                update.SetPrimaryKeyValue(S.Parameter(replaceWith));
                
                update.FieldValuePairs.Add(ejCategoryGroupLinkTable.EjCategoryId, S.Parameter(id));

                stale.Remove(replaceWith);
                ids.Remove(id);
                save.Add(update);
            }

            // Add new records
            foreach (int id in ids) 
            {
                var insert = S.NewInsert("Insert ticket category usergroup link");
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.EjCategorygrouplinkId, S.Parameter(nextId++));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.EjCategoryId, S.Parameter(id));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.GroupId, S.Parameter(userGroupId));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.Registered, S.Parameter(now));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.RegisteredAssociateId, S.Parameter(associateId));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.Updated, S.Parameter(empty));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.UpdatedCount, S.Parameter(0));
                insert.FieldValuePairs.Add(ejCategoryGroupLinkTable.UpdatedAssociateId, S.Parameter(0));
                save.Add(insert);
            }

            // Finally, delete leftovers, if any
            foreach (int stalething in stale)
            {
                var delete = S.NewDelete(ejCategoryGroupLinkTable.EjCategorygrouplinkId, stalething);
                save.Add(delete);
            }

            if (save.Count > 0)
            {
                save.ExecuteNonQuery();
                
                // Update category memberships for all users in the user group
                var table = S.NewSelect<UserGroupLinkTableInfo>();
                var assocTable = table.JoinRestriction.AddJoin<AssociateTableInfo>(table.Table.AssocId_InnerJoin_Associate);

                var ejUserTable = table.JoinRestriction.AddJoin<EjuserTableInfo>(assocTable.EjUserId_InnerJoin_Ejuser);
                table.Restriction = table.Table.UserGroupId.Equal(userGroupId);
                table.RestrictionAnd(assocTable.EjUserId.GreaterThan(1));
                table.RestrictionAnd(ejUserTable.Status.LessThan(S.Parameter(EjUserStatus.StatusDeleted)));

                var result = table.Records(assocTable.EjUserId, assocTable.AssociateId)
                                  .Select(r => new Pair<int, int>() { First = assocTable.EjUserId[r], Second = assocTable.AssociateId[r] })
                                  .ToArray();

                foreach (var p in result)
                { 
                    ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => EjUserHelper.CalculateCategoryMembershipAsync(p.First, p.Second));
                }

                if (result.Length > 0)
                {
                    CacheImplementation.FlushCachesByName(new[] { "EjCategoryCache" });
                }
            }
        }
    }
}
#endif
