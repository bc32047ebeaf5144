namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveColumnData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ArchiveColumnData
    {
        [DataMember(Order=10)]
        public string DisplayValue {
            get; set;
        }

        [DataMember(Order=11)]
        public string TooltipHint {
            get; set;
        }

        [DataMember(Order=12)]
        public string LinkHint {
            get; set;
        }
    }
}
