/*
 * Implements the table logic controller over six custom tables for users, user-role links, roles,
 * rules, criteria and restrictions, handing each row out wrapped in a matching SO object. Reads
 * walk a chain of custom searches, so a user's roles, a role's rules and a rule's criteria and
 * restrictions can be loaded separately or pulled down in full from a user. User data is merged
 * from the user table, the associate cache and the session controller stored by SetSLC, which has
 * to be set before the user methods run. Also checks that the tables exist, and creates or removes
 * them by applying install or uninstall dictionary steps.
 */
using LorvoNo.DataDirector.UDT.Data;
using LorvoNo.DataDirector.UDT.Rows;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Logging;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CD.DSL.V1.StepModel;
using ZenreTix.Configuration;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;

namespace LorvoNo.DataDirector.Core.SO
{
    internal class TableLogicControllerSO : ITableLogicController
    {
        /// <summary>
        /// Session controller used by GetAllUsers, GetUser and GetUserDescription; null until
        /// SetSLC is called.
        /// </summary>
        private BSessionLogicController SLC;

        internal TableLogicControllerSO()
        {
        }

        /// <summary>
        /// Only stores the reference; nothing here validates it, so a null argument surfaces later
        /// inside those methods.
        /// </summary>
        public void SetSLC(ref BSessionLogicController SLC)
        {
            this.SLC = SLC;
        }

        /// <summary>
        /// Builds one SO object per table around a null row, so callers such as CheckTables can ask
        /// each object for its table name without loading data.
        /// </summary>
        List<TableLogicBase> ITableLogicController.GetAvailableTables()
        {
            var R1 = new List<TableLogicBase>();
            Ibdd3critRow CRIT = null;
            R1.Add(new IBDD3CRITSO(ref CRIT));
            Ibdd3restRow REST = null;
            R1.Add(new IBDD3RESTSO(ref REST));
            Ibdd3roleRow ROLE = null;
            R1.Add(new IBDD3ROLESO(ref ROLE));
            Ibdd3ruleRow RULE = null;
            R1.Add(new IBDD3RULESO(ref RULE));
            Ibdd3userRow USER = null;
            R1.Add(new IBDD3USERSO(ref USER));
            Ibdd3usroRow USRO = null;
            R1.Add(new IBDD3USROSO(ref USRO));
            return R1;
        }

        /// <summary>
        /// New criteria and restrictions are only bound to their rule here; nothing is saved until
        /// the caller saves the object.
        /// </summary>
        public IBDD3CRIT GetNewCRIT(int RuleId)
        {
            var R1 = new IBDD3CRITSO();
            R1.ibdd3rule_id = RuleId;
            return R1;
        }

        public IBDD3REST GetNewREST(int RuleId)
        {
            var R1 = new IBDD3RESTSO();
            R1.ibdd3rule_id = RuleId;
            return R1;
        }

        public IBDD3ROLE GetNewROLE()
        {
            var R1 = new IBDD3ROLESO();
            R1.rank = 9999;
            return R1;
        }

        public IBDD3RULE GetNewRULE(int RoleId)
        {
            var R1 = new IBDD3RULESO();
            R1.rank = 9999;
            R1.ibdd3role_id = RoleId;
            // A new rule starts with no entity; the rule dialog has one picked.
            R1.type = ESentryMask.None;
            return R1;
        }

        IBDD3USER ITableLogicController.GetNewUSER()
        {
            return new IBDD3USERSO();
        }

        IBDD3USRO ITableLogicController.GetNewUSRO()
        {
            return new IBDD3USROSO();
        }

        /// <summary>
        /// Reads the link rows for the user through IBDD3USERSO's search, then resolves each link's
        /// role by id; a link whose role lookup gives null or a row still marked new is skipped, so
        /// dangling links never reach the result.
        /// </summary>
        public List<IBDD3ROLE> GetUserRoles(int UserId)
        {
            var R1 = new List<IBDD3ROLE>();
            foreach (Ibdd3usroRow RowUsro in Ibdd3usroRows.GetFromCustomSearch(IBDD3USERSO.GetUserRolesSearch(UserId)))
            {
                var RowRole = RowUsro.Ibdd3roleId;
                var ROLE = Ibdd3roleRow.GetFromIdxIbdd3roleId(RowRole);
                if (!ReferenceEquals(ROLE, null) && !ROLE.IsNew)
                {
                    R1.Add(new IBDD3ROLESO(ref ROLE));
                }
            }
            // Sorts using the element type's own comparison, as do the rule, criterion and
            // restriction lists below.
            R1.Sort();
            return R1;
        }

