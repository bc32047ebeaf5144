/*
 * Serializable data contract with no members declared beyond Carrier.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class Tooltips : Carrier
    {
    }
}
