/*
 * Serializable data contract with no members of its own beyond Carrier.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class CustomerServiceConfig : Carrier
    {
    }
}
