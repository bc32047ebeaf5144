/*
 * Serializable data contract reporting a validity flag together with an error message string.
 * Nothing here ties the two together.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class CRMScriptResult : Carrier
    {
        [DataMember(Order = 10)]
        public bool Valid { get; set; }
        [DataMember(Order = 11)]
        public string ErrorMessage { get; set; }
    }
}
