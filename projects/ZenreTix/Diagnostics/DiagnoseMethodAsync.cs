/*
 * Task-returning callback on a Diagnostic; omitting the token passes CancellationToken.None.
 */
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Diagnostics
{
    public delegate Task DiagnoseMethodAsync(Diagnostic scaffolder, CancellationToken cancellationToken = default);
}
