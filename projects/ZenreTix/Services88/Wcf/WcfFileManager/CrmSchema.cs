/*
 * Declares the request and reply message pairs for the file manager operations: creating a file,
 * reading or writing a whole file in one message, and reading or writing a file in parts through
 * begin, part and end messages. Each request is a wrapped message contract named after its
 * operation, derives from SoWcfAuthenticatedRequest and identifies its file by DocumentId. Each
 * reply derives from SoWcfResponse and takes the operation name plus Response as its wrapper. Part
 * messages add a FilePosition offset and a Length or data field, so one file can move across
 * several calls that share a DocumentId. Every class has only a parameterless constructor, so
 * callers fill the public fields after construction.
 */
using System.ServiceModel;
using System.Xml.Serialization;


#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfFileManager
{
    //****************************
    // FileManager
    //****************************
    [MessageContract(WrapperName = "CreateFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateFileRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// DocumentId comes first at order 0, ahead of the overwrite flag at order 1; the order
        /// values fix the element sequence inside the CreateFile wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        /// <summary>
        /// A bool defaults to false, so a request whose flag is never set is sent with false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public bool OverwriteExistingStream;

        public CreateFileRequest() : base()
        {
        }
    }


    /// <summary>
    /// The reply has no body members, so it carries an empty CreateFileResponse wrapper plus
    /// whatever its base type adds.
    /// </summary>
    [MessageContract(WrapperName = "CreateFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateFileResponse : SoWcfResponse
    {
        public CreateFileResponse() : base()
        {
        }
    }


    [MessageContract(WrapperName = "ReadFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        public ReadFileRequest() : base()
        {
        }
    }


    [MessageContract(WrapperName = "ReadFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadFileResponse : SoWcfResponse
    {
        /// <summary>
        /// FileName, Length and Response are written in that order, 0 to 2, inside the
        /// ReadFileResponse wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public string FileName;

        /// <summary>
        /// Length is an int here, while BeginReadFilePartResponse uses a long, so this whole-file
        /// reply can state sizes only up to int.MaxValue, 2,147,483,647.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public int Length;

        /// <summary>
        /// With IsNullable set, XmlSerializer writes a null Response as an element marked nil
        /// rather than leaving the element out.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        [XmlElement(IsNullable = true)]
        public string Response;

        public ReadFileResponse() : base()
        {
        }
    }


    [MessageContract(WrapperName = "WriteFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteFileRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        /// <summary>
        /// The file content travels as a single string in the body at order 1, after DocumentId.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Document;

        public WriteFileRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "WriteFileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteFileResponse : SoWcfResponse
    {
        public WriteFileResponse() : base()
        {
        }
    }
    
    
    /// <summary>
    /// The BeginReadFilePart, ReadFilePart and EndReadFilePart requests each carry a DocumentId,
    /// which is the only field that ties the messages of one part-wise read together.
    /// </summary>
    [MessageContract(WrapperName = "BeginReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        public BeginReadFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "BeginReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginReadFilePartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public string FileName;

        /// <summary>
        /// Length is a long, so the reported size can exceed the 2,147,483,647 that an int can
        /// hold.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public long Length;

        public BeginReadFilePartResponse() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "ReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        /// <summary>
        /// FilePosition is a long offset, so positions beyond int.MaxValue can be addressed; for
        /// example, a part starting at 3,000,000,000 fits in a long but not in an int.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public long FilePosition;

        /// <summary>
        /// Length is an int, so a single part is limited to int.MaxValue even though the offset is
        /// a long.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)] 
        public int Length;

        public ReadFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "ReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ReadFilePartResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public string Response;

        /// <summary>
        /// The reply sends a Length at order 1 next to the Response string, so the caller gets the
        /// part's stated length separately from the data.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public int Length;

        public ReadFilePartResponse() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "EndReadFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndReadFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        public EndReadFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "EndReadFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndReadFilePartResponse : SoWcfResponse
    {
        public EndReadFilePartResponse() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "BeginWriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginWriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        public BeginWriteFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "BeginWriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class BeginWriteFilePartResponse : SoWcfResponse
    {
        public BeginWriteFilePartResponse() : base()
        {
        }
    }
    
    
    /// <summary>
    /// Each write part names the file, the offset to write at and the data, in body order 0, 1 and
    /// 2.
    /// </summary>
    [MessageContract(WrapperName = "WriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)] 
        public long FilePosition;

        /// <summary>
        /// The part data is a string like the whole-file Document field; no length is sent with it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)] 
        public string DocumentData;

        public WriteFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "WriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class WriteFilePartResponse : SoWcfResponse
    {
        public WriteFilePartResponse() : base()
        {
        }
    }
    
    
    /// <summary>
    /// Like EndReadFilePartRequest, this end message carries only DocumentId, and its reply has no
    /// body members.
    /// </summary>
    [MessageContract(WrapperName = "EndWriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndWriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)] 
        public int DocumentId;

        public EndWriteFilePartRequest() : base()
        {
        }
    }
    
    
    [MessageContract(WrapperName = "EndWriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class EndWriteFilePartResponse : SoWcfResponse
    {
        public EndWriteFilePartResponse() : base()
        {
        }
    }
}
