/*
 * Receives two callbacks, each naming a config section and the ConfigFileFacade it came from: one
 * for a change and one for applying changes.
 */
namespace ZenreTix.Configuration.File
{
    public interface IConfigFileFacadeConsumer
    {
        void OnConfigChanged(string section, ConfigFileFacade source);
        void OnConfigApplyChanges(string section, ConfigFileFacade source);
    }
}
