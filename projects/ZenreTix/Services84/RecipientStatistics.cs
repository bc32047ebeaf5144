namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecipientStatistics", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RecipientStatistics : Carrier
    {
        [DataMember(Order=10)]
        public int Total {
            get; set;
        }

        [DataMember(Order=11)]
        public string ValidPostalAddresses {
            get; set;
        }

        [DataMember(Order=12)]
        public string ValidEmailAddresses {
            get; set;
        }

        [DataMember(Order=13)]
        public string ValidFaxNumbers {
            get; set;
        }

        [DataMember(Order=14)]
        public string NoAddresses {
            get; set;
        }

        [DataMember(Order=15)]
        public string NoFaxOrEmails {
            get; set;
        }
    }
}
