namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaintConfiguration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaintConfiguration : Carrier
    {
        [DataMember(Order=10)]
        public short OwnerTable {
            get; set;
        }

        [DataMember(Order=11)]
        public bool Enabled {
            get; set;
        }

        [DataMember(Order=12)]
        public int Period1 {
            get; set;
        }

        [DataMember(Order=13)]
        public int Period2 {
            get; set;
        }

        [DataMember(Order=14)]
        public int Period3 {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime GenerationStart {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime GenerationEnd {
            get; set;
        }

        [DataMember(Order=17)]
        public int RowsGenerated {
            get; set;
        }
    }
}
