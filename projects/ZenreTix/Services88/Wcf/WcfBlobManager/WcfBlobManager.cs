/*
 * Defines the WCF message contracts for blob transfer: a whole-blob read response, a write request
 * and response, and a begin, read-part and end set for reading a blob in pieces. Each class wraps
 * its body members in one element, named by WrapperName, in the shared namespace. The Order values
 * fix the sequence of elements on the wire. Requests derive from SoWcfAuthenticatedRequest and
 * take credentials plus a time zone, while responses derive from SoWcfResponse and take only the
 * time zone. The classes hold data only: nothing here checks ids, positions or lengths, or
 * enforces the begin, read, end order that the names describe.
 */
using System;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfBlobManager {
    using System.ServiceModel;

    #region ReadBlob Types

    ///<summary>
    /// A wrapper class for read blob reponse object.
    ///</summary>
    [MessageContract(WrapperName = "ReadBlobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadBlobResponse : SoWcfResponse {
        /// <summary>
        /// Length is written before Response because of its Order value. Changing either Order
        /// value changes the element sequence that clients of this contract expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 Length;

        /// <summary>
        /// With XmlSerializer, IsNullable makes a null Response go out as an element marked nil
        /// instead of being dropped from the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        [XmlElement(IsNullable = true)]
        public String Response;

        /// <summary>
        /// The parameterless constructor lets the message formatter create an empty instance and
        /// then fill the public fields while it reads an incoming message.
        /// </summary>
        public ReadBlobResponse() {}

        /// <summary>
        /// Passes the time zone to the base response and stores length and response exactly as
        /// given. Nothing checks that length agrees with the string.
        /// </summary>
        public ReadBlobResponse(SoTimeZoneHeader timeZone, Int32 length, String response) : base(timeZone) {
            Length   = length;
            Response = response;
        }
    }
    #endregion

    #region WriteBlob Types

    ///<summary>
    /// A wrapper class for the write blob request
    ///</summary>
    [MessageContract(WrapperName = "WriteBlob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteBlobRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// BlobId is written first and Blob second. Swapping these Order values changes the shape
        /// of the request on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 BlobId;

        /// <summary>
        /// Blob has no IsNullable setting, unlike ReadBlobResponse.Response, so under XmlSerializer
        /// a null Blob is left out of the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public String Blob;

        /// <summary>
        /// Needed so the formatter can create the request before filling BlobId and Blob from the
        /// body.
        /// </summary>
        public WriteBlobRequest() {}

        /// <summary>
        /// Hands credentials and time zone to the authenticated base request, then stores the id
        /// and content unchanged.
        /// </summary>
        public WriteBlobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 blobId, String blob)
            : base(soCredentials, timeZone) {
            BlobId = blobId;
            Blob   = blob;
        }
    }

    ///<summary>
    /// A wrapper class for the write blob response
    ///</summary>
    [MessageContract(WrapperName = "WriteBlobResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteBlobResponse : SoWcfResponse {
        /// <summary>
        /// Carries no body members, so everything in this reply comes from the base response.
        /// </summary>
        public WriteBlobResponse() {}

        public WriteBlobResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {}
    }
    #endregion

    #region ReadBlobPart Types

    ///<summary>
    /// A wrapper class for the begin read blob part request
    ///</summary>
    [MessageContract(WrapperName = "BeginReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginReadBlobPartRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The only body member; the id names the blob whose partial read begins.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 BlobId;

        public BeginReadBlobPartRequest() {}

        public BeginReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 blobId) : base(soCredentials, timeZone) {
            BlobId = blobId;
        }
    }

    ///<summary>
    /// A wrapper class for the begin read blob part response
    ///</summary>
    [MessageContract(WrapperName = "BeginReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginReadBlobPartResponse : SoWcfResponse {
        /// <summary>
        /// Int64, the same width as ReadBlobPartRequest.BlobPosition, so it can hold values beyond
        /// the Int32 range used by the Length fields.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int64 Response;

        public BeginReadBlobPartResponse() {}

        public BeginReadBlobPartResponse(SoTimeZoneHeader timeZone, Int64 response)
            : base(timeZone) {
            Response = response;
        }
    }

    ///<summary>
    /// A wrapper class for a read blob part request
    ///</summary>
    [MessageContract(WrapperName = "ReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadBlobPartRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Id, position and length are written in Order 0, 1, 2. BlobPosition is an Int64, so
        /// offsets above 2,147,483,647 fit, but Length is an Int32 and cannot exceed that value.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 BlobId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int64 BlobPosition;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public Int32 Length;

        public ReadBlobPartRequest() {}

        /// <summary>
        /// Stores id, position and length as given. Negative or out-of-range values are not
        /// rejected here.
        /// </summary>
        public ReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 blobId, Int64 blobPosition, Int32 length) : base(soCredentials, timeZone) {
            BlobId       = blobId;
            BlobPosition = blobPosition;
            Length       = length;
        }
    }

    ///<summary>
    /// A wrapper class for the read blob part response
    ///</summary>
    [MessageContract(WrapperName = "ReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadBlobPartResponse : SoWcfResponse {
        /// <summary>
        /// Here Response comes before Length (Order 0 and 1), the reverse of ReadBlobResponse. The
        /// two types therefore do not share a body layout even though their fields match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String Response;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 Length;

        public ReadBlobPartResponse() {}

        /// <summary>
        /// Stores the part and its length as given. Response has no IsNullable, so under
        /// XmlSerializer a null part is omitted rather than sent as nil.
        /// </summary>
        public ReadBlobPartResponse(SoTimeZoneHeader timeZone, String response, Int32 length) : base(timeZone) {
            Response = response;
            Length   = length;
        }
    }

    ///<summary>
    /// A wrapper class for the end read blob part request
    ///</summary>
    [MessageContract(WrapperName = "EndReadBlobPart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndReadBlobPartRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Same single BlobId member as BeginReadBlobPartRequest; only the wrapper name tells the
        /// two requests apart on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 BlobId;

        public EndReadBlobPartRequest() {}

        public EndReadBlobPartRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 blobId) : base(soCredentials, timeZone) {
            BlobId = blobId;
        }
    }

    ///<summary>
    /// A wrapper class for the end read blob part response
    ///</summary>
    [MessageContract(WrapperName = "EndReadBlobPartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndReadBlobPartResponse : SoWcfResponse {
        /// <summary>
        /// No body members; like WriteBlobResponse, its content is only what the base response
        /// adds.
        /// </summary>
        public EndReadBlobPartResponse() {}

        public EndReadBlobPartResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) {}
    }
    #endregion
}
