/*
 * Adds module and function right names plus registered, updated and last login dates to UserInfo;
 * unset dates arrive as DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class UserInfoWithAssignments : UserInfo
    {
        [DataMember]
        public string[] AssignedModules { get; set; }
        [DataMember]
        public string[] FunctionRights { get; set; }
        [DataMember]
        public DateTime RegisteredDate { get; set; }
        [DataMember]
        public DateTime UpdatedDate { get; set; }
        [DataMember]
        public DateTime LastLoginDate { get; set; }
    }
}
