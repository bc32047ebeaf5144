/*
 * Data-contract, short-backed authentication status of a service: Unknown (0) by default, then
 * Initialized or Error.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ServiceAuthStatus : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Initialized = 1,
        [EnumMember]
        Error = 2
    }
}
