namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="FieldMetadataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class FieldMetadataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services85.FieldMetadata>
    {
    }
}
