namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailSOInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class EMailSOInfo : Carrier
    {
        [DataMember(Order=10)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=11)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=12)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=13)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=14)]
        public string Archived {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime ArchivedAt {
            get; set;
        }

        [DataMember(Order=16)]
        public string ArchivedBy {
            get; set;
        }

        [DataMember(Order=17)]
        public string ArchivedDisplayName {
            get; set;
        }
    }
}
