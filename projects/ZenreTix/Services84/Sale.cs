namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sale", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Sale : Carrier
    {
        [DataMember(Order=10)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime SaleDate {
            get; set;
        }

        [DataMember(Order=12)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=13)]
        public short Probability {
            get; set;
        }

        [DataMember(Order=14)]
        public string Title {
            get; set;
        }

        [DataMember(Order=15)]
        public double Amount {
            get; set;
        }

        [DataMember(Order=16)]
        public string Currency {
            get; set;
        }

        [DataMember(Order=17)]
        public string ProjectName {
            get; set;
        }

        [DataMember(Order=18)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=19)]
        public string Description {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services84.SaleStatus Status {
            get; set;
        }

        [DataMember(Order=21)]
        public double WeightedAmount {
            get; set;
        }

        [DataMember(Order=22)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=23)]
        public double EarningPercent {
            get; set;
        }

        [DataMember(Order=24)]
        public double Earning {
            get; set;
        }

        [DataMember(Order=25)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=26)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=27)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=28)]
        public int SaleTypeId {
            get; set;
        }

        [DataMember(Order=29)]
        public string SaleTypeName {
            get; set;
        }

        [DataMember(Order=30)]
        public string PersonFullName {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services84.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=32)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=33)]
        public System.DateTime NextDueDate {
            get; set;
        }
    }
}
