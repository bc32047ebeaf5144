namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="FieldMetadataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class FieldMetadataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services86.FieldMetadata>
    {
    }
}
