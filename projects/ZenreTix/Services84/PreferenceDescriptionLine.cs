namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PreferenceDescriptionLine", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class PreferenceDescriptionLine : Carrier
    {
        [DataMember(Order=10)]
        public int PrefDescLineId {
            get; set;
        }

        [DataMember(Order=11)]
        public int PrefDescId {
            get; set;
        }

        [DataMember(Order=12)]
        public string PrefValue {
            get; set;
        }

        [DataMember(Order=13)]
        public string PrefShowValue {
            get; set;
        }

        [DataMember(Order=14)]
        public string Description {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsBuiltin {
            get; set;
        }
    }
}
