using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ZenreTix
{
    /// <summary>
    /// Version of this NetServer build, read from the ZenreTix assembly's own attributes (see <see cref="ZenreTix.BuildInfo"/>).
    /// </summary>
    public static class NetServerVersion
    {
        private static readonly Assembly _assembly = typeof(NetServerVersion).Assembly;

        /// <summary>
        /// The assembly version of the build.
        /// </summary>
        public static Version Version => _assembly.GetName().Version;

        public static string FileVersion => ZenreTix.BuildInfo.FileVersion;

        /// <summary>
        /// Product name, informational version and build type, e.g. "NetServer 10.4.1 Release".
        /// </summary>
        public static string FullName => "NetServer " + ZenreTix.BuildInfo.SemanticVersion + " " + BuildType;

        /// <summary>
        /// The build type, from the pre-release label of the informational version ("alpha", "beta", "rc");
        /// a version without a label is a release.
        /// </summary>
        public static NetServerBuildType BuildType
        {
            get
            {
                string version = ZenreTix.BuildInfo.SemanticVersion ?? string.Empty;
                int dash = version.IndexOf('-');
                if (dash < 0)
                    return NetServerBuildType.Release;
                string label = version.Substring(dash + 1).ToLowerInvariant();
                if (label.StartsWith("alpha"))
                    return NetServerBuildType.Alpha;
                if (label.StartsWith("beta"))
                    return NetServerBuildType.Beta;
                if (label.StartsWith("rc"))
                    return NetServerBuildType.ReleaseCandidate;
                if (label.StartsWith("stable"))
                    return NetServerBuildType.Stable;
                return NetServerBuildType.Feature;
            }
        }

        /// <summary>
        /// Days until the build expires, from the "ExpiryDate" (yyyy-MM-dd) the build stamps into the assembly
        /// metadata; Int32.MaxValue for a build that does not expire.
        /// </summary>
        public static int DaysUntilExpiry
        {
            get
            {
                string expiry = _assembly.GetCustomAttributes<AssemblyMetadataAttribute>().FirstOrDefault(a => a.Key == "ExpiryDate")?.Value;
                if (string.IsNullOrEmpty(expiry) || !DateTime.TryParseExact(expiry, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime expiryDate))
                    return Int32.MaxValue;
                return (int)(expiryDate.Date - DateTime.Now.Date).TotalDays;
            }
        }

        /// <summary>
        /// The build's stamped details.
        /// </summary>
        public static class BuildInfo
        {
            public static string AssemblyVersion => ZenreTix.BuildInfo.AssemblyVersion;
            public static string FileVersion => ZenreTix.BuildInfo.FileVersion;
            public static string BranchName => ZenreTix.BuildInfo.BranchName;
            public static string BuildLabel => ZenreTix.BuildInfo.BuildLabel;
        }
    }
}
