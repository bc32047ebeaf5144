using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    /// <summary>
    /// Value of kb_entry.status; the FAQ lists offer only published entries.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum FaqEntryStatus : short
    {
        [EnumMember]
        Published = 1
    }
}
