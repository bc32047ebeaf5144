/*
 * Serializable data contract declaring nothing beyond its Carrier base.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services86
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [Serializable()]
    public class ChatTopic : Carrier
    {
    }
}
