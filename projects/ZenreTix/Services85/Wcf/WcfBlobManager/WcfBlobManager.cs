/*
 * Message contracts for reading and writing a blob identified by an integer BlobId, plus the
 * request that begins a part-wise blob read. Requests derive from SoWcfAuthenticatedRequest, so
 * the credentials and time zone headers travel with each one. Responses derive from SoWcfResponse
 * and add body members after its headers. The argument constructors pass credentials and time zone
 * to the base constructor and then set the body fields, so a fully populated message can be built
 * in one expression.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfBlobManager;

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "ReadBlob", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class ReadBlobRequest : SoWcfAuthenticatedRequest
{
    /// <summary>
    /// Order fixes each body member's position inside the wrapper element, and members are
    /// serialized by ascending Order.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int BlobId;

    public ReadBlobRequest() : base()
    {
    }

    public ReadBlobRequest(global::ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials,
        global::ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, global::System.Int32 blobId) : base(
        soCredentials, timeZone)
    {
        this.BlobId = blobId;
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "ReadBlobResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class ReadBlobResponse : SoWcfResponse
{
    /// <summary>
    /// The constructor sets Length and Response independently, and nothing here ties one value to
    /// the other.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int Length;

    /// <summary>
    /// When XmlSerializer formats the message, IsNullable makes a null Response appear as an
    /// element marked nil rather than being omitted.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    [global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
    public string Response;

    public ReadBlobResponse()
    {
    }

    public ReadBlobResponse(global::ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone,
        global::System.Int32 length, global::System.String response) : base(timeZone)
    {
        this.Length = length;
        this.Response = response;
    }
}

[global::System.ServiceModel.MessageContractAttribute(WrapperName = "WriteBlob", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class WriteBlobRequest : SoWcfAuthenticatedRequest
{
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int BlobId;

    /// <summary>
    /// The blob content is sent in the body as a string, after BlobId.
    /// </summary>
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public string Blob;

    public WriteBlobRequest() : base()
    {
    }

    public WriteBlobRequest(global::ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials,
        global::ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, global::System.Int32 blobId,
        global::System.String blob) : base(soCredentials, timeZone)
    {
        this.BlobId = blobId;
        this.Blob = blob;
    }
}

/// <summary>
/// Declares no body members, so the response carries only the inherited headers such as Succeeded
/// and ExceptionInfo.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "WriteBlobResponse", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class WriteBlobResponse : SoWcfResponse
{
    public WriteBlobResponse()
    {
    }

    public WriteBlobResponse(global::ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
    {
    }
}

/// <summary>
/// Has the same body shape as ReadBlobRequest but its own wrapper name, so the two are distinct
/// operations on the wire.
/// </summary>
[global::System.ServiceModel.MessageContractAttribute(WrapperName = "BeginReadBlobPart", WrapperNamespace =
    "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class BeginReadBlobPartRequest : SoWcfAuthenticatedRequest
{
    [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace =
        "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int BlobId;

    public BeginReadBlobPartRequest() : base()
    {
    }

    public BeginReadBlobPartRequest(global::ZenreTix.Services85.Wcf.SoCredentialsHeader soCredentials,
        global::ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, global::System.Int32 blobId) : base(
        soCredentials, timeZone)
    {
        this.BlobId = blobId;
    }
}
