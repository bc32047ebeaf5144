/*
 * Exposes static operations for administering roles. It reads, creates defaults for, saves and
 * deletes roles, reads and writes per-table data rights, and lists or replaces a role's functional
 * rights. Roles are loaded as SoRole and turned into RoleEntity carriers through
 * RoleConversionHelper, while data rights and function-right links are read and written directly
 * as rows. Every method that builds a default entity or changes stored data calls CheckPermissions
 * first; the read and list methods do not. Data-right methods first resolve the table name to its
 * table number through the current dictionary, then look up rows by that number.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Linq;

using ZenreTix;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Administration;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Threading;
using System;
using ZenreTix.Data.Dictionary;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;


namespace ZenreTix.CRM.Services.Implementation
{
    using RoleType = ZenreTix.Data.RoleType; // the role row and the role carrier hold this one; CRM.Services.RoleType would hide it
    /// <summary>
    /// Holds only static methods and no fields, so calls share nothing but what they read from and
    /// write to storage.
    /// </summary>
    public class RoleEntityImplementation
    {
        /// <summary>
        /// Returns at once when ThreadManager.IgnoreSentry() is true. Otherwise the current user's
        /// function rights must include admin-role or admin-all, or SoIllegalOperationException is
        /// thrown before the caller does any work.
        /// </summary>
        private static void CheckPermissions()
        {
            if (ThreadManager.IgnoreSentry())
            {
                return;
            }
            FunctionRightCache cache = FunctionRightCache.GetCurrent();
            if (!cache.HasFunctionRight("admin-role") && !cache.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
        public static RoleEntity GetFromId(int roleEntityId)
        {
            SoRole role = new SoRole(roleEntityId);
            // A new row with a non-negative id means no stored role was loaded, so null is
            // returned. A new row with a negative id still goes on to
            // RoleConversionHelper.GetRole.
            if(role.Row.IsNew && (role.Row.RoleId >= 0))
            {
                return null;
            }
            else
            {
                return RoleConversionHelper.GetRole(role);
            }
        }

        public static RoleEntity CreateDefault()
        {
            CheckPermissions();
           // The fresh SoRole only supplies defaults; nothing is stored until Save is called.
           var role = new SoRole();
            return RoleConversionHelper.CreateDefault(role);
        }

        public static RoleEntity Save(RoleEntity roleEntity)
        {
            CheckPermissions();
            // The role is loaded by the entity's RoleId and then overwritten from the entity's
            // values by UpdateFromRole.
            SoRole soRole = new SoRole(roleEntity.RoleId);
            RoleConversionHelper.UpdateFromRole(soRole, roleEntity);

            // Caches are flushed after the update and before the read-back. The returned entity is
            // rebuilt from soRole rather than being the caller's object.
            using (var server = new DiagnosticsAgent())
                server.FlushCaches();

            return RoleConversionHelper.GetRole(soRole);
        }
        /// <summary>
        /// Returns the role's data rights for the table, read with field id 0. Each key is the
        /// RoleRelationToOwner name of a row and each value is that row's CRUD string.
        /// </summary>
        public static StringDictionary GetDataRights(int roleId, string tableName)
        {
            SoTable soTable = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
            if (soTable == (SoTable)null)
            {
                throw new SoNotFoundException("Table {0} not found".FormatWith(tableName), true);
            }
            short tableId = (short)soTable.TableNumber;
            DataRightRows fromIdxRoleIdTableIdFieldId = DataRightRows.GetFromIdxRoleIdTableIdFieldId(roleId, tableId, 0);
            // An unknown table and an empty result both throw SoNotFoundException, so callers
            // never receive an empty dictionary.
            if (fromIdxRoleIdTableIdFieldId.Count == 0)
            {
                throw new SoNotFoundException("Data Rights not found", true);
            }
            StringDictionary stringDictionary = new StringDictionary();
            foreach (DataRightRow row in fromIdxRoleIdTableIdFieldId)
            {
                // The stored short is cast to the enum so its member name becomes the key. Two
                // rows with the same relation would make Add throw.
                string key = ((Services.Util.RoleRelationToOwner)row.RelationToOwner).ToString();
                stringDictionary.Add(key, row.CRUD);
            }
            return stringDictionary;
        }
        /// <summary>
        /// Single-relation counterpart of GetDataRights. The lookup yields a new row when nothing
        /// is stored, and that case is turned into SoNotFoundException.
        /// </summary>
        public static string GetDataRight(int roleId, string tableName, Services.Util.RoleRelationToOwner relationToOwner)
        {
            SoTable soTable = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
            if (soTable == (SoTable)null)
            {
                throw new SoNotFoundException("Table {0} not found".FormatWith(tableName), true);
            }
            short tableId = (short)soTable.TableNumber;
            DataRightRow fromIdxRoleIdTableIdFieldIdRelationToOwner = DataRightRow.GetFromIdxRoleIdTableIdFieldIdRelationToOwner(roleId, tableId, 0, (short)relationToOwner);
            if (fromIdxRoleIdTableIdFieldIdRelationToOwner.IsNew)
            {
                throw new SoNotFoundException("Data Right not found", true);
            }
            return fromIdxRoleIdTableIdFieldIdRelationToOwner.CRUD;
        }
        public static void SetDataRight(int roleId, string tableName, Services.Util.RoleRelationToOwner relationToOwner, string dataRightValue)
        {
            CheckPermissions();
            SoTable soTable = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
            if (soTable == (SoTable)null)
            {
                throw new SoNotFoundException("Table {0} not found".FormatWith(tableName), true);
            }
            short tableId = (short)soTable.TableNumber;
            // There is no IsNew check here, unlike GetDataRight, so the value is set and saved on
            // whatever row the lookup returns, stored or new.
            DataRightRow fromIdxRoleIdTableIdFieldIdRelationToOwner = DataRightRow.GetFromIdxRoleIdTableIdFieldIdRelationToOwner(roleId, tableId, 0, (short)relationToOwner);
            fromIdxRoleIdTableIdFieldIdRelationToOwner.CRUD = dataRightValue;
            fromIdxRoleIdTableIdFieldIdRelationToOwner.Save();
        }

        /// <summary>
        /// Same as CreateDefault, but RoleType is overwritten after the helper has filled in its
        /// defaults; the result is not saved.
        /// </summary>
        public static RoleEntity CreateDefaultRoleEntityFromType(RoleType type)
        {
            CheckPermissions();
            var role = new SoRole();
            var roleEntity = RoleConversionHelper.CreateDefault(role);
            roleEntity.RoleType = type;

            return roleEntity;
        }

        /// <summary>
        /// Checks run in a fixed order. A missing role returns silently; then a same-id, zero,
        /// missing or deleted replacement each throws before anything is changed.
        /// </summary>
        public static void DeleteRole(int roleIdToDelete, int replacingRoleId)
        {
            CheckPermissions();

            SoRole roleToDelete = new SoRole(roleIdToDelete);

            if (roleToDelete.Row.IsNew)
            {
                return; // Role not found, allready deleted
            }

            if (roleToDelete.Row.RoleId == replacingRoleId)
            {
                throw new ArgumentException("[SR_ADMIN_ROLE_SAME_ROLE]");
            }

            if (replacingRoleId == 0)
            {
                throw new ArgumentException("replacingRoleId not specified");
            }

            SoRole replacingRole = new SoRole(replacingRoleId);
            if (replacingRole.Row.IsNew)
            {
                throw new SoNotFoundException("Replacement role not found", true);
            }

            if ((replacingRole).IsDeleted)
            {
                throw new ArgumentException("Replacement role is deleted");
            }

            // Counts non-deleted roles of the same type as the role being deleted, that role
            // included. For example, two active roles of that type give a count of 2 and the
            // delete goes ahead; a count of 1 means it is the last one.
            var searchRoles = new RoleRows.CustomSearch();
            searchRoles.Restriction = searchRoles.TableInfo.RoleType.Equal(S.Parameter(roleToDelete.Row.RoleType));
            searchRoles.RestrictionAnd(searchRoles.TableInfo.Deleted.Equal(S.Parameter(0)));
            var roleRows = RoleRows.GetFromCustomSearch(searchRoles);

            if (roleRows.Count <= 1)
            {
                throw new SoException("You can not delete the last role", true);
            }

            // The delete itself, and the hand-over to the replacing role, happen in
            // RoleConversionHelper.
            RoleConversionHelper.DeleteRole(roleToDelete, replacingRoleId);
        }

        public static SelectableMDOListItem[] GetAllRoles(RoleType roleType)
        {

            // The numeric role type is passed as a bare filter string to the Roles list provider;
            // for example, a type value of 1 gives the filter "1".
            int iRoleType = (int)roleType;
            string filterExpression = "{0}".FormatWith(iRoleType);

            return SelectableMDOListImplementation.GetSelectableList("Roles", true, filterExpression, false);
        }

        public static SelectableMDOListItem[] GetAllFunctionalRights(RoleType roleType)
        {
            int iRoleType = (int)roleType;
            // Same list helper with the FunctionRights provider and a filter of the form
            // roleType=<n>.
            string filterExpression = "roleType={0}".FormatWith(iRoleType);

            return SelectableMDOListImplementation.GetSelectableList("FunctionRights", true, filterExpression, false);
        }

        public static SelectableMDOListItem[] GetFunctionalRights(int roleId)
        {
            // A filter of role=<id> lists the function rights linked to one role.
            string filterExpression = "role={0}".FormatWith(roleId);

            return SelectableMDOListImplementation.GetSelectableList("FunctionRights", true, filterExpression, false);
        }

        /// <summary>
        /// Makes the role's function-right links match functionalRightIds while reusing existing
        /// link rows: kept rights stay untouched, dropped rights' rows are repointed to newly
        /// requested rights, and only surplus rows are deleted or missing ones added.
        /// </summary>
        public static void SetFunctionalRights(int roleId, int[] functionalRightIds)
        {
            CheckPermissions();

            FunctionRightRoleLinkRows rows = FunctionRightRoleLinkRows.GetFromIdxRoleId(roleId);
            Dictionary<int, int> functionRightsInRole = new Dictionary<int, int>();
            List<int> newFunctionalRights = new List<int>();

            // Duplicates are rejected up front. The validation count further down relies on the
            // new ids being distinct.
            if (functionalRightIds.Distinct().Count() != functionalRightIds.Length)
            {
                throw new SoException("Duplicate functional right id detected. " +
                                      "The ids must be unique", true);
            }

            // Maps right id to link id for every current link. The loop that follows removes the
            // requested ids, leaving only rights that are no longer wanted.
            foreach (FunctionRightRoleLinkRow frrl in rows)
            {
                functionRightsInRole.Add(frrl.FunctionRightId, frrl.FunctionRightRoleLinkId);
            }

            for (int i = 0; i < functionalRightIds.Length; i++)
            {
                if (functionRightsInRole.ContainsKey(functionalRightIds[i]))
                {
                    functionRightsInRole.Remove(functionalRightIds[i]);
                }
                else
                {
                    newFunctionalRights.Add(functionalRightIds[i]);
                }
            }

            if (newFunctionalRights.Count > 0)
            {
                // check if new rights are valid
                var searchFRR = new FunctionRightRows.CustomSearch();
                searchFRR.Restriction =
                searchFRR.TableInfo.FunctionRightId.In(ZenreTix.Data.SQL.Argument.ToArgumentArray(newFunctionalRights.ToArray()));
                var rows2 = FunctionRightRows.GetFromCustomSearch(searchFRR);
                // Because the new ids are distinct, fewer rows than ids means at least one id has
                // no FunctionRight row, and nothing is saved.
                if (rows2.Count != newFunctionalRights.Count)
                {
                    throw new SoException("Invalid functional right specified", true);
                }
            }

            // k walks newFunctionalRights. Example: current rights {1,2,3} and requested {2,4}
            // leave the map as {1,3} and new as [4]. The row for 1 is repointed to 4 (k becomes
            // 1), the row for 3 is marked for delete, and the row for 2 is left alone.
            int k = 0;

            foreach (FunctionRightRoleLinkRow frrl in rows)
            {
                if (functionRightsInRole.ContainsKey(frrl.FunctionRightId))
                {
                    if (k >= newFunctionalRights.Count)
                    {
                        frrl.IsMarkedForDelete = true;
                    }
                    else
                    {
                        frrl.FunctionRightId = newFunctionalRights[k];
                        k++;
                    }
                }
            }


            // New rights not absorbed by repointed rows get fresh link rows; starting from k means
            // none is added twice.
            for (; k < newFunctionalRights.Count; k++)
            {
                FunctionRightRoleLinkRow newFRRLR = rows.AddNew();
                newFRRLR.FunctionRightId = newFunctionalRights[k];
                newFRRLR.RoleId = roleId;
            }

            // All repoints, deletes and inserts are written by this single save.
            rows.Save();
        }


        public static MDOListItem[] FindRolesWithFunctionalRight(string functionalRightName)
        {
            // A null or empty name throws ArgumentNullException before any query runs.
            if (string.IsNullOrEmpty(functionalRightName))
                throw new ArgumentNullException("FunctionalRightName");

            FunctionRightRoleLinkTableInfo frrl = TablesInfo.GetFunctionRightRoleLinkTableInfo();

            var fRLink = frrl.FunctionRightId_InnerJoin_FunctionRight;
            var rLink = frrl.RoleId_InnerJoin_Role;

            // Inner joins drop any link whose role or right row is missing. The result is the id,
            // name and tooltip of each non-deleted role linked to the named right, ordered by role
            // rank.
            ZenreTix.Data.SQL.Select select = S.NewSelect();
            select.JoinRestriction.AddJoin(fRLink);
            select.JoinRestriction.AddJoin(rLink);

            select.ReturnFields.Add(frrl.RoleId);
            select.ReturnFields.Add(rLink.TargetTable.Name);
            select.ReturnFields.Add(rLink.TargetTable.Tooltip);
            select.ReturnFields.Add(fRLink.TargetTable.Name);

            select.RestrictionAnd(rLink.TargetTable.Deleted.Equal(false));
            select.RestrictionAnd(fRLink.TargetTable.Name.Equal(functionalRightName));
            select.OrderBy.Add(rLink.TargetTable.Rank);
            using (QueryExecutionHelper reader = new QueryExecutionHelper(select))
            {
                List<MDOListItem> roleIds = new List<MDOListItem>();
                while (reader.Reader.Read())
                {
                    int roleId = reader.Reader.GetInt32(frrl.RoleId);
                    string FRName = reader.Reader.GetString(rLink.TargetTable.Name);
                    string FRTooltip = reader.Reader.GetString(rLink.TargetTable.Tooltip);
                    roleIds.Add(new MDOListItem { Id = roleId, Name = FRName, ToolTip = FRTooltip});
                }
                return roleIds.ToArray();
            }
        }

        /// <summary>
        /// Passes 0 as the role type and keeps the roles mapped to true, which are roles holding at
        /// least one of the named rights.
        /// </summary>
        public static int[] FindRolesWithFunctionalRights(string[] functionalRightNames)
        {
            Dictionary<int, bool> dict = FindRolesAndFunctionalRights(0, functionalRightNames);
            return dict.Where(kpv => kpv.Value == true).Select(kpv => kpv.Key).ToArray();
        }
        public static int[] FindRolesWithoutFunctionalRights(string[] functionalRightNames)
        {
            // Same query as above, keeping the roles mapped to false, which are roles holding none
            // of the names.
            Dictionary<int, bool> dict = FindRolesAndFunctionalRights(0, functionalRightNames);
            return dict.Where(kpv => kpv.Value == false).Select(kpv => kpv.Key).ToArray();
        }

        /// <summary>
        /// Maps each non-deleted role of the given type that appears in the joined result to
        /// whether any of its linked right names is in functionalRightNames.
        /// </summary>
        private static Dictionary<int, bool> FindRolesAndFunctionalRights(RoleType roleType, string[] functionalRightNames)
        {
            FunctionRightRoleLinkTableInfo frrl = TablesInfo.GetFunctionRightRoleLinkTableInfo();
            FunctionRightTableInfo fr = TablesInfo.GetFunctionRightTableInfo();
            RoleTableInfo r = TablesInfo.GetRoleTableInfo();

            ZenreTix.Data.SQL.Select select = S.NewSelect();
            // Left outer joins from the link table to roles and to rights; each result row is one
            // role-right link.
            select.JoinRestriction.LeftOuterJoin(frrl.RoleId.Equal(r.RoleId));
            select.JoinRestriction.LeftOuterJoin(frrl.FunctionRightId.Equal(fr.FunctionRightId));

            select.ReturnFields.Add(frrl.RoleId);
            select.ReturnFields.Add(fr.Name);

            select.RestrictionAnd(r.Deleted.Equal(S.Parameter(0)));
            select.RestrictionAnd(r.RoleType.Equal(S.Parameter(roleType)));
            select.OrderBy.Add(r.Rank);
            using (QueryExecutionHelper reader = new QueryExecutionHelper(select))
            {
                Dictionary<int, bool> dict = new Dictionary<int, bool>();
                while (reader.Reader.Read())
                {
                    int roleId = reader.Reader.GetInt32(frrl.RoleId);
                    string name = reader.Reader.GetString(fr.Name);

                    // A role's first row seeds false, and any row with a matching name sets true,
                    // which nothing resets. For example, rows (5,A) and (5,B) with names [B] end
                    // with 5 mapped to true.
                    if (!dict.ContainsKey(roleId))
                        dict.Add(roleId, false);

                    if (functionalRightNames.Any(s => s == name))
                        dict[roleId] = true;
                }
                return dict;
            }
        }
    }
}
