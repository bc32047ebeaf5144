/*
 * Wraps one Ibdd3rule row for load and save through TableLogicControllerSO, and deletes a rule
 * along with the crit and rest rows that carry its id. Its two static search builders are also
 * called from IBDD3ROLESO when a whole role is removed.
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
    public class IBDD3RULESO : IBDD3RULE
    {

        private LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow _Row;

        internal IBDD3RULESO() : base()
        {
            _Row = LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow.CreateNew();
            this._Row.SetDefaults();
            LoadData();
        }

        internal IBDD3RULESO(ref LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow Row) : base()
        {
            this._Row = Row;
            LoadData();
        }

        public override void LoadData() 
        {

            if ((this._Row != null)) {

                // _id is taken from the row before the controller may swap the row object through
                // its ref argument.
                _id = this._Row.Ibdd3ruleId;
                TableLogicBase Logic = this;
                TableRowBase Row = this._Row;
                TableLogicControllerSO.LoadRowData(ref Logic, ref Row);
                this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow)Row;

            }

        }

        public override void SaveData() 
        {

            TableLogicBase Logic = this;
            TableRowBase Row = this._Row;
            TableLogicControllerSO.SaveRowData(ref Logic, ref Row);
            this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3ruleRow)Row;
            LoadData();

        }

        /// <summary>
        /// Crit and rest rows are removed before the rule row, each set found through one search on
        /// this.id.
        /// </summary>
        public override void KillData() 
        {

            (Ibdd3critRows.GetFromCustomSearch(GetRuleCritsSearch(this.id))).Delete();
            (Ibdd3restRows.GetFromCustomSearch(GetRuleRestsSearch(this.id))).Delete();
            _Row.Delete();

        }

        /// <summary>
        /// Matches crit rows whose Ibdd3ruleId equals RuleId; it is internal static so IBDD3ROLESO
        /// can reuse it once per rule.
        /// </summary>
        internal static Ibdd3critRows.CustomSearch GetRuleCritsSearch(int RuleId) 
        {
            Ibdd3critRows.CustomSearch Search = new Ibdd3critRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Ibdd3ruleId.Equal(S.Parameter(RuleId));
            return Search;
        }

        /// <summary>
        /// Same filter for rest rows; with RuleId 12, only the rests of rule 12 are returned.
        /// </summary>
        internal static Ibdd3restRows.CustomSearch GetRuleRestsSearch(int RuleId) 
        {
            Ibdd3restRows.CustomSearch Search = new Ibdd3restRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Ibdd3ruleId.Equal(S.Parameter(RuleId));
            return Search;
        }
    }
}
