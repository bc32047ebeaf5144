namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocalizedText", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class LocalizedText : Carrier
    {
        [DataMember(Order=10)]
        public int LanguageId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ResourceId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Text {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.LocalizedTextType Type {
            get; set;
        }

        [DataMember(Order=14)]
        public int LocalizedTextId {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsBuiltIn {
            get; set;
        }
    }
}
