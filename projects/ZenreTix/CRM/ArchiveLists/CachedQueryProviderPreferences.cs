/*
 * Reads the System ForceSinglePhase boolean preference once, in the constructor, and exposes it as
 * a property only this class sets.
 */
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists;

[SoInject("Database")]
public class CachedQUeryProviderPreferences
{
    public bool ForceSinglePhase { get; private set; }

    public CachedQUeryProviderPreferences()
    {
        ForceSinglePhase = SoPreference.GetBool("System", "ForceSinglePhase", false);
    }
}
