namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="FieldPropertyDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class FieldPropertyDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services84.FieldProperty>
    {
    }
}
