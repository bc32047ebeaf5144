namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DictionaryStepInformation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class DictionaryStepInformation : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string StepNumber {
            get; set;
        }
    }
}
