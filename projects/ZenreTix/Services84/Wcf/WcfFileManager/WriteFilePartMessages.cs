/*
 * Defines wrapped WCF message contracts for writing a document in parts and for ending that write,
 * each request keyed by an int DocumentId. Unlike the blob messages, these types have only
 * parameterless constructors, so callers fill the public fields directly and any field left unset
 * is sent as 0 or null. Both responses have empty bodies.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfFileManager
{
    [MessageContract(WrapperName = "WriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class WriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;

        /// <summary>
        /// FilePosition is a long, so a part can be written at an offset past int.MaxValue; nothing
        /// here checks it against data already written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public long FilePosition;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
        public string DocumentData;

        public WriteFilePartRequest()
        {
        }
    }

    [MessageContract(WrapperName = "WriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class WriteFilePartResponse : SoWcfResponse
    {
        public WriteFilePartResponse()
        {
        }
    }

    [MessageContract(WrapperName = "EndWriteFilePart", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EndWriteFilePartRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int DocumentId;

        public EndWriteFilePartRequest()
        {
        }
    }

    [MessageContract(WrapperName = "EndWriteFilePartResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class EndWriteFilePartResponse : SoWcfResponse
    {
        public EndWriteFilePartResponse()
        {
        }
    }
}
