/*
 * A user: associate name and type, name and e-mail; AssociateType is a plain int on the wire, so
 * no UserType check applies.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class UserInfo
    {
        [DataMember]
        public string AssociateName { get; set; }
        [DataMember]
        public int AssociateType { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string EMail { get; set; }
    }
}
