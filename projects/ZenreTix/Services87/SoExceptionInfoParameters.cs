namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [CollectionDataContract(Name="SoExceptionInfoParameters", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", ItemName="StringStringKeyValuePair", KeyName="Key", ValueName="Value")]
    public class SoExceptionInfoParameters : System.Collections.Generic.Dictionary<string, string>
    {
    }
}
