using System.Diagnostics;
using System.Reflection;

namespace ZenreTix
{
    /// <summary>
    /// Version details of this build, read from the ZenreTix assembly's own attributes. Values the
    /// build did not stamp are empty.
    /// </summary>
    public static class BuildInfo
    {
        private static readonly Assembly _assembly = typeof(BuildInfo).Assembly;

        public static string AssemblyVersion => _assembly.GetName().Version?.ToString() ?? string.Empty;

        public static string FileVersion
            => _assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version ?? AssemblyVersion;

        /// <summary>
        /// The informational version (e.g. "10.4.1-beta"); the assembly version when none is set.
        /// </summary>
        public static string SemanticVersion
            => _assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? AssemblyVersion;

        public static string BranchName => GetMetadata("BranchName");

        public static string BuildLabel => GetMetadata("BuildLabel");

        private static string GetMetadata(string key)
            => _assembly.GetCustomAttributes<AssemblyMetadataAttribute>().FirstOrDefault(a => a.Key == key)?.Value ?? string.Empty;
    }
}
