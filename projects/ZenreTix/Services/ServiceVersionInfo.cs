/*
 * Lists the known service API versions, keyed by number, and names the current one. Versions 73 to
 * 83 are marked obsolete, 84 to 87 frozen, and 88 is the only current entry. The constants give
 * the current version's name and number and must agree with that entry.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services
{
    public struct ServiceVersion
    {
        public ServiceVersion(int number, string name, bool released, bool current, bool obsolete)
        {
            Number = number;
            Name = name;
            // The released argument is stored as IsFrozen.
            IsFrozen = released;
            IsCurrent = current;
            IsObsolete = obsolete;
        }

        public int Number { get; private set; }
        public string Name { get; private set; }
        public bool IsFrozen { get; private set; }
        public bool IsCurrent { get; private set; }
        public bool IsObsolete { get; private set; }
    };

    [ExcludeFromCodeCoverage]
    public static class LatestVersion
    {
        public const string ServicesName = "Services88";
        public const string ServicesNumber = "88";
        public const string WebApiName = "v1";

        /// <summary>
        /// This public, writable static field can be replaced or changed by any caller after the
        /// static constructor fills it.
        /// </summary>
        public static Dictionary<int, ServiceVersion> AllVersions;

        static LatestVersion()
        {
            AllVersions = new Dictionary<int, ServiceVersion>();

            AllVersions[73] = new ServiceVersion(73, "Services73", false, false, true);
            AllVersions[75] = new ServiceVersion(75, "Services75", false, false, true);
            AllVersions[80] = new ServiceVersion(80, "Services80", false, false, true);
            AllVersions[81] = new ServiceVersion(81, "Services81", false, false, true);
            AllVersions[82] = new ServiceVersion(82, "Services82", false, false, true);
            AllVersions[83] = new ServiceVersion(83, "Services83", false, false, true);
            AllVersions[84] = new ServiceVersion(84, "Services84", true,  false, false);
            AllVersions[85] = new ServiceVersion(85, "Services85", true,  false, false);
            AllVersions[86] = new ServiceVersion(86, "Services86", true,  false, false);
            AllVersions[87] = new ServiceVersion(87, "Services87", true,  false, false);
            // The current entry takes its name from ServicesName, so changing the constant renames
            // it; no entry here sets more than one flag.
            AllVersions[88] = new ServiceVersion(88, ServicesName, false,  true,  false);
        }
    }
}
