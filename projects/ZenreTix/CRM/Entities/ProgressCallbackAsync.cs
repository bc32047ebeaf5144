using System.Threading.Tasks;
using System.Threading;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// Called during import operations to indicate the progress of the operation.
/// Stop will be true if the import operation is stopped due to user pressing cancel or very many errors.
/// </summary>
/// <param name="total">The total number of entries to process.</param>
/// <param name="current">The current entry being processed.</param>
/// <returns> false = stop operation, true = continue.</returns>
public delegate Task<bool> ProgressCallbackAsync(int total, int current, CancellationToken cancellationToken);
