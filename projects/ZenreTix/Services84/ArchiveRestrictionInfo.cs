namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveRestrictionInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ArchiveRestrictionInfo
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Operator {
            get; set;
        }

        [DataMember(Order=12)]
        public string[] Values {
            get; set;
        }

        [DataMember(Order=13)]
        public string[] DisplayValues {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.ArchiveColumnInfo ColumnInfo {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsActive {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.ArchiveRestrictionInfo[] SubRestrictions {
            get; set;
        }

        [DataMember(Order=17)]
        public int InterParenthesis {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services84.InterRestrictionOperator InterOperator {
            get; set;
        }

        [DataMember(Order=19)]
        public int UniqueHash {
            get; set;
        }
    }
}
