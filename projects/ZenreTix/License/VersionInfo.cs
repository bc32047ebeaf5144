/*
 * Version data sent with license calls: four version strings for the database server, dictionary,
 * server and product, with no format check here.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class VersionInfo
    {
        [DataMember]
        public string DatabaseServer { get; set; }
        [DataMember]
        public string DictionaryVersion { get; set; }
        [DataMember]
        public string NetServerVersion { get; set; }
        [DataMember]
        public string ProductVersion { get; set; }
    }
}
