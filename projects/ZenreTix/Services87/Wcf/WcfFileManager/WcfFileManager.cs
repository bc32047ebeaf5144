/*
 * Message contracts for the create, read and write file operations. Each request extends
 * SoWcfAuthenticatedRequest, so it carries the application token, credentials and time zone as
 * SOAP headers. Each response extends SoWcfResponse, whose headers report the time zone, a success
 * flag and exception details. Every body is wrapped in an element named after the operation, and
 * its members are written in their Order values.
 */
using System.ServiceModel;

#region Request / Response for CreateFile

namespace ZenreTix.Services87.Wcf.WcfFileManager
{
    /// <summary>
    /// The body holds only the document id and the overwrite flag; no file content travels with
    /// this request.
    /// </summary>
    [MessageContract(WrapperName = "CreateFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public bool OverwriteExistingStream;
    }
    
    /// <summary>
    /// It has no body members, so the caller learns the outcome only from the inherited headers,
    /// such as Succeeded.
    /// </summary>
    [MessageContract(WrapperName = "CreateFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateFileResponse : SoWcfResponse
    {
        public CreateFileResponse()
        {
        }
    }

    #endregion

    #region Request / Response for ReadFile

    [MessageContract(WrapperName = "ReadFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;
    }
    
    /// <summary>
    /// FileName, Length and Response are written in that order, by their Order values 0, 1 and 2.
    /// </summary>
    [MessageContract(WrapperName = "ReadFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ReadFileResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string FileName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int Length;

        /// <summary>
        /// When XmlSerializer formatting is used, this is written as an xsi:nil element if Response
        /// is null, instead of being left out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public string Response;
    }

    #endregion

    #region Request / Response for WriteFile

    [MessageContract(WrapperName = "WriteFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class WriteFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DocumentId;

        /// <summary>
        /// The content is a string in the body and comes after DocumentId because its Order is 1.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Document;
    }
    
    [MessageContract(WrapperName = "WriteFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class WriteFileResponse : SoWcfResponse
    {
        public WriteFileResponse()
        {
        }
    }

    #endregion
} // end of namespace
