namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="ColumnDataDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", ItemName="StringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class ColumnDataDictionary : System.Collections.Generic.Dictionary<string, ZenreTix.Services84.ArchiveColumnData>
    {
    }
}
