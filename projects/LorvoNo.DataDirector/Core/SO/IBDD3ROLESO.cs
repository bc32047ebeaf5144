/*
 * Wraps one Ibdd3role row, loading and saving it through TableLogicControllerSO like the other SO
 * classes, and deletes a role together with its dependants. KillData first removes the user-role
 * link rows for the role, then each rule of the role with its crit and rest rows, and finally the
 * role row. The search builders here and in IBDD3RULESO select those dependants by role or rule
 * id.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using LorvoNo.DataDirector.UDT.Rows;
using LorvoNo.DataDirector.UDT.Data;

namespace LorvoNo.DataDirector.Core.SO
{
    public class IBDD3ROLESO : IBDD3ROLE
    {

        private LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow _Row;

        internal IBDD3ROLESO() : base()
        {
            _Row = LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow.CreateNew();
            this._Row.SetDefaults();
            LoadData();
        }

        internal IBDD3ROLESO(ref LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow Row) : base()
        {
            this._Row = Row;
            LoadData();
        }

        public override void LoadData() 
        {

            // A null row skips the whole load and leaves _id unchanged.
            if ((this._Row != null)) {

                _id = this._Row.Ibdd3roleId;
                TableLogicBase Logic = this;
                TableRowBase Row = this._Row;
                TableLogicControllerSO.LoadRowData(ref Logic, ref Row);
                this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow)Row;

            }

        }

        public override void SaveData() 
        {

            TableLogicBase Logic = this;
            TableRowBase Row = this._Row;
            TableLogicControllerSO.SaveRowData(ref Logic, ref Row);
            this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3roleRow)Row;
            LoadData();

        }

        public override void KillData() 
        {

            (Ibdd3usroRows.GetFromCustomSearch(GetRoleUsersSearch(this.id))).Delete();

            // Each rule's crit and rest rows are deleted before the rule row, using that rule's
            // own id rather than the role's.
            foreach (Ibdd3ruleRow Row in Ibdd3ruleRows.GetFromCustomSearch(GetRoleRulesSearch(this.id))) {

                (Ibdd3critRows.GetFromCustomSearch(IBDD3RULESO.GetRuleCritsSearch(Row.Ibdd3ruleId))).Delete();
                (Ibdd3restRows.GetFromCustomSearch(IBDD3RULESO.GetRuleRestsSearch(Row.Ibdd3ruleId))).Delete();
                Row.Delete();

            }

            _Row.Delete();

        }

        /// <summary>
        /// Selects rule rows whose Ibdd3roleId equals RoleId; for example, RoleId 7 matches every
        /// rule of role 7.
        /// </summary>
        internal static Ibdd3ruleRows.CustomSearch GetRoleRulesSearch(int RoleId) 
        {
            Ibdd3ruleRows.CustomSearch Search = new Ibdd3ruleRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Ibdd3roleId.Equal(S.Parameter(RoleId));
            return Search;
        }

        /// <summary>
        /// Same filter on the link table, so deleting role 7 also drops every user's link to role
        /// 7.
        /// </summary>
        internal static Ibdd3usroRows.CustomSearch GetRoleUsersSearch(int RoleId) 
        {
            Ibdd3usroRows.CustomSearch Search = new Ibdd3usroRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Ibdd3roleId.Equal(S.Parameter(RoleId));
            return Search;
        }
    }
}
