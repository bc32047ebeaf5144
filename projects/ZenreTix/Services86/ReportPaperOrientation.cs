namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ReportPaperOrientation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ReportPaperOrientation
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Portrait = 1,
        [EnumMember]
        Landscape = 2
    }
}
