/*
 * Adds VisibleFor access rules to SQL selects on appointments, sales, sale history and selections.
 * JoinVisibleFor either builds a new join from the main table to the VisibleFor table or reuses
 * the relation the select already has to it. For sales and selections it then ANDs the restriction
 * from GetVisibleForRestriction into that join; for the other tables it adds the VisibleFor
 * columns to the returned fields. That restriction is built from the current principal's associate
 * id and its groups in UserGroupCache. AddVisibleForGroupsRestriction separately ORs group tests
 * on an integer-array field into a caller's restriction.
 */
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Controllers;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;

namespace ZenreTix.CRM.Security
{
    public static class VisibleForSentryHelper
    {
        /// <summary>
        /// Appointments and sale history get VisibleFor joined in, but only sales and selections are filtered by it;
        /// for appointments and sale history the VisibleFor columns are returned instead.
        /// </summary>
        private static bool HasVisibleFor(TableInfo tableInfo)
        {
            return tableInfo.IsSameTable(TablesInfo.GetSaleHistTableInfo()) || tableInfo.Definition.Name switch
            {
                "appointment" => true,
                "sale" => true,
                "selection" => true,
                _ => false,
            };
        }

        private static bool HasVisibleForRestriction(TableInfo tableInfo)
        {
            return tableInfo.Definition.Name switch
            {
                "sale" => true,
                "selection" => true,
                _ => false,
            };
        }

        public static Restriction? GetVisibleForRestriction(VisibleForTableInfo v)
        {
            // Example: associate 12 in groups 5 and 7 gives ForAll = 1 OR ForAssocId = 12 OR
            // ForGroupId IN (5, 7); with associate id 0 and no groups only the ForAll test
            // remains.
            Restriction restriction = v.ForAll.Equal(S.Parameter(1));
            if(SoContext.CurrentPrincipal.GetAssociateId() != 0)
                restriction = restriction.Or(v.ForAssocId.Equal(S.Parameter(SoContext.CurrentPrincipal.GetAssociateId())));

            // The group term is left out when the associate has no groups, so no empty IN list is
            // built.
            if (ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Security.UserGroupCache>().GetAllGroupsForAssociate().Count() > 0)
                restriction = restriction.Or(v.ForGroupId.In([.. ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CRM.Security.UserGroupCache>().GetAllGroupsForAssociate()]));
            return restriction;
        }

