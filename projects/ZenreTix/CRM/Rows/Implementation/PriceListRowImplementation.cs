/*
 * After the base assigns keys, a price list that is not an ERP copy and has an entry in the key
 * container gets an ERP key of "so" plus its new id, for example so42.
 */
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Tables.Implementation;
using ZenreTix.Data;
using System;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows.Implementation
{
    public class PriceListRowImplementation : PriceListRow
    {
        protected internal PriceListRowImplementation(PriceListRowIdxBase idx) : base(idx)
        {
        }

        protected override async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            await base.OnPrimaryKeyUpdateAsync(pkContainer);

            if (IsERPCopy == 0 && pkContainer._keys.ContainsKey(this))
                ERPPriceListKey = "so" + pkContainer._keys[this].ToString();
        }
    }
}
