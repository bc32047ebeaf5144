namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="TimeZoneRuleDictionary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", ItemName="KeyValuePair", KeyName="Key", ValueName="Value")]
    public class TimeZoneRuleDictionary : System.Collections.Generic.Dictionary<System.DateTime, ZenreTix.Services85.TimeZoneRule>
    {
    }
}