        public static void JoinVisibleFor(Select sql, TableInfo mainTable, bool dropFilteringInJoin = false)
        {
            // Any table that HasVisibleFor rejects leaves the select unchanged.
            if (!HasVisibleFor(mainTable))
                return;
            var visibleForTable = TablesInfo.GetVisibleForTableInfo();
            var relationInfos = sql.GetRelations(mainTable, visibleForTable.Definition);
            // Whether the main table is itself outer joined decides below whether VisibleFor is
            // joined inner or left outer.
            bool outerJoin = sql.IsTableOuterJoined(mainTable);

            #region Add joins if none are present / not relating directly to VisibleFor
            var apptInfo = TablesInfo.GetAppointmentTableInfo();
            var saleInfo = TablesInfo.GetSaleTableInfo();
            var selectionInfo = TablesInfo.GetSelectionTableInfo();
            var saleHistInfo = TablesInfo.GetSaleHistTableInfo();
            // With no existing relation to VisibleFor, a join is built here and the method
            // returns; otherwise the existing relation's join is adjusted further down.
            if (relationInfos == null || relationInfos.Length == 0)
            {
                FieldInfo? tableRelatedVisibleForField = null;
                #region Find field related to VisibleFor
                // The main table's first field, mainTable.All[0], is matched against this
                // dedicated id column.
                if (mainTable.IsSameTable(apptInfo))
                    tableRelatedVisibleForField = visibleForTable.AppointmentId;
                else if (mainTable.IsSameTable(saleInfo))
                    tableRelatedVisibleForField = visibleForTable.SaleId;
                else if (mainTable.IsSameTable(saleHistInfo))
                    tableRelatedVisibleForField = visibleForTable.SaleHistId;
                else if (mainTable.IsSameTable(selectionInfo))
                    tableRelatedVisibleForField = visibleForTable.SelectionId;
                #endregion

                JoinCompare vfJoin;
                if (tableRelatedVisibleForField != null)
                {
                    //related fields Id cannot be 0 (primary key)
                    if (!outerJoin)
                        vfJoin = new InnerJoin(mainTable.All[0].Equal(tableRelatedVisibleForField), tableRelatedVisibleForField.UnEqual(S.Parameter(0)));
                    else
                        vfJoin = new LeftOuterJoin(mainTable.All[0].Equal(tableRelatedVisibleForField), tableRelatedVisibleForField.UnEqual(S.Parameter(0)));
                }
                else
                {
                    // With no dedicated column, the join falls back to RecordId plus a TableId
                    // equal to the main table's table number.
                    if (!outerJoin)
                        vfJoin = new InnerJoin(mainTable.All[0].Equal(visibleForTable.RecordId), visibleForTable.TableId.Equal(S.Parameter(mainTable.Definition.TableNumber)));
                    else
                        vfJoin = new LeftOuterJoin(mainTable.All[0].Equal(visibleForTable.RecordId), visibleForTable.TableId.Equal(S.Parameter(mainTable.Definition.TableNumber)));
                }
                // Sales and selections get the visibility restriction inside the join unless
                // dropFilteringInJoin is set; every other case returns the three VisibleFor
                // columns instead.
                sql.JoinRestriction.Joins.Add(vfJoin);
                //Also add VisibleFor columns to the find query
                if (HasVisibleForRestriction(mainTable) && !dropFilteringInJoin)
                    vfJoin.RestrictionAnd(GetVisibleForRestriction(visibleForTable));
                else
                    sql.ReturnFields.Add(new Argument[] { visibleForTable.ForAll, visibleForTable.ForAssocId, visibleForTable.ForGroupId });
                return;
            }
            #endregion

            // From here on, the VisibleFor table is the instance from the existing relation, and
            // only its first relation is used.
            visibleForTable = (VisibleForTableInfo)relationInfos[0].RelatedTable;

            // An outer relation is replaced by an inner join with the same compare and
            // restriction, but only when the main table is not itself outer joined; only the first
            // matching join is replaced.
            if (relationInfos[0].Type == RelationType.LeftOuterJoin || relationInfos[0].Type == RelationType.RightOuterJoin)
            {
                //Make inner joins for the restrictions
                foreach (var join in sql.JoinRestriction)
                {
                    if (join.Compare == relationInfos[0].MainRestriction && !outerJoin)   //There is no need to change to inner join if searching on a ghost row (compared against 0)
                    {
                        sql.JoinRestriction.Joins.Remove(join);
                        if (join.Restriction != null)
                            sql.JoinRestriction.InnerJoin(join.Compare, join.Restriction);
                        else
                            sql.JoinRestriction.InnerJoin(join.Compare);
                        break;
                    }
                }
            }

            // relationInfos[0].Type still holds the original type, so a relation made inner above
            // still takes this branch, and its join is found again by its compare. A restricted
            // table whose relation was already inner, and every unrestricted table, gets the
            // VisibleFor columns instead.
            if (HasVisibleForRestriction(mainTable) && relationInfos[0].Type != RelationType.InnerJoin)
            {
                foreach (var join in sql.JoinRestriction)
                {
                    if (join.Compare == relationInfos[0].MainRestriction)
                    {
                        if (join.Restriction == null)
                            join.Restriction = GetVisibleForRestriction(visibleForTable);
                        else
                            join.Restriction = join.Restriction.And(GetVisibleForRestriction(visibleForTable));
                        return;
                    }
                }
                
            }
            else
                sql.ReturnFields.Add(new Argument[] { visibleForTable.ForAll, visibleForTable.ForAssocId, visibleForTable.ForGroupId });
        }

        /// <summary>
        /// An empty array leaves restrictions unchanged; otherwise one HasAny test is ORed in per
        /// batch of at most 300 ids, so 650 ids give three terms of 300, 300 and 50.
        /// </summary>
        public static void AddVisibleForGroupsRestriction(int[] userGroupIds, ref Or restrictions, Int32ArrayFieldInfo visibleForGroups)
        {
            if (!userGroupIds.Any())
                return;
            foreach (var grp in userGroupIds!.Batch(300))
            {
                var groupsBatch = grp.ToArray();
                restrictions = restrictions.Or(visibleForGroups.HasAny(groupsBatch));
            }
        }
    }
}
