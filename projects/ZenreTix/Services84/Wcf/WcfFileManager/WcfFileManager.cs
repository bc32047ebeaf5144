/*
 * Defines request and response message contracts for file operations on a document picked by an
 * int DocumentId: whole-file create, read and write, a part-wise read of begin, part and end
 * messages, and a begin-write message. Each request derives from SoWcfAuthenticatedRequest and
 * each response from SoWcfResponse, and all wrappers share one namespace. The classes have only
 * public fields and no constructors, so every value starts at its default and the wire shape comes
 * from the attributes. The part-wise read pairs an Int64 total length and Int64 FilePosition with
 * an int Length per part, so long files can be fetched in int-sized pieces.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;



// ReSharper disable CheckNamespace
namespace ZenreTix.Services84.Wcf.WcfFileManager
// ReSharper restore CheckNamespace
{
    #region CreateFile
    /// <summary>
    /// Body members follow Order 0, then 1. Changing the numbers changes the element order that
    /// existing clients send.
    /// </summary>
    [MessageContract(WrapperName = "CreateFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateFileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no constructor on this class, DocumentId is 0 and OverwriteExistingStream is false
        /// until the caller assigns them.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public bool OverwriteExistingStream;
    }

    /// <summary>
    /// No body, so the outcome is reported only through the inherited Succeeded and ExceptionInfo
    /// headers.
    /// </summary>
    [MessageContract(WrapperName = "CreateFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateFileResponse : SoWcfResponse
    {
    }
	#endregion

    #region ReadFile
    /// <summary>
    /// Only the document id goes in the body; the file name, length and content all come back
    /// together in ReadFileResponse.
    /// </summary>
    [MessageContract(WrapperName = "ReadFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ReadFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
    }

    /// <summary>
    /// Length here is an int, while BeginReadFilePartResponse reports an Int64. This response
    /// therefore cannot state a length above 2,147,483,647.
    /// </summary>
    [MessageContract(WrapperName = "ReadFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ReadFileResponse : SoWcfResponse
    {
		/// <summary>
		/// FileName is written first, then Length, then Response, following the Order values 0 to
		/// 2.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string FileName;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int Length;
        /// <summary>
        /// Response may be null. IsNullable makes the XmlSerializer write it as an xsi:nil element
        /// rather than omit it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2), XmlElement(IsNullable = true)]
        public string Response;
    }
	#endregion

    #region WriteFile
    /// <summary>
    /// WriteFile sends the content as a single string in one message, unlike the part-wise read
    /// messages further down.
    /// </summary>
    [MessageContract(WrapperName = "WriteFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class WriteFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// As a string field, Document carries text only, and it follows DocumentId at Order 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string Document;
    }

    /// <summary>
    /// Like CreateFileResponse, this reply declares no body members, so only what SoWcfResponse
    /// carries comes back.
    /// </summary>
    [MessageContract(WrapperName = "WriteFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class WriteFileResponse : SoWcfResponse
    {
    }
	#endregion
	#region BeginReadFilePart
	/// <summary>
	/// Opens the part-wise read: the request names the document, and BeginReadFilePartResponse
	/// returns its file name and total length.
	/// </summary>
	[MessageContract(WrapperName = "BeginReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BeginReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
    }

    [MessageContract(WrapperName = "BeginReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BeginReadFilePartResponse : SoWcfResponse
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string FileName;
		/// <summary>
		/// A reader can compare the running sum of part lengths with this total; for example, a
		/// total of 5,000,000,000 read in parts of 1,000,000 takes 5,000 ReadFilePart requests, the
		/// last starting at FilePosition 4,999,000,000.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public Int64 Length;
    }
	#endregion
	#region ReadFilePart
	/// <summary>
	/// Each part is asked for by DocumentId, a start offset and a size, serialized in that order at
	/// Order 0 to 2.
	/// </summary>
	[MessageContract(WrapperName = "ReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
        /// <summary>
        /// FilePosition is Int64, so offsets beyond the int range can be given, while each part's
        /// Length stays an int.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public Int64 FilePosition;
        /// <summary>
        /// Length is an int, so one part request is capped at 2,147,483,647 even though the offset
        /// it starts from is Int64.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public int Length;
    }

    [MessageContract(WrapperName = "ReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ReadFilePartResponse : SoWcfResponse
    {
        /// <summary>
        /// The part's content is a string element at Order 0, followed by its int Length at Order
        /// 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int Length;
    }
	#endregion
	#region EndReadFilePart
	/// <summary>
	/// Closes the part-wise read for the given DocumentId; its response has no body members.
	/// </summary>
	[MessageContract(WrapperName = "EndReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EndReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
    }

    [MessageContract(WrapperName = "EndReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EndReadFilePartResponse : SoWcfResponse
    {
    }
	#endregion
	#region BeginWriteFilePart
	/// <summary>
	/// Starts a part-wise write for DocumentId; the reply declares no body members, so only what
	/// SoWcfResponse holds comes back.
	/// </summary>
	[MessageContract(WrapperName = "BeginWriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BeginWriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;
    }

    [MessageContract(WrapperName = "BeginWriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BeginWriteFilePartResponse : SoWcfResponse
    {
    }
	#endregion
}