        public List<IBDD3RULE> GetRoleRules(int RoleId)
        {
            var R1 = new List<IBDD3RULE>();
            foreach (Ibdd3ruleRow Row in Ibdd3ruleRows.GetFromCustomSearch(IBDD3ROLESO.GetRoleRulesSearch(RoleId)))
            {
                var RULE = Row;
                R1.Add(new IBDD3RULESO(ref RULE));
            }
            R1.Sort();
            return R1;
        }

        public List<IBDD3CRIT> GetRuleCrits(int RuleId)
        {
            var R1 = new List<IBDD3CRIT>();
            foreach (Ibdd3critRow Row in Ibdd3critRows.GetFromCustomSearch(IBDD3RULESO.GetRuleCritsSearch(RuleId)))
            {
                var CRIT = Row;
                R1.Add(new IBDD3CRITSO(ref CRIT));
            }
            R1.Sort();
            return R1;
        }

        public List<IBDD3REST> GetRuleRests(int RuleId)
        {
            var R1 = new List<IBDD3REST>();
            foreach (Ibdd3restRow Row in Ibdd3restRows.GetFromCustomSearch(IBDD3RULESO.GetRuleRestsSearch(RuleId)))
            {
                var REST = Row;
                R1.Add(new IBDD3RESTSO(ref REST));
            }
            R1.Sort();
            return R1;
        }

