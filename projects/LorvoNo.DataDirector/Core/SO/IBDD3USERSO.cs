/*
 * Wraps one Ibdd3user row, loading and saving it through TableLogicControllerSO and reloading
 * after each save. Deleting a user first removes the link rows that hold its id in Ibdd3userId,
 * then the user row itself.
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
    public class IBDD3USERSO : IBDD3USER
    {

        private LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow _Row;

        internal IBDD3USERSO() : base()
        {
            // A new row gets its defaults before LoadData, so the first load already sees default
            // values.
            _Row = LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow.CreateNew();
            this._Row.SetDefaults();
            LoadData();
        }

        internal IBDD3USERSO(ref LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow Row) : base()
        {
            this._Row = Row;
            LoadData();
        }

        public override void LoadData() 
        {

            if ((this._Row != null)) {

                _id = this._Row.Ibdd3userId;
                TableLogicBase Logic = this;
                TableRowBase Row = this._Row;
                TableLogicControllerSO.LoadRowData(ref Logic, ref Row);
                this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow)Row;

            }

        }

        /// <summary>
        /// The LoadData after the save copies the returned row's Ibdd3userId into _id and runs the
        /// load step again on the saved row.
        /// </summary>
        public override void SaveData() 
        {

            TableLogicBase Logic = this;
            TableRowBase Row = this._Row;
            TableLogicControllerSO.SaveRowData(ref Logic, ref Row);
            this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3userRow)Row;
            LoadData();

        }

        public override void KillData() 
        {

            (Ibdd3usroRows.GetFromCustomSearch(GetUserRolesSearch(this.id))).Delete();
            _Row.Delete();

        }

        /// <summary>
        /// Selects link rows by their Ibdd3userId column, the counterpart of IBDD3ROLESO's search
        /// on Ibdd3roleId.
        /// </summary>
        internal static Ibdd3usroRows.CustomSearch GetUserRolesSearch(int UserId) 
        {
            Ibdd3usroRows.CustomSearch Search = new Ibdd3usroRows.CustomSearch();
            Search.Restriction = Search.TableInfo.Ibdd3userId.Equal(S.Parameter(UserId));
            return Search;
        }
    }
}
