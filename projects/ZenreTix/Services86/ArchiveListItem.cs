namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ArchiveListItem : Carrier
    {
        [DataMember(Order=10)]
        public string EntityName {
            get; set;
        }

        [DataMember(Order=11)]
        public int PrimaryKey {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.ColumnDataDictionary ColumnData {
            get; set;
        }

        [DataMember(Order=13)]
        public string LinkHint {
            get; set;
        }

        [DataMember(Order=14)]
        public string StyleHint {
            get; set;
        }
    }
}
