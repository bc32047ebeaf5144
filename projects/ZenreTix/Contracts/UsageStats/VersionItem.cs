using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Name and versions of one loaded assembly.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class VersionItem
    {
        [DataMember]
        public string AssemblyName { get; set; }

        [DataMember]
        public string AssemblyVersion { get; set; }

        [DataMember]
        public string FileVersion { get; set; }
    }
}
