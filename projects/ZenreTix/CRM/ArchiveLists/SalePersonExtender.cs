/*
 * Joins the person of a sale onto the sale archive list by the sale's person id, and records that
 * person table on the root query as its shadow person table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public class SalePersonExtender : PersonExtenderBase
    {
        public SalePersonExtender(Features features) : base(features) { SetIconHint("Sale"); }

        public SalePersonExtender() : this(Features.Shallow) { }

        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo shadowPerson = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
            SaleTableInfo sale = (SaleTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(sale.PersonId.Equal(shadowPerson.PersonId));
            return shadowPerson;
        }
    }
}
