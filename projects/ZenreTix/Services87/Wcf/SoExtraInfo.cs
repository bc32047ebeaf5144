using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenreTix.Services87.Wcf
{
    /// <summary>
    /// Name/value pairs a response carries back in its ExtraInfo header, beside the body of the
    /// operation.
    /// </summary>
    [CollectionDataContract(Name = "SoExtraInfo", ItemName = "ExtraInfoItem", KeyName = "Key", ValueName = "Value", Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SoExtraInfo : Dictionary<string, string>
    {
    }
}
