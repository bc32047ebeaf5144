/*
 * Loads a single LicenseSatlLinkRow from a CustomSearch query asynchronously by passing it to the
 * query's own row conversion, and a synchronous version is generated.
 */
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

public partial class LicenseSatlLinkRow
{
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<LicenseSatlLinkRow?> GetFromCustomSearchAsync(CustomSearch query,
        CancellationToken cancellationToken = default)
    {
        return await query.ToLicenseSatlLinkRowAsync(cancellationToken);
    }
}
