namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldMetadata", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class FieldMetadata : Carrier
    {
        [DataMember(Order=10)]
        public string FieldKey {
            get; set;
        }

        [DataMember(Order=11)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=13)]
        public string DisplayDescription {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.FieldMetadataType FieldType {
            get; set;
        }

        [DataMember(Order=15)]
        public string ListName {
            get; set;
        }

        [DataMember(Order=16)]
        public int DefaultValue {
            get; set;
        }

        [DataMember(Order=17)]
        public string MaxLength {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.FieldAccess Access {
            get; set;
        }

        [DataMember(Order=19)]
        public bool ShowInSearch {
            get; set;
        }
    }
}
