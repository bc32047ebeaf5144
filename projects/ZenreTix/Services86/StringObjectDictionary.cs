namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="StringObjectDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class StringObjectDictionary : System.Collections.Generic.Dictionary<string, object>
    {
    }
}