        /// <summary>
        /// Scans every associate id in the associate cache and keeps only those that validate, have
        /// a person id above zero and whose type equals the enum's default (zero) value, then
        /// filters them on the two flags.
        /// </summary>
        public List<IBDD3USER> GetAllUsers(bool AddRetired, bool OnlyEnabled)
        {
            var R1 = new List<IBDD3USER>();
            var AssocIds = AssociateCache.GetCurrent().GetAssociateIds().ToArray();
            // UBound gives the last index, so the loop covers the whole array; for an empty array
            // it is -1 and the loop does not run.
            int loopTo = Information.UBound(AssocIds, 1);
            for (int N = 0; N <= loopTo; N++)
            {
                var AssociateId = AssocIds[N];
                // Any exception for one associate is swallowed and that associate is skipped; if
                // SetSLC was never called, every GetUser call throws here and the list comes back
                // empty.
                try
                {
                    if (AssociateCache.GetCurrent().ValidateAndTestAssociate(AssociateId) && AssociateCache.GetCurrent().GetAssociatePersonId(AssociateId) > 0 && AssociateCache.GetCurrent().GetAssociateType(AssociateId) == default(ZenreTix.Data.AssociateType))
                    {
                        var T = SLC.GetUser(AssociateId, false);
                        // Non-short-circuit ORs act as filters: AddRetired false drops retired
                        // associates, and OnlyEnabled true drops those without authorization, so
                        // (false, true) returns only active, enabled users.
                        if (AddRetired | !T._AssociateRetired)
                        {
                            if (!OnlyEnabled | T._AuthorizationEnabled)
                            {
                                R1.Add(T);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var E = ex;
                    ProjectData.ClearProjectError();
                }
            }
            return R1;
        }

        /// <summary>
        /// Uses an empty search to return every role, and unlike the per-parent lookups the result
        /// is left unsorted.
        /// </summary>
        public List<IBDD3ROLE> GetAllRoles()
        {
            var R1 = new List<IBDD3ROLE>();
            var SEARCH = new Ibdd3roleRows.CustomSearch();
            foreach (Ibdd3roleRow Row in Ibdd3roleRows.GetFromCustomSearch(SEARCH))
            {
                var R = Row;
                R1.Add(new IBDD3ROLESO(ref R));
            }
            return R1;
        }

        /// <summary>
        /// Loads the user row for the associate, or builds an unsaved user with that associate id
        /// and the All mask when no row exists, then overlays cache and session data.
        /// </summary>
        public IBDD3USER GetUser(int AssociateId, bool LoadFullData)
        {
            var LFDSEARCH = new Ibdd3userRow.CustomSearch();
            LFDSEARCH.Restriction = LFDSEARCH.TableInfo.AssociateId.Equal(S.Parameter(AssociateId));
            IBDD3USER USER;
            var U = Ibdd3userRow.GetFromCustomSearch(LFDSEARCH);
            if (!ReferenceEquals(U, null) && !U.IsNew)
            {
                USER = new IBDD3USERSO(ref U);
            }
            else
            {
                USER = ((ITableLogicController)this).GetNewUSER();
                USER.associate_id = AssociateId;
                USER.mask = ESentryMask.All;
            }
            // Each lookup below has its own try so a failure only leaves its own fields unset
            // while the rest are still filled.
            try
            {
                // Set before the description is built, because GetUserDescription chooses between
                // the mask/role text and the disabled text on this flag.
                USER._AuthorizationEnabled = SLC.GetUserEnabled(AssociateId);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var E = ex;
                ProjectData.ClearProjectError();
            }
            try
            {
                var AC = AssociateCache.GetCurrent();
                USER.name = AC.GetAssociate(AssociateId).Name;
                USER._AssociateFullName = AC.GetAssociateFullName(AssociateId);
                var AssociateContact = AC.GetAssociateContact(AssociateId);
                USER._AssociateCompanyName = ZenreTix.CRM.Globalization.ContactNameFormatter.GetFullName(AssociateContact.Name, AssociateContact.Department);
                USER._AssociateRetired = AC.IsAssociateRetired(AssociateId);
                USER._AssociateType = (short)AC.GetAssociateType(AssociateId);
                // Runs after the cache fields are filled; it also queries the user's roles by user
                // id, so an unsaved user will usually show no roles.
                USER.description = GetUserDescription(ref USER);
                AC = null;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var E = ex;
                ProjectData.ClearProjectError();
            }
            try
            {
                USER._AssociateGroupId = AssociateCache.GetCurrent().GetAssociate(AssociateId).GroupIdx;
                USER._AssociateGroupName = UserGroupRow.GetFromIdxUserGroupId(USER._AssociateGroupId).Name;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var E = ex;
                ProjectData.ClearProjectError();
            }
            try
            {
                // Takes the associate's application role from the role link table, separate from
                // the custom roles; if no link is found, the exception is swallowed and the role
                // fields stay unset.
                var URSEARCH = new UserRoleLinkRow.CustomSearch();
                URSEARCH.Restriction = URSEARCH.TableInfo.AssociateId.Equal(S.Parameter(AssociateId));
                var APPROLE = UserRoleLinkRow.GetFromCustomSearch(URSEARCH);
                USER._AssociateRoleId = APPROLE.RoleId;
                USER._AssociateRoleName = RoleRow.GetFromIdxRoleId(USER._AssociateRoleId).Name;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var E = ex;
                ProjectData.ClearProjectError();
            }
            // With LoadFullData the user's whole role, rule, criterion and restriction tree is
            // loaded as well; without it only the flat user fields are set.
            if (LoadFullData)
                LoadFullUserData(ref USER);
            return USER;
        }

        /// <summary>
        /// For an enabled user, joins the names of the UI-supported masks the user has, uses the
        /// "all" text when every supported mask is set, then appends the user's role names or the
        /// undefined text when there are none.
        /// </summary>
        public string GetUserDescription(ref IBDD3USER User)
        {
            var userDescription = string.Empty;
            if (User._AuthorizationEnabled)
            {
                var Masks = new List<string>();
                foreach (var Mask in SLC.FLC.GetSupportedSentryMasksUI())
                {
                    if (User.IsEnabled((ESentryMask)Mask.id))
                    {
                        Masks.Add(Mask.name);
                    }
                }

                if (Masks.Count == 0)
                {
                    Masks.Add(Lang.Resources.Undefined);
                }
                else if (Masks.Count == SLC.FLC.GetSupportedSentryMasksUI().Count)
                {
                    userDescription = Lang.Resources.IBDD3USER_description_mask + Lang.Resources.IBDD3USER_description_all;
                }
                else
                {
                    userDescription = Lang.Resources.IBDD3USER_description_mask + string.Join(", ", Masks.ToArray());
                }

                var Roles = new List<string>();
                foreach (var R in GetUserRoles(User.id))
                {
                    Roles.Add(R.name);
                }

                if (Roles.Count == 0)
                {
                    Roles.Add(Lang.Resources.Undefined);
                }

                userDescription = userDescription + Lang.Resources.IBDD3USER_description_userroles + string.Join(", ", Roles.ToArray());
            }
            else
            {
                // A disabled user gets only the disabled text, with no masks or roles.
                userDescription = Lang.Resources.Disabled;
            }

            return userDescription;
        }

        /// <summary>
        /// Returns one node per role holding the number of rules joined to it and the role name;
        /// the inner join leaves out roles without rules, so a role with three rules yields (3,
        /// name) and an empty role yields nothing.
        /// </summary>
        public List<NodeDef> GetChartRules()
        {
            var chartData = new List<NodeDef>();
            try
            {
                var SQL = S.NewSelect();
                var Tro = CustomTablesInfo.GetIbdd3roleTableInfo();
                var Tru = CustomTablesInfo.GetIbdd3ruleTableInfo();
                SQL.ReturnFields.Add(S.FieldExpression.Count(Tro.Ibdd3roleId));
                SQL.ReturnFields.Add(Tro.Name);
                SQL.JoinRestriction.InnerJoin(Tro.Ibdd3roleId.Equal(Tru.Ibdd3roleId));
                // Grouping by both id and name keeps two roles that share a name as separate
                // nodes.
                SQL.GroupBy.Grouping.Add(new Argument[] { Tro.Ibdd3roleId, Tro.Name });
                using (var Conn = ConnectionFactory.GetConnection())
                {
                    using (var CMD = Conn.CreateCommand())
                    {
                        CMD.SqlCommand = SQL;
                        CMD.Connection.Open();
                        using (var Reader = CMD.ExecuteReader())
                        {
                            // Any failure while reading is swallowed, so the caller may get a
                            // partial or empty list rather than an exception.
                            while (!Reader.IsClosed && Reader.Read())
                            {
                                chartData.Add(new NodeDef(Conversions.ToInteger(Reader[0]), Conversions.ToString(Reader[1])));
                            }

                            Reader.Close();
                        }
                    }

                    Conn.Close();
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var E = ex;
                ProjectData.ClearProjectError();
            }

            return chartData;
        }

        /// <summary>
        /// Clears and refills the user's role list, then recurses into each role; because the role
        /// object is added before its rules load, the entry in the list ends up complete.
        /// </summary>
        public void LoadFullUserData(ref IBDD3USER User)
        {
            User._userroles.Clear();
            foreach (var UR in GetUserRoles(User.id))
            {
                // A foreach variable cannot be passed by ref, hence the local copy; it still
                // points at the same object that was added.
                var Role = UR;
                User._userroles.Add(Role);
                LoadFullRoleData(ref Role);
            }
        }

        public void LoadFullRoleData(ref IBDD3ROLE Role)
        {
            Role._rolerules.Clear();
            foreach (var RR in GetRoleRules(Role.id))
            {
                var Rule = RR;
                Role._rolerules.Add(Rule);
                LoadFullRuleData(ref Rule);
            }
        }

        /// <summary>
        /// Replaces both lists, so calling it twice does not duplicate criteria or restrictions.
        /// </summary>
        public void LoadFullRuleData(ref IBDD3RULE Rule)
        {
            Rule._rulecrits.Clear();
            Rule._rulecrits.AddRange(GetRuleCrits(Rule.id));
            Rule._rulerests.Clear();
            Rule._rulerests.AddRange(GetRuleRests(Rule.id));
        }

        /// <summary>
        /// The link is saved at once and returned; this method does not check whether the same pair
        /// already exists.
        /// </summary>
        public IBDD3USRO AddUserRole(int UserId, int RoleId)
        {
            var USRO = ((ITableLogicController)this).GetNewUSRO();
            USRO.ibdd3user_id = UserId;
            USRO.ibdd3role_id = RoleId;
            USRO.SaveData();
            return USRO;
        }

        /// <summary>
        /// Finds the links matching both the user and role id and deletes them.
        /// </summary>
        public void DelUserRole(int UserId, int RoleId)
        {
            var USROSEARCH = new Ibdd3usroRows.CustomSearch();
            USROSEARCH.Restriction = USROSEARCH.TableInfo.Ibdd3userId.Equal(S.Parameter(UserId)).And(USROSEARCH.TableInfo.Ibdd3roleId.Equal(S.Parameter(RoleId)));
            var USRO = Ibdd3usroRows.GetFromCustomSearch(USROSEARCH);
            USRO.Delete();
        }

        /// <summary>
        /// Copies each field reported by the logic object from the row column of the same name, so
        /// every field name must exist as a column; GetObjectValue copies boxed value types rather
        /// than sharing them.
        /// </summary>
        internal static void LoadRowData(ref TableLogicBase TLB, ref TableRowBase TRB)
        {
            foreach (var F in TLB.GetFields())
            {
                F.SetValue(TLB, RuntimeHelpers.GetObjectValue(TRB[F.Name]));
            }
        }

        /// <summary>
        /// Mirror of LoadRowData that writes each field into its column and then saves the row, so
        /// all field changes go out in that single save.
        /// </summary>
        internal static void SaveRowData(ref TableLogicBase TLB, ref TableRowBase TRB)
        {
            foreach (var F in TLB.GetFields())
            {
                TRB[F.Name] = RuntimeHelpers.GetObjectValue(F.GetValue(TLB));
            }

            TRB.Save();
        }

        /// <summary>
        /// Returns false at the first table the current data dictionary lacks, and true only when
        /// all six are present.
        /// </summary>
        public bool CheckTables()
        {
            foreach (var Tab in ((ITableLogicController)this).GetAvailableTables())
            {
                if (!ZenreTix.Data.QuadaDor.GetCurrent().Dictionary.HasTable(Tab.GetTableName()))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Setup goes through the dictionary step route, so the DSN, prefix and per-table setup
        /// members below throw NotSupportedException.
        /// </summary>
        public bool TableSetup_UseCDD()
        {
            return true;
        }

        public string TableSetup_DetectPrefix()
        {
            throw new NotSupportedException();
        }

        public void TableSetup_Init(string DSN, string User, string Password, string Prefix)
        {
            throw new NotSupportedException();
        }

        public bool TableSetup_CheckTables()
        {
            throw new NotSupportedException();
        }

        public bool TableSetup_CheckTable(string TableName)
        {
            throw new NotSupportedException();
        }

        public void TableSetup_CreateTables()
        {
            ApplyDictionarySteps(new List<DictionaryStep> { new LorvoNo.DataDirector.UDT.InstallDictionaryStep() });
        }

        public void TableSetup_DeleteTables()
        {
            ApplyDictionarySteps(new List<DictionaryStep> { new LorvoNo.DataDirector.UDT.UninstallDictionaryStep() });
        }

        /// <summary>
        /// Applies the steps through the database management API using the current connection
        /// string, database version and table prefix from config, logging to a file in the current
        /// directory.
        /// </summary>
        public void ApplyDictionarySteps(IEnumerable<DictionaryStep> steps)
        {
            var muv = ((IDbConnection)ConnectionFactory.GetConnection()).ConnectionString;
            var databaseMajor = ConfigFile.Data.Database.DatabaseMajor;
            var databaseMinor = ConfigFile.Data.Database.DatabaseMinor;
            var tablePrefix = ConfigFile.Data.Database.TablePrefix;
            var fileLogger = new FileLogger(Environment.CurrentDirectory + "\\LorvoNo.DataDirector.UDTCdd.log");
            using (var databaseConnection = DbConnectionProvider.GetConnection(muv, databaseMajor, databaseMinor, null, null))
            {
                var databaseManagement = DatabaseManagement.CreateInstance(databaseMajor, databaseMinor, tablePrefix, databaseConnection, fileLogger, null);
                // The current model is read first because the steps are applied against it.
                var databaseModel = databaseManagement.ReadDatabaseModel();
                var steps2 = new LinkedList<DictionaryStep>(steps);
                var dictionaryStepInfo = databaseManagement.ApplyDictionarySteps(steps2, databaseModel, null);
                // Every requested step must show up in the returned step info with the same
                // dictionary name (case-sensitive), step number and state; the first one missing
                // raises an ApplicationException naming it.
                foreach (var dictionaryStep in steps)
                {
                    var attribute = dictionaryStep.GetAttribute();
                    if (!Enumerable.Any(dictionaryStepInfo, (DictionaryStepInfo d) => Operators.CompareString(d.Name, attribute.DictionaryName, false) == 0 && attribute.StepNumber == d.StepNumber && attribute.State == d.State))
                    {
                        throw new ApplicationException(string.Format("There was an error applying dictionary {0} step {1} to the database! (State: {2})", attribute.DictionaryName, attribute.StepNumber, attribute.State));
                    }
                }
            }
        }
    }
}
