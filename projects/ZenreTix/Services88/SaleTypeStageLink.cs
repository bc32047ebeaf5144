namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleTypeStageLink", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaleTypeStageLink : Carrier
    {
        [DataMember(Order=10)]
        public int SaleTypeStageLinkId {
            get; set;
        }

        [DataMember(Order=11)]
        public int SaleTypeId {
            get; set;
        }

        [DataMember(Order=12)]
        public string SaleTypeName {
            get; set;
        }

        [DataMember(Order=13)]
        public string SaleTypeTooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public int ProbId {
            get; set;
        }

        [DataMember(Order=15)]
        public string ProbName {
            get; set;
        }

        [DataMember(Order=16)]
        public string ProbTooltip {
            get; set;
        }

        [DataMember(Order=17)]
        public short Probability {
            get; set;
        }
    }
}
