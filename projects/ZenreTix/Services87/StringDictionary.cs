namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="StringDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ItemName="StringStringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class StringDictionary : System.Collections.Generic.Dictionary<string, string>
    {
    }
}
