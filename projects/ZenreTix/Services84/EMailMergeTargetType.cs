namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="EMailMergeTargetType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum EMailMergeTargetType
    {
        [EnumMember]
        BestFit = 0,
        [EnumMember]
        Electronic = 1,
        [EnumMember]
        Mail = 2,
        [EnumMember]
        Fax = 3,
        [EnumMember]
        Printer = 4,
        [EnumMember]
        Xml = 5,
        [EnumMember]
        XmlFax = 6
    }
}
