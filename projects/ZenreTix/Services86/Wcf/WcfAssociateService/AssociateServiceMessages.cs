
/*
 * Defines the wrapped SOAP message shapes for associate operations: reading one or many
 * associates, listing by group, reading and saving a note, and logging off users. Each request
 * derives from SoWcfAuthenticatedRequest and each response from SoWcfResponse, so these classes
 * add only the operation-specific body members on top of whatever those bases carry. With
 * IsWrapped=true, WCF writes the body members inside one element named by WrapperName in the
 * shared namespace, in ascending Order. The wrapper name, namespace, member names and Order values
 * together form the wire contract that peers must match.
 */
namespace ZenreTix.Services86.Wcf.WcfAssociateService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateByPersonId", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateByPersonIdRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field name becomes the XML element name, so renaming PersonId changes the element on
        /// the wire and breaks peers built against the current contract. An unset int stays 0 when
        /// the request is built.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int PersonId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateByPersonIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateByPersonIdResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The single associate result is the only body member inside the wrapper. It can be null,
        /// since nothing in this class assigns it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Associate Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Null and empty arrays are distinct states here, because nothing in this class replaces a
        /// null array with an empty one.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Associate[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociateResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Associate Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesByGroup", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociatesByGroupRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 puts GroupId before Type inside the wrapper. Swapping the Order values would
        /// reorder the elements on the wire even though the C# field order stays the same.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int GroupId;

        /// <summary>
        /// Type is a plain int with no enum or range check in this class, so any value, including 0
        /// or a negative number, is sent as given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public int Type;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAssociatesByGroupResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAssociatesByGroupResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Associate[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This has the same field name and Order as GetAssociateRequest.AssociateId, but it sits
        /// under the GetNote wrapper, so on the wire only the wrapper element tells the two
        /// requests apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetNoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Note text comes back as a string array, the same shape that SaveNoteRequest.Note sends,
        /// so a note read here can be passed back unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogOffWindowsUsers", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class LogOffWindowsUsersRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int[] AssociateIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="LogOffWindowsUsersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class LogOffWindowsUsersResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveNote", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveNoteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int AssociateId;

        /// <summary>
        /// Order=1 places Note after AssociateId, and the receiver reads the two elements in that
        /// sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string[] Note;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveNoteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveNoteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
