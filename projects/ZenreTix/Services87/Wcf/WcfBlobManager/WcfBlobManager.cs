using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfBlobManager
{
    /// <summary>
    /// Reads a whole blob in one call. The Begin/ReadBlobPart/EndReadBlobPart messages below fetch
    /// it in chunks instead.
    /// </summary>
    [MessageContract(WrapperName = "ReadBlob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadBlobRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int BlobId;

        public ReadBlobRequest()
        {
        }

        /// <summary>
        /// The credentials and time zone go to the base request. Only the blob id is set here.
        /// </summary>
        public ReadBlobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId) : 
                base(soCredentials, timeZone)
        {
            this.BlobId = blobId;
        }
    }

    [MessageContract(WrapperName = "ReadBlobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadBlobResponse : SoWcfResponse
    {
        /// <summary>
        /// In this message Length comes before Response. ReadBlobPartResponse uses the opposite
        /// order. Each order belongs to its own contract, so don't align them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Length;

        /// <summary>
        /// With the XmlSerializer, a null Response is written as an element marked xsi:nil instead
        /// of being left out. A client then sees an explicit null rather than a missing element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        [XmlElement(IsNullable = true)]
        public string Response;

        public ReadBlobResponse()
        {
        }

        /// <summary>
        /// Length and the string are stored exactly as given. Nothing here checks that they agree.
        /// </summary>
        public ReadBlobResponse(SoTimeZoneHeader timeZone, int length, string response) :
                base(timeZone)
        {
            this.Length = length;
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "WriteBlob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class WriteBlobRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int BlobId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Blob;

        public WriteBlobRequest()
        {
        }

        /// <summary>
        /// Stores the blob string exactly as passed in, including null.
        /// </summary>
        public WriteBlobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId, string blob)
                : base(soCredentials, timeZone)
        {
            this.BlobId = blobId;
            this.Blob = blob;
        }
    }

    [MessageContract(WrapperName = "WriteBlobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class WriteBlobResponse : SoWcfResponse
    {
        public WriteBlobResponse()
        {
        }

        /// <summary>
        /// The response has no body members. Only the time zone from the base goes back to the
        /// caller.
        /// </summary>
        public WriteBlobResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "BeginReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class BeginReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int BlobId;

        public BeginReadBlobPartRequest()
        {
        }

        public BeginReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId) : 
                base(soCredentials, timeZone)
        {
            this.BlobId = blobId;
        }
    }

    /// <summary>
    /// The only body element is a long. Code that reads it must not narrow it to int.
    /// </summary>
    [MessageContract(WrapperName = "BeginReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class BeginReadBlobPartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public long Response;

        public BeginReadBlobPartResponse()
        {
        }

        /// <summary>
        /// The value is stored unchanged. Its meaning comes from the service that fills it in.
        /// </summary>
        public BeginReadBlobPartResponse(SoTimeZoneHeader timeZone, long response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Chunked read: BlobPosition is a long offset and Length is an int count. A single chunk is
    /// therefore limited to the int range even when the offset goes beyond it.
    /// </summary>
    [MessageContract(WrapperName = "ReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int BlobId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public long BlobPosition;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public int Length;

        public ReadBlobPartRequest()
        {
        }

        public ReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId, long blobPosition, int length) : 
                base(soCredentials, timeZone)
        {
            this.BlobId = blobId;
            this.BlobPosition = blobPosition;
            this.Length = length;
        }
    }

    /// <summary>
    /// Response comes first (Order 0) and Length second (Order 1), the reverse of ReadBlobResponse.
    /// </summary>
    [MessageContract(WrapperName = "ReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadBlobPartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int Length;

        public ReadBlobPartResponse()
        {
        }

        /// <summary>
        /// The parameter order (response, length) matches the element order of this message. It is
        /// not the order used by the ReadBlobResponse constructor.
        /// </summary>
        public ReadBlobPartResponse(SoTimeZoneHeader timeZone, string response, int length) : base(timeZone)
        {
            this.Response = response;
            this.Length = length;
        }
    }

    /// <summary>
    /// Sent to close the chunked read of BlobId begun by BeginReadBlobPart.
    /// </summary>
    [MessageContract(WrapperName = "EndReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class EndReadBlobPartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int BlobId;

        public EndReadBlobPartRequest()
        {
        }

        public EndReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int blobId) : 
                base(soCredentials, timeZone)
        {
            this.BlobId = blobId;
        }
    }

    [MessageContract(WrapperName = "EndReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class EndReadBlobPartResponse : SoWcfResponse
    {
        public EndReadBlobPartResponse()
        {
        }

        public EndReadBlobPartResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
