/*
 * Exposes the scripting settings (a script path, an on/off switch, a timeout limit and a maximum
 * count of timeouts) as static properties. Each property forwards every get and set to the
 * IScriptingConfiguration returned by ClassFactory.CreateRequired. No value is cached here, so
 * each access resolves the interface again.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.Configuration;

public static partial class ConfigFile
{
    [ExcludeFromCodeCoverage]
    public static class Scripting
    {
        public static string? ScriptPath
        {
            get => ClassFactory.CreateRequired<IScriptingConfiguration>().ScriptPath;
            set => ClassFactory.CreateRequired<IScriptingConfiguration>().ScriptPath = value;
        }

        public static bool EnableScripting
        {
            get => ClassFactory.CreateRequired<IScriptingConfiguration>().EnableScripting;
            set => ClassFactory.CreateRequired<IScriptingConfiguration>().EnableScripting = value;
        }

        /// <summary>
        /// Both limits are plain ints with no check here, so zero or negative values pass through
        /// unchanged.
        /// </summary>
        public static int TimeoutLimit
        {
            get => ClassFactory.CreateRequired<IScriptingConfiguration>().TimeoutLimit;
            set => ClassFactory.CreateRequired<IScriptingConfiguration>().TimeoutLimit = value;
        }

        public static int MaxTimeouts
        {
            get => ClassFactory.CreateRequired<IScriptingConfiguration>().MaxTimeouts;
            set => ClassFactory.CreateRequired<IScriptingConfiguration>().MaxTimeouts = value;
        }
    }

}
