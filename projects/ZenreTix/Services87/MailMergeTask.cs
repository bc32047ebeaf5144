namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailMergeTask", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class MailMergeTask : Carrier
    {
        [DataMember(Order=10)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=11)]
        public int TypeId {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime StartDate {
            get; set;
        }

        [DataMember(Order=13)]
        public int Duration {
            get; set;
        }

        [DataMember(Order=14)]
        public string Description {
            get; set;
        }

        [DataMember(Order=15)]
        public int PriorityId {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services87.VisibleFor VisibleFor {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services87.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=18)]
        public int OwnerAssociateId {
            get; set;
        }

        [DataMember(Order=19)]
        public bool SingleEntryOnEachCompany {
            get; set;
        }

        [DataMember(Order=20)]
        public int SaleId {
            get; set;
        }
    }
}
