/*
 * Extends UserInfo with mobile and language; the base's data members serialize first, then these.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class LoggedInUserInfo : UserInfo
    {
        [DataMember]
        public string Mobile { get; set; }
        [DataMember]
        public string LanguageCode { get; set; }
    }
}
