/*
 * Wraps one Ibdd3usro row, which carries both a user id and a role id. It loads, saves and deletes
 * that row with the same pattern as the other SO classes, while IBDD3USERSO and IBDD3ROLESO delete
 * these rows in bulk when a user or a role is removed.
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
    public class IBDD3USROSO : IBDD3USRO
    {

        private LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow _Row;

        internal IBDD3USROSO() : base()
        {
            _Row = LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow.CreateNew();
            this._Row.SetDefaults();
            LoadData();
        }

        /// <summary>
        /// The row arrives by ref but only the reference is stored, so later swaps of _Row by the
        /// controller do not reach the caller's variable.
        /// </summary>
        internal IBDD3USROSO(ref LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow Row) : base()
        {
            this._Row = Row;
            LoadData();
        }

        public override void LoadData() 
        {

            if ((this._Row != null)) {

                _id = this._Row.Ibdd3usroId;
                TableLogicBase Logic = this;
                TableRowBase Row = this._Row;
                TableLogicControllerSO.LoadRowData(ref Logic, ref Row);
                this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow)Row;

            }

        }

        public override void SaveData() 
        {

            TableLogicBase Logic = this;
            TableRowBase Row = this._Row;
            TableLogicControllerSO.SaveRowData(ref Logic, ref Row);
            this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3usroRow)Row;
            LoadData();

        }

        /// <summary>
        /// Deletes just this link row; the user and role it refers to stay.
        /// </summary>
        public override void KillData() 
        {

            _Row.Delete();

        }

    }
}
