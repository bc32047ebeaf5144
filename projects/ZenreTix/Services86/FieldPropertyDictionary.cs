namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="FieldPropertyDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class FieldPropertyDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services86.FieldProperty>
    {
    }
}
