namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="IntStringDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ItemName="IntStringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class IntStringDictionary : System.Collections.Generic.Dictionary<int, string>
    {
    }
}
