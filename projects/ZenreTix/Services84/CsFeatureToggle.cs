namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CsFeatureToggle", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CsFeatureToggle : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string State {
            get; set;
        }
    }
}
