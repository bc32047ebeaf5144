namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="FieldMetadataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class FieldMetadataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services88.FieldMetadata>
    {
    }
}
