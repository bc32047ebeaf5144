namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LanguageInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class LanguageInfo : Carrier
    {
        [DataMember(Order=10)]
        public int LanguageInfoId {
            get; set;
        }

        [DataMember(Order=11)]
        public int LCID {
            get; set;
        }

        [DataMember(Order=12)]
        public string EnglishName {
            get; set;
        }

        [DataMember(Order=13)]
        public string NativeName {
            get; set;
        }

        [DataMember(Order=14)]
        public string ThreeLetterISOLanguageName {
            get; set;
        }

        [DataMember(Order=15)]
        public string TwoLetterISOLanguageName {
            get; set;
        }

        [DataMember(Order=16)]
        public bool IsBuiltIn {
            get; set;
        }
    }
}
