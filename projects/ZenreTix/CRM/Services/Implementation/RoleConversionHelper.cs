/*
 * Converts role records to and from the role entity used by the role editor, and handles rank
 * ordering, deletion and the data-rights grid. GetRole and CreateDefault read a role and call
 * GetDataRights, which turns the role's data-right rows into a table-by-relation matrix of CRUD
 * strings with display resource keys. UpdateFromRole goes the other way. It copies the entity's
 * fields onto the row, rewrites the data-right rows from the matrix through
 * UpdateDataRightsFromRole, saves, and then renumbers other roles of the same type if their ranks
 * collide. GetRelationToOwnerByType decides which relation columns a role type gets, and both
 * directions of the grid conversion depend on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation
{
    using RoleType = ZenreTix.Data.RoleType; // the role row and the role carrier hold this one; CRM.Services.RoleType would hide it
    /// <summary>
    /// Holds only extension and helper methods; it keeps no state between calls, and every lookup
    /// goes through the current dictionary or a fresh database search.
    /// </summary>
    public static class RoleConversionHelper
    {
        /// <summary>
        /// Each field is copied from the role row. The creating and updating associates are
        /// resolved into full associate objects, and the rights grid is built by GetDataRights.
        /// </summary>
        public static RoleEntity GetRole(this SoRole soRole)
        {

            var roleEntity = new RoleEntity
            {
                Name = soRole.Row.Name,
                Rank = soRole.Row.Rank,
                RoleId = soRole.Row.RoleId,
                RoleType = soRole.Row.RoleType,
                UseCategories = soRole.Row.UseCategories,
                Created = soRole.Row.Registered,
                CreatedBy = Services.Implementation.BL.AssociateImplementation.GetAssociate(soRole.Row.RegisteredAssociateId),
                UpdatedBy = Services.Implementation.BL.AssociateImplementation.GetAssociate(soRole.Row.UpdatedAssociateId),
                Deleted = soRole.Row.Deleted,
                TableRight = soRole.Row.Sentries.TableRight(soRole.Row.RoleTableInfo),
                Tooltip = soRole.Row.Tooltip,
                Updated = soRole.Row.Updated,
                DataRights = soRole.GetDataRights(),
            };


            return roleEntity;
        }

        /// <summary>
        /// Copies editable fields onto the row, rewrites its data rights, saves it and then
        /// resolves rank collisions with other roles of the same type.
        /// </summary>
        public static void UpdateFromRole(this SoRole soRole, RoleEntity role)
        {

            soRole.Row.Name = role.Name;
            // A rank of zero or below means none was chosen. The role then goes after the highest
            // existing rank of its type: if Employee roles hold ranks 1, 2 and 5, the new rank is
            // 6.
            if (role.Rank <= 0)
            {
                soRole.Row.Rank = ComputeRank(role.RoleType);
            }
            else
            {
                soRole.Row.Rank = role.Rank;
            }

            soRole.Row.Tooltip = role.Tooltip;

            // The role type is only written for a new row; for an existing role the incoming type
            // is not applied to the row. UpdateDataRightsFromRole still uses the entity's type to
            // choose columns.
            if (soRole.Row.IsNew)
            {
                soRole.Row.RoleType = role.RoleType;
            }

            soRole.Row.UseCategories = role.UseCategories;

            soRole.Row.Deleted = role.Deleted;

            soRole.UpdateDataRightsFromRole(role);

            // The save must come before ReOrderRank. That method searches the stored roles by this
            // row's type, rank and RoleId.
            soRole.Save();

            ReOrderRank(soRole.Row);
        }

        /// <summary>
        /// The defaults are applied to the role row, not to the returned entity. The entity only
        /// receives the rights grid, built from the defaulted row, and keeps its own defaults for
        /// every other field.
        /// </summary>
        public static RoleEntity CreateDefault(this SoRole soRole)
        {
            var role = new RoleEntity();
            RowDefaulter.SetDefaults(soRole.Row, DefaulterStrategy.DefaultValues);

            role.DataRights = soRole.GetDataRights();

            return role;
        }

        /// <summary>
        /// Moves every user linked to this role over to the replacing role, then deletes the role.
        /// </summary>
        public static void DeleteRole(this SoRole soRole, int replacingRoleId)
        {
            // If the replacing role were the same one, the users would be relinked to the role
            // being deleted.
            if (soRole.Row.RoleId == replacingRoleId)
            {
                throw new ArgumentException("[SR_ADMIN_ROLE_SAME_ROLE]");
            }

            var searchArgument = new UserRoleLinkRows.CustomSearch();
            searchArgument.Restriction = (searchArgument.TableInfo.RoleId).Equal(S.Parameter(soRole.Row.RoleId));
            var userRoles = UserRoleLinkRows.GetFromCustomSearch(searchArgument);

            foreach (UserRoleLinkRow userRoleLinkRow in userRoles)
            {
                userRoleLinkRow.RoleId = replacingRoleId;
            }

            // The links are saved before the role is deleted, so the reassigned users no longer
            // point at it.
            userRoles.Save();

            soRole.Delete();
        }

        /// <summary>
        /// Finds the highest rank among roles of the given type, from the first row of a descending
        /// search, and returns one more; with no roles of that type it returns 1. The cast to short
        /// is unchecked, so a highest rank of 32767 would give -32768.
        /// </summary>
        private static short ComputeRank(RoleType roleType)
        {
            var customSearch = new RoleRow.CustomSearch();
            customSearch.Restriction = (customSearch.TableInfo.RoleType).Equal(S.Parameter(roleType));
            customSearch.OrderBy.Add(customSearch.TableInfo.Rank, OrderBySortType.Descending);

            RoleRow findHighestRank = RoleRow.GetFromCustomSearch(customSearch);

            return findHighestRank == null ? (short)1 : (short)(findHighestRank.Rank + 1);
        }

        /// <summary>
        /// Looks at the other roles of the same type whose rank is equal to or above the saved one,
        /// lowest first.
        /// </summary>
        private static void ReOrderRank(RoleRow savedRow)
        {
            var searchArgument = new RoleRows.CustomSearch();
            searchArgument.Restriction = (searchArgument.TableInfo.RoleType).Equal(S.Parameter(savedRow.RoleType));
            searchArgument.RestrictionAnd((searchArgument.TableInfo.Rank).GreaterThanOrEqual(S.Parameter(savedRow.Rank)));
            searchArgument.RestrictionAnd((searchArgument.TableInfo.RoleId).UnEqual(S.Parameter(savedRow.RoleId)));
            searchArgument.OrderBy.Add((searchArgument.TableInfo.Rank), OrderBySortType.Ascending);

            RoleRows roles = RoleRows.GetFromCustomSearch(searchArgument);
            // When the lowest match shares the saved rank, every role in the list is renumbered
            // upward from it. With a saved rank of 3 and others at 3, 4 and 7, they become 4, 5
            // and 6, so gaps above the collision close. If the lowest match were 4, nothing
            // changes.
            if (roles.Count > 0 && roles[0].Rank == savedRow.Rank) // Same role found, re-order all item on or above this rank
            {
                int currentRank = savedRow.Rank;
                foreach (RoleRow row in roles)
                {
                    row.Rank = (short)(++currentRank);
                }
                roles.Save();
            }
        }

        /// <summary>
        /// Rebuilds the role's data-right rows from the entity's grid. Rows start out flagged for
        /// deletion and are unflagged as the grid matches them; new rows are created for cells that
        /// have none.
        /// </summary>
        private static void UpdateDataRightsFromRole(this SoRole soRole, RoleEntity roleEntity)
        {
            var arraysToSearch = GetRelationToOwnerByType(roleEntity.RoleType);

            // Set all rows to Marked for delete, except rights that the grid never shows
            soRole.DataRightRows.IsMarkedForDelete = true;
            // These exemptions match the rows GetDataRights skips. Since those rows never appear
            // in the grid, they would otherwise always be deleted on save.
            foreach (DataRightRow row in soRole.DataRightRows)
            {
                if (row.TableId == QuadaDor.GetCurrent().Dictionary["binaryobject"].TableNumber ||
                    (!FeatureToggle.IsOn<SalesTargets>() && row.TableId == QuadaDor.GetCurrent().Dictionary["target_assignment_info"].TableNumber))
                    row.IsMarkedForDelete = false;
            }
            // Update dataRightsRows based on role
            for (var t = 0; t < roleEntity.DataRights.RowsInfo.Length; t++)
            {

                var tableName = roleEntity.DataRights.RowsInfo[t].TableName;
                // Reverses GetRowsInfo: the grid row's table name is looked up in the dictionary
                // to get the table number stored on the data-right rows.
                var tableNumber = (short)QuadaDor.GetCurrent().Dictionary[tableName].TableNumber;
                for (var r = 0; r < roleEntity.DataRights.ColumnsInfo.Length; r++)
                {
                    var relationToOwner = (short)roleEntity.DataRights.ColumnsInfo[r].Id;

                    // Columns not in the list for the entity's role type are ignored, so any
                    // existing rows for them stay flagged for deletion.
                    if (arraysToSearch.IndexOf((RoleRelationToOwner)relationToOwner) != -1)
                    {

                        // The grid is indexed row (table) first, then column (relation), matching
                        // the layout built by InitializeRightsArray.
                        var cruds = roleEntity.DataRights.Rights[t][r].Value;

                        // A row only matches when both the table number and the relation agree; a
                        // match is kept and takes the grid's CRUD string.
                        DataRightRow found = soRole.DataRightRows.Find(dr => (dr.TableId == tableNumber && dr.RelationToOwner == relationToOwner));

                        if (found != null)
                        {
                            found.IsMarkedForDelete = false;
                            found.CRUD = cruds;
                        }
                        else
                        {
                            found = DataRightRow.CreateNew();
                            found.CRUD = cruds;
                            found.TableId = tableNumber;
                            found.RelationToOwner = relationToOwner;
                            soRole.DataRightRows.Add(found);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first data-right row with the given table and relation, or null when there
        /// is none.
        /// </summary>
        private static DataRightRow FindDataRightRow(this SoRole soRole, int tableId, int relationToOwner)
        {
            return soRole.DataRightRows.Find(i => i.TableId == tableId && i.RelationToOwner == relationToOwner);
        }

        /// <summary>
        /// Builds the rights grid. Each table number maps to a row index and each relation value to
        /// a column index, and every stored row's CRUD string is placed in its cell.
        /// </summary>
        private static DataRights GetDataRights(this SoRole soRole)
        {
            var dr = new DataRights();
            // Setup tables
            var tables = new Dictionary<int, int>();
            var relationsToOwners = new Dictionary<int, int>();
            var rowData = new Dictionary<string, string>();
            var curRow = 0;
            var curCol = 0;

            // The fixed tables take row indexes 0 to 10 in this order; the target table becomes
            // row 11 only when the sales-targets toggle is on.
            tables.Add(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["person"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["project"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["projectmember"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["selection"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["sale"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["SaleStakeholder"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["appointment"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["document"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["relations"].TableNumber, curRow++);
            tables.Add(QuadaDor.GetCurrent().Dictionary["dashboard"].TableNumber, curRow++);

            if (FeatureToggle.IsOn<SalesTargets>())
                tables.Add(QuadaDor.GetCurrent().Dictionary["target_assignment_info"].TableNumber, curRow++);

            // The columns start in the order returned for the role type. Relations that turn up
            // only in stored rows are added after them.
            var relationToOwnerByType = GetRelationToOwnerByType(soRole.Row.RoleType);

            for (var i = 0; i < relationToOwnerByType.Count; i++)
            {
                relationsToOwners.Add(Convert.ToInt32(relationToOwnerByType[i]), curCol++);
            }

            // go through all datarights and convert them to a matrix with the cruds
            foreach (DataRightRow row in soRole.DataRightRows)
            {
                // Binary object rights are never shown in the grid.
                if (row.TableId == QuadaDor.GetCurrent().Dictionary["binaryobject"].TableNumber)
                    continue;
                if (!FeatureToggle.IsOn<SalesTargets>() && row.TableId == QuadaDor.GetCurrent().Dictionary["target_assignment_info"].TableNumber)
                    continue;

                // A stored row for a table outside the fixed list adds an extra grid row after the
                // fixed ones. With the 11 fixed tables and the toggle off, the first such table
                // becomes row 11.
                if (!tables.ContainsKey(row.TableId))
                {
                    tables.Add(row.TableId, curRow++);
                }

                if (!relationsToOwners.ContainsKey(row.RelationToOwner))
                {
                    relationsToOwners.Add(row.RelationToOwner, curCol++);
                }

                // Keys take the form "tableNumber,relation". A second row with the same table and
                // relation would make Dictionary.Add throw.
                var key = row.TableId + "," + row.RelationToOwner;
                rowData.Add(key, row.CRUD);
            }

            // The column count is passed first and the row count second; the result is indexed as
            // [row][column].
            dr.Rights = InitializeRightsArray(relationsToOwners.Count, tables.Count);

            // go through all datarights and convert them to a matrix with the cruds
            foreach (KeyValuePair<string, string> pair in rowData)
            {
                string[] keys = pair.Key.Split(',');
                var tableId = Convert.ToInt32(keys[0]);
                var relatedToOwnerId = Convert.ToInt32(keys[1]);

                DataRight right = new DataRight();
                right.Value = pair.Value;
                right.Description = GetCRUDResource(pair.Value);

                // Cells with no stored row keep the empty value set by InitializeRightsArray.
                dr.Rights[tables[tableId]][relationsToOwners[relatedToOwnerId]] = right;
            }

            dr.RowsInfo = GetRowsInfo(tables);
            dr.ColumnsInfo = GetColumnsInfo(relationsToOwners);

            return dr;
        }

        /// <summary>
        /// Maps a CRUD string to a resource key. Only the five listed strings have fixed keys; any
        /// other value builds one from itself, so "CRU" gives "[SR_ADMIN_ROLE_CRUD_CRU]".
        /// </summary>
        private static string GetCRUDResource(string CRUD)
        {
            if (CRUD == "CRUD")
                return "[SR_ADMIN_ROLE_CRUD_DELETE]";
            if (CRUD == "RU")
                return "[SR_ADMIN_ROLE_CRUD_UPDATE]";
            if (CRUD == "CR")
                return "[SR_ADMIN_ROLE_CRUD_CREATE]";
            if (CRUD == "R")
                return "[SR_ADMIN_ROLE_CRUD_READ]";
            if (CRUD == "")
                return "[SR_ADMIN_ROLE_CRUD_NONE]";
            return "[SR_ADMIN_ROLE_CRUD_" + CRUD + "]";
        }

        /// <summary>
        /// Builds the row headers, placing each table at the index held in the map.
        /// </summary>
        private static EntityName[] GetRowsInfo(Dictionary<int, int> tableIdMap)
        {
            EntityName[] rows = new EntityName[tableIdMap.Count()];
            foreach (var pair in tableIdMap)
            {
                SoTable table = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(pair.Key);
                var row = new EntityName();
                // A table number unknown to the dictionary gets "-1" as both name and description.
                if (table == null)
                {
                    row.TableName = "-1";
                    row.TableDescription = "-1";
                }
                else
                {
                    if (table.DbName == "contact")
                    {
                        row.TableDescription = "[SR_CONTACT]";
                    }
                    else if (table.DbName == "person")
                    {
                        row.TableDescription = "[SR_PERSON]";
                    }
                    else if (table.DbName == "document")
                    {
                        row.TableDescription = "[SR_COMMON_DOCUMENT]";
                    }
                    else if (table.DbName == "projectmember")
                    {
                        row.TableDescription = "[SR_ADMIN_ROLE_TABLE_PROJECT_MEMB]";
                    }
                    else if (table.DbName == "relations")
                    {
                        row.TableDescription = "[SR_ADMIN_ROLE_TABLE_RELATION]";
                    }
                    else if (table.DbName == "SaleStakeholder")
                    {
                        row.TableDescription = "[SR_ADMIN_ROLE_TABLE_STAKEHOLDER]";
                    }
                    else
                    {
                        // Matching above uses DbName, while this fallback and TableName use
                        // table.Name. A table named "sale" gets "[SR_ADMIN_ROLE_TABLE_SALE]".
                        row.TableDescription = "[SR_ADMIN_ROLE_TABLE_" +
                            table.Name.ToUpperInvariant() + "]";
                    }
                    row.TableName = table.Name;
                }
                rows[pair.Value] = row;
            }

            return rows;
        }

        /// <summary>
        /// Builds the column headers, placing each relation at the index held in the map. The
        /// company and project relations get no tooltip, and unlisted relations get a key built
        /// from their number.
        /// </summary>
        private static RelationToOwner[] GetColumnsInfo(Dictionary<int, int> relationToOwnerMap)
        {
            RelationToOwner[] columns = new RelationToOwner[relationToOwnerMap.Count];
            foreach (KeyValuePair<int, int> pair in relationToOwnerMap)
            {
                var column = new RelationToOwner();
                column.Id = pair.Key;
                switch (pair.Key)
                {
                    case (int)RoleRelationToOwner.RowOwner:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_MY_OWN]";

                        column.Tooltip =
                        "[SR_ADMIN_ROLE_RELATION_MY_OWN_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowThroughDepartment:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_DEPARTMENT]";

                        column.Tooltip =
                        "[SR_ADMIN_ROLE_RELATION_DEPARTMENT_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowOwnerOrRowThroughDepartment:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_OTHER]";

                        column.Tooltip = "[SR_ADMIN_ROLE_RELATION_OTHER_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowThroughGroupRelation:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_GROUPS]";

                        column.Tooltip =
                        "[SR_ADMIN_ROLE_RELATION_GROUPS_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowThroughExternalAccess:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_EXTERNAL]";

                        column.Tooltip =
                        "[SR_ADMIN_ROLE_RELATION_EXTERNAL_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowAny:
                        column.Value = "[SR_ADMIN_ROLE_ANONYMOUS]";

                        column.Tooltip = "[SR_ADMIN_ROLE_ANONYMOUS_TOOLTIP]";
                        break;
                    case (int)RoleRelationToOwner.RowThroughLinkToMyCompany:
                        column.Value =
                        "[SR_ADMIN_ROLE_RELATION_MY_COMPANY]";
                        break;
                    case (int)RoleRelationToOwner.RowThroughAccessInProject:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_SAME_PROJECT]";
                        break;
                    default:
                        column.Value = "[SR_ADMIN_ROLE_RELATION_" + pair.Key + "]";
                        break;
                }
                columns[pair.Value] = column;
            }

            return columns;
        }

        /// <summary>
        /// Every cell starts as a separate DataRight with an empty value and the "none"
        /// description, so the grid holds no null cells.
        /// </summary>
        private static DataRight[][] InitializeRightsArray(int cols, int rows)
        {
            DataRight[][] rightsArray = new DataRight[rows][];
            for (int y = 0; y < rows; y++)
            {
                rightsArray[y] = new DataRight[cols];
                for (int x = 0; x < cols; x++)
                {
                    rightsArray[y][x] = new DataRight();
                    rightsArray[y][x].Description = GetCRUDResource("");
                    rightsArray[y][x].Value = "";
                }
            }
            return rightsArray;
        }

        /// <summary>
        /// The order of the returned list sets the column order in GetDataRights. An unknown type
        /// returns an empty list, so UpdateDataRightsFromRole then unflags no grid rows and only
        /// the exempted rows survive.
        /// </summary>
        private static List<RoleRelationToOwner> GetRelationToOwnerByType(RoleType type)
        {
            List<RoleRelationToOwner> arrayToReturn;
            // Employee and System roles share one column set; external users swap department-based columns for
            // company and project ones.
            if (type == RoleType.Employee || type == RoleType.System)
            {
                arrayToReturn = new List<RoleRelationToOwner>() {
                    RoleRelationToOwner.RowOwner, RoleRelationToOwner.RowThroughDepartment, RoleRelationToOwner.RowThroughGroupRelation,
                    RoleRelationToOwner.RowOwnerOrRowThroughDepartment, RoleRelationToOwner.RowThroughExternalAccess, RoleRelationToOwner.RowAny};
            }
            else if (type == RoleType.ExternalUser)
            {
                arrayToReturn = new List<RoleRelationToOwner>() {
                    RoleRelationToOwner.RowOwner, RoleRelationToOwner.RowThroughLinkToMyCompany, RoleRelationToOwner.RowThroughAccessInProject,
                    RoleRelationToOwner.RowThroughGroupRelation, RoleRelationToOwner.RowThroughExternalAccess, RoleRelationToOwner.RowAny};
            }
            else if (type == RoleType.Anonymous)
            {
                arrayToReturn = new List<RoleRelationToOwner>() {
                    RoleRelationToOwner.RowThroughGroupRelation, RoleRelationToOwner.RowThroughExternalAccess, RoleRelationToOwner.RowAny };
            }
            else //unknown role type
            {
                arrayToReturn = new List<RoleRelationToOwner>();
            }
            return arrayToReturn;
        }
    }
}
