/*
 * Adds no members, so an instance carries only the TableRight and FieldProperties inherited from
 * Carrier.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Cache", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class Cache : Carrier {
    }
}
