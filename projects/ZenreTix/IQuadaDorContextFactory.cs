namespace ZenreTix;

using Microsoft.Extensions.DependencyInjection;
using System.Collections.Generic;
using System.Security.Claims;

/// <summary>
/// This interface is on the server to make sure legacy DLLs still work even if the system is concurrent
/// This makes sure that every thread gets their own SoContext class which is the old main object of NetServer
/// Please use IActivityScope instead whenever possible. It has a SoContext attached to it.
/// </summary>
public interface IQuadaDorContextFactory
{
    /// <summary>
    /// Create a new database context for the given identifier and set it to the current thread.
    /// If it already exists we re-enter that database context.
    /// </summary>
    /// <returns>A class that you can Dispose of to leave that QuadaDorContext</returns>
    IDatabaseContext EnterDatabaseContext(string contextIdentifier);

    /// <summary>
    /// Identifiers of every database context the server currently holds.
    /// </summary>
    string[] GetAllContextIdentifiers();

    /// <summary>
    /// Database context bound to the calling thread; unlike GetCurrentIgnoreUser, this one is tied
    /// to a logged-in user.
    /// </summary>
    QuadaDorContext GetCurrent();

    /// <summary>
    /// Just get it regardless of if they are logged in or not. Only used by InstrumentFactory
    /// </summary>
    QuadaDorContext GetCurrentIgnoreUser();

    /// <summary>
    /// Get a database context for the given identifier. If the database context does not exist it will
    /// create one that is scoped to that identifier. No other threads can share the same database context
    /// as this thread.
    /// </summary>
    /// <param name="contextIdentifier">Must be non-null and should be unique per user per device</param>
    QuadaDorContext GetDatabaseContext(string contextIdentifier);

    /// <summary>
    /// Checks if the database context with the given identifier exists in the server.
    /// </summary>
    /// <param name="contextIdentifier">Must be non-null</param>
    bool HasDatabaseContext(string contextIdentifier);

    /// <summary>
    /// Removes the given database context.
    /// </summary>
    /// <param name="contextIdentifier">Must be non-null</param>
    /// <param name="forceDisconnect">Force the close of the database context. This assumes that the parent is gone 
    /// and is used to clean up later. Do not use in normal cases.</param>
    bool RemoveDatabaseContext(string contextIdentifier, bool forceDisconnect = false);

    /// <summary>
    /// Identifier of the database context entered on the calling thread.
    /// </summary>
    string GetCurrentContextIdentifier();

    /// <summary>
    /// Tries to map the caller's claims identities to a context identifier; returns false when none
    /// resolves.
    /// </summary>
    bool TryResolveContext(out string context, IEnumerable<ClaimsIdentity> identites);
    /// <summary>
    /// Params overload of the claims-based lookup, for passing identities one by one.
    /// </summary>
    bool TryResolveContext(out string context, params ClaimsIdentity[] identites);
    /// <summary>
    /// Resolves the context identifier from a ticket string instead of claims.
    /// </summary>
    bool TryResolveContext(out string context, string ticket);
}
