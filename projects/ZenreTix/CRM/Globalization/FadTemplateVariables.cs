/*
 * Adapts a TemplateVariables instance to the TagContainer interface by forwarding the current
 * contact and person, the id, tag values and tag legality checks to it. InitAsync does nothing
 * because every value comes from the wrapped parent.
 */
using ZenreTix.IO;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Globalization;

public class FadTemplateVariables : TagContainer
{
    readonly TemplateVariables _parent;
    public FadTemplateVariables(TemplateVariables parent)
    {
        _parent = parent;
    }

    public ContactTags CurrentContact
    {
        get => _parent.CurrentContact;
        set => _parent.CurrentContact = value;
    }

    public CurrentPersonVariables CurrentPerson
    {
        get => _parent.CurrentPerson;
        set => _parent.CurrentPerson = value;
    }

    public override async Task<int> GetIdAsync(CancellationToken cancellationToken = default)
    {
        return await _parent.GetIdAsync(cancellationToken);
    }

    public override async Task<string> GetValueAsync(string tag, CancellationToken cancellationToken = default)
    {
        // Unlike the other forwards, this passes an extra true argument to the parent's
        // GetValueAsync.
        return await _parent.GetValueAsync(tag, true, cancellationToken);
    }

    public override async Task<bool> IsTagLegalAsync(string tag, CancellationToken cancellationToken = default)
    {
        return await _parent.IsTagLegalAsync(tag, cancellationToken);
    }

    public override async Task<bool> IsTagInContextAsync(string tag, CancellationToken cancellationToken = default)
    {
        return await _parent.IsTagInContextAsync(tag, cancellationToken);
    }

    protected override Task InitAsync(CancellationToken cancellationToken = default)
    {
        return Task.CompletedTask;
    }
}
