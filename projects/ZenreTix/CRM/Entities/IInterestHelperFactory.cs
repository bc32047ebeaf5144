/*
 * Asynchronously creates an IInterestHelper from link rows of any TableRowsBase subtype and an int
 * id.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities;

public interface IInterestHelperFactory
{
    Task<IInterestHelper> CreateAsync<T>(T linkRows, int id, CancellationToken cancellationToken = default) where T : TableRowsBase;
}
