using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Entities;

/// <summary>
/// Builds the interest helper of a contact or a person over its interest link rows
/// (<see cref="ContactInterestHelper"/>, <see cref="PersonInterestHelper"/>).
/// </summary>
public sealed class InterestHelperFactory : IInterestHelperFactory
{
    public Task<IInterestHelper> CreateAsync<T>(T linkRows, int id, CancellationToken cancellationToken = default) where T : TableRowsBase
    {
        switch ((TableRowsBase)linkRows)
        {
            case ContactInterestRows contactInterests:
                return Task.FromResult<IInterestHelper>(new ContactInterestHelper(contactInterests, id));
            case PersonInterestRows personInterests:
                return Task.FromResult<IInterestHelper>(new PersonInterestHelper(personInterests, id));
            default:
                throw new SoInvalidArgumentException("No interest helper for " + (linkRows == null ? "null" : linkRows.GetType().Name));
        }
    }
}
