/*
 * Wraps one Ibdd3rest row, loading and saving it through TableLogicControllerSO in the same way as
 * the crit wrapper. A save is always followed by LoadData on the row the controller returns, and
 * KillData removes this single row with no dependants.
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
    public class IBDD3RESTSO : IBDD3REST
    {

        private LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow _Row;

        internal IBDD3RESTSO() : base()
        {
            _Row = LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow.CreateNew();
            // Defaults are set before LoadData, so the first load already works on a filled row.
            this._Row.SetDefaults();
            LoadData();
        }

        internal IBDD3RESTSO(ref LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow Row) : base()
        {
            this._Row = Row;
            LoadData();
        }

        public override void LoadData() 
        {

            if ((this._Row != null)) {

                _id = this._Row.Ibdd3restId;
                TableLogicBase Logic = this;
                TableRowBase Row = this._Row;
                // Both arguments go by ref; the cast below throws InvalidCastException if the
                // returned row is not an Ibdd3restRow.
                TableLogicControllerSO.LoadRowData(ref Logic, ref Row);
                this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow)Row;
                base.LoadData();

            }

        }

        public override void SaveData() 
        {

            TableLogicBase Logic = this;
            TableRowBase Row = this._Row;
            TableLogicControllerSO.SaveRowData(ref Logic, ref Row);
            this._Row = (LorvoNo.DataDirector.UDT.Rows.Ibdd3restRow)Row;
            LoadData();

        }

        public override void KillData() 
        {

            _Row.Delete();

        }

    }
}
