namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="IntStringDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ItemName="IntStringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class IntStringDictionary : System.Collections.Generic.Dictionary<int, string>
    {
    }
}
