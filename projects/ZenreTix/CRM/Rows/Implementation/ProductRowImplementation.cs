/*
 * Gives a product row a default ERP product key built from its newly assigned primary key, unless
 * a key is already set.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.Data;

// ReSharper disable CheckNamespace
namespace ZenreTix.CRM.Rows.Implementation;

public class ProductRowImplementation : ProductRow {
    protected internal ProductRowImplementation(ProductRowIdxBase idx) : base(idx) { }

    protected override async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer) {
        await base.OnPrimaryKeyUpdateAsync(pkContainer);

        if (String.IsNullOrEmpty(ERPProductKey)) {
            // Only an empty key is filled in: if the value held for this row is 42, the key
            // becomes SUO_42.
            ERPProductKey = "SUO_" + pkContainer._keys[this].ToString();
        }
    }
}
