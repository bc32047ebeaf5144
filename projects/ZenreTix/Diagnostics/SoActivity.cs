/*
 * Copies tags of the current Activity and its parent into a name/value collection, with the
 * current activity's tags winning.
 */
namespace ZenreTix.Diagnostics;

public sealed class SoActivity
{
    internal static void CopyActivityTagsToEnv(System.Collections.Specialized.NameValueCollection env)
    {
        var activity = System.Diagnostics.Activity.Current;
        var activityParent = activity?.Parent;
        if (activityParent?.Tags is not null)
        {
            foreach (var tag in activityParent.Tags)
            {
                env[tag.Key] = tag.Value;
            }
        }

        if (activity?.Tags is not null)
        {
            foreach (var tag in activity.Tags)
            {
                // A null tag value keeps whatever the parent or caller already stored under that
                // key.
                env[tag.Key] = (tag.Value ?? env[tag.Key])!;
            }
        }
    }
}
