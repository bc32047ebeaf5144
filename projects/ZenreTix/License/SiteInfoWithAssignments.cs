/*
 * Adds the names of modules assigned to a site to SiteInfo; the base members serialize first.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class SiteInfoWithAssignments : SiteInfo
    {
        [DataMember]
        public string[] AssignedModules { get; set; }
    }
}
