/*
 * Usage of one module: its name, a count and the users; nothing here keeps NumberUsed equal to the
 * length of Users.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class LicenseUsageInfo
    {
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public int NumberUsed { get; set; }
        [DataMember]
        public UserInfo [] Users { get; set; }
    }
}
