namespace ZenreTix.Factory;

/// <summary>
/// The request items accessor of a process that serves no requests: there is never a request
/// context, so nothing is stored per request.
/// </summary>
internal sealed class NullRequestItemsAccessor : SoRequestItemsAccessorBase
{
    protected override bool HasRequestContext => false;

    protected override ISoRequestItems GetRequestItemsFromRequest() => null;
}
