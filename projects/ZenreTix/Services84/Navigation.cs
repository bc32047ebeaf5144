/*
 * Declares a data contract enum with no named members defined.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="Navigation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum Navigation
    {
    }
}
