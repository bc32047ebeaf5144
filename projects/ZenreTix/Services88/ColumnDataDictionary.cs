namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="ColumnDataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class ColumnDataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services88.ArchiveColumnData>
    {
    }
}
