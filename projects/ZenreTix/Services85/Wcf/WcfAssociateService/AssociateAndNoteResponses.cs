/*
 * Declares the wrapped WCF reply messages for the associate and note operations, all in one shared
 * namespace and all deriving from SoWcfResponse. Five classes return data through one public
 * field, Response, placed at body order 0, and two have no body member. Each class has an empty
 * constructor and one that hands a SoTimeZoneHeader to the base and, where a body exists, stores
 * the given result by reference.
 */
namespace ZenreTix.Services85.Wcf.WcfAssociateService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociateResponse : SoWcfResponse
    {
        /// <summary>
        /// This field has no XmlElementAttribute, so it lacks the explicit IsNullable setting used
        /// on the archive-list reply; a null Associate follows the serializer's default handling.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Associate Response;
        public GetAssociateResponse()
        {
        }
        public GetAssociateResponse(SoTimeZoneHeader timeZone, Associate response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociateByPersonIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociateByPersonIdResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Associate Response;
        public GetAssociateByPersonIdResponse()
        {
        }
        public GetAssociateByPersonIdResponse(SoTimeZoneHeader timeZone, Associate response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetNoteResponse : SoWcfResponse
    {
        /// <summary>
        /// The string array is stored exactly as passed in, so its element order, and whether it is
        /// null or empty, reach the client unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string[] Response;
        public GetNoteResponse()
        {
        }
        public GetNoteResponse(SoTimeZoneHeader timeZone, string[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// With no body member, the wrapper element carries only what the base type adds, so a client
    /// can detect completion but receives no data.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveNoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveNoteResponse : SoWcfResponse
    {
        public SaveNoteResponse()
        {
        }
        public SaveNoteResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
    /// <summary>
    /// This class and GetAssociatesByGroupResponse have identical bodies, an Associate array at
    /// order 0, and differ only in the wrapper name that clients match on.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociateListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociateListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Associate[] Response;
        public GetAssociateListResponse()
        {
        }
        public GetAssociateListResponse(SoTimeZoneHeader timeZone, Associate[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssociatesByGroupResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetAssociatesByGroupResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public Associate[] Response;
        public GetAssociatesByGroupResponse()
        {
        }
        /// <summary>
        /// The array reference is kept as given and not copied, so editing it before the reply is
        /// serialized changes what is sent.
        /// </summary>
        public GetAssociatesByGroupResponse(SoTimeZoneHeader timeZone, Associate[] response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Like SaveNoteResponse, this reply has no body and exists only to give the operation its own
    /// named, wrapped reply.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "LogOffWindowsUsersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class LogOffWindowsUsersResponse : SoWcfResponse
    {
        public LogOffWindowsUsersResponse()
        {
        }
        public LogOffWindowsUsersResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }
}
