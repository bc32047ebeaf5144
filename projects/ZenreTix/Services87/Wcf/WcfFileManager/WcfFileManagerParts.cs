/*
 * Defines the wrapped WCF message contracts for moving one document in parts: a Begin, a repeated
 * part call and an End message for reading, and the same three for writing. Every request derives
 * from SoWcfAuthenticatedRequest and every reply from SoWcfResponse. Each request carries the
 * DocumentId that ties the steps of one sequence together. A reader sends BeginReadFilePart to
 * learn the name and total length, then ReadFilePart for each FilePosition it needs, then
 * EndReadFilePart. A writer sends BeginWriteFilePart, then WriteFilePart with data and a position
 * for each part, then EndWriteFilePart. Each MessageContract puts its body members inside a
 * wrapper element named by WrapperName in the shared namespace, in ascending Order.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfFileManager;

/// <summary>
/// Starts a part-wise read; the reply gives FileName and the total Length before any ReadFilePart
/// call.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "BeginReadFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class BeginReadFilePartRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// DocumentId is the only body member, at Order 0, so the wrapper holds just this value beside
    /// what the base request adds.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    /// <summary>
    /// Runs only the base constructor, so DocumentId stays 0 until the caller or deserialization
    /// sets it.
    /// </summary>
    public BeginReadFilePartRequest() : base()
    {
    }
}

/// <summary>
/// FileName is emitted first and Length second because of their Order values, not their place in
/// the source.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "BeginReadFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class BeginReadFilePartResponse : SoWcfResponse
{
    /// <summary>
    /// FileName is a reference field and stays null until it is set.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string FileName;

    /// <summary>
    /// Total length as a long. With parts of 65,536, a length of 200,000 needs four ReadFilePart
    /// calls at positions 0, 65,536, 131,072 and 196,608; the last part holds 3,392.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public long Length;

    /// <summary>
    /// No base() call is written, but C# still runs the parameterless SoWcfResponse constructor
    /// first.
    /// </summary>
    public BeginReadFilePartResponse()
    {
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "ReadFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class ReadFilePartRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Names the same document as the BeginReadFilePart that supplied the total Length.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    /// <summary>
    /// FilePosition is a long so offsets beyond the int range can be addressed; the requested
    /// Length per part stays an int.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public long FilePosition;

    /// <summary>
    /// As an int, one part can ask for at most 2,147,483,647, while the total in
    /// BeginReadFilePartResponse is a long, so a larger document always takes several calls.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
    public int Length;

    public ReadFilePartRequest() : base()
    {
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "ReadFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class ReadFilePartResponse : SoWcfResponse
{
    /// <summary>
    /// The reply carries its own Length next to Response, apart from the Length that was requested.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string Response;

    /// <summary>
    /// In the 200,000 example, the last request may still ask for 65,536 while the part holds
    /// 3,392, so this value can be smaller than the requested Length.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public int Length;

    public ReadFilePartResponse()
    {
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "EndReadFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class EndReadFilePartRequest : SoWcfAuthenticatedRequest
{
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    public EndReadFilePartRequest() : base()
    {
    }
}

/// <summary>
/// Has no body members of its own; anything else in the reply comes from SoWcfResponse.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "EndReadFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class EndReadFilePartResponse : SoWcfResponse
{
    public EndReadFilePartResponse()
    {
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "BeginWriteFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class BeginWriteFilePartRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Opens a part-wise write for this DocumentId before any WriteFilePart that names it.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    public BeginWriteFilePartRequest() : base()
    {
    }
}

/// <summary>
/// Like the other empty replies, it only acknowledges the step through the SoWcfResponse members.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "BeginWriteFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class BeginWriteFilePartResponse : SoWcfResponse
{
    public BeginWriteFilePartResponse()
    {
    }
}

/// <summary>
/// Each part names its own FilePosition, so the message itself implies no order between parts.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "WriteFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class WriteFilePartRequest : SoWcfAuthenticatedRequest
{
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    /// <summary>
    /// A long position, so parts can be placed beyond the int range, as in the read requests.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public long FilePosition;

    /// <summary>
    /// The part's content travels as a string at Order 2, after the document and the position.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
    public string DocumentData;

    public WriteFilePartRequest() : base()
    {
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "WriteFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class WriteFilePartResponse : SoWcfResponse
{
    public WriteFilePartResponse()
    {
    }
}

/// <summary>
/// Closes the part-wise write for this DocumentId and carries no data of its own.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "EndWriteFilePart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class EndWriteFilePartRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Must name the same DocumentId that the Begin and part messages of this write used.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int DocumentId;

    public EndWriteFilePartRequest() : base()
    {
    }
}

/// <summary>
/// An empty wrapped reply, so the end of a write returns no length or name.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "EndWriteFilePartResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
public class EndWriteFilePartResponse : SoWcfResponse
{
    public EndWriteFilePartResponse()
    {
    }
}
