namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="ColumnDataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class ColumnDataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services87.ArchiveColumnData>
    {
    }
}
