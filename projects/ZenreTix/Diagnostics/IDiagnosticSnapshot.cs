/*
 * Builds a List of WorkList from a context identifier string.
 */
using System.Collections.Generic;

namespace ZenreTix.Diagnostics
{
    public interface IDiagnosticSnapshot
    {
        List<WorkList> MakeWorkLists(string contextIdentifier);
    }
}
