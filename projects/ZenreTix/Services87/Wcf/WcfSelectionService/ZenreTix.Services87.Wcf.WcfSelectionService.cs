/*
 * Defines the reply message contracts for selection operations. Each one is a wrapped WCF message
 * whose body element is named after the operation and placed in one shared XML namespace. Every
 * class derives from SoWcfResponse and has two constructors: an empty one, and one that passes a
 * SoTimeZoneHeader to the base and, where the class has a Response member, stores the single
 * result there. Several classes have no body member, so their wrapper element arrives empty. The
 * wire shape rests entirely on the wrapper names, namespace and member order set in the
 * attributes, so changing any of these changes what clients must read.
 */
namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    /// <summary>
    /// IsWrapped = true makes WCF place the body member inside a
    /// CreateDefaultMailMergeSettingsResponse element in the shared namespace. Renaming the wrapper
    /// or the namespace changes the XML that existing clients expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultMailMergeSettingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultMailMergeSettingsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes this the first body element. Any body member added later needs its own
        /// Order so the element sequence stays fixed.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MailMergeSettings Response;
        
        /// <summary>
        /// Leaves Response null. The base is built by its own parameterless constructor, so that
        /// constructor must stay accessible.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone unchanged to the SoWcfResponse constructor, then stores response.
        /// Passing null here leads to the nil element case described above.
        /// </summary>
        public CreateDefaultMailMergeSettingsResponse(SoTimeZoneHeader timeZone, MailMergeSettings response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same wrapped layout as the settings reply, with a MailMergeTask body member that is also
    /// nillable under XmlSerializer.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultMailMergeTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultMailMergeTaskResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public MailMergeTask Response;
        
        public CreateDefaultMailMergeTaskResponse()
        {
        }
        
        /// <summary>
        /// Only the base constructor sees timeZone; this class adds nothing but the stored result.
        /// </summary>
        public CreateDefaultMailMergeTaskResponse(SoTimeZoneHeader timeZone, MailMergeTask response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Third of the CreateDefault replies that mark Response as nillable, so a null SelectionEntity
    /// still produces an element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultSelectionEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public SelectionEntity Response;
        
        public CreateDefaultSelectionEntityResponse()
        {
        }
        
        public CreateDefaultSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Unlike the three CreateDefault contracts, this Response has no XmlElementAttribute. Under
    /// default XmlSerializer rules, a null SelectionEntity is therefore left out instead of being
    /// written as a nil element.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveSelectionEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;
        
        public SaveSelectionEntityResponse()
        {
        }
        
        /// <summary>
        /// Callers reading the reply should handle a missing Response element as well as a filled
        /// one, since null is accepted here.
        /// </summary>
        public SaveSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no body member, so the wrapper element is the whole body. Receiving the reply itself is
    /// the only signal the operation produced.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteSelectionEntityResponse : SoWcfResponse
    {
        public DeleteSelectionEntityResponse()
        {
        }
        
        public DeleteSelectionEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Returns one SelectionEntity under the same wrapper and namespace rules. Its Response is not
    /// marked nillable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSelectionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetSelectionEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;
        
        public GetSelectionEntityResponse()
        {
        }
        
        public GetSelectionEntityResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Carries the SelectionEntity produced from an existing selection. Its layout matches
    /// GetSelectionEntityResponse except for the wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateContactSelectionFromSelectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateContactSelectionFromSelectionResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;
        
        public CreateContactSelectionFromSelectionResponse()
        {
        }
        
        public CreateContactSelectionFromSelectionResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same SelectionEntity body as the other selection replies. Only the wrapper element name
    /// tells a client which operation produced it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTemporaryContactSelectionFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;
        
        public CreateTemporaryContactSelectionFromContactPersonIdsResponse()
        {
        }
        
        public CreateTemporaryContactSelectionFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Shares its body shape with the contact-person-ids variant above. The two differ on the wire
    /// only by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateTemporaryContactSelectionFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTemporaryContactSelectionFromProjectMembersResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public SelectionEntity Response;
        
        public CreateTemporaryContactSelectionFromProjectMembersResponse()
        {
        }
        
        public CreateTemporaryContactSelectionFromProjectMembersResponse(SoTimeZoneHeader timeZone, SelectionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Empty-bodied reply like DeleteSelectionEntityResponse. No count or entity is returned for
    /// the copy.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CopyContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CopyContactSelectionMembersResponse : SoWcfResponse
    {
        public CopyContactSelectionMembersResponse()
        {
        }
        
        public CopyContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Carries a RecipientStatistics object as its only body element, with no nillable marking.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatisticsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecipientStatistics Response;
        
        public GetRecipientStatisticsResponse()
        {
        }
        
        /// <summary>
        /// Sets the base time zone first, then Response. The order does not matter here, because
        /// the base constructor cannot see Response either way.
        /// </summary>
        public GetRecipientStatisticsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Same RecipientStatistics body as GetRecipientStatisticsResponse, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatisticsFromProjectMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsFromProjectMembersResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecipientStatistics Response;
        
        public GetRecipientStatisticsFromProjectMembersResponse()
        {
        }
        
        public GetRecipientStatisticsFromProjectMembersResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Third RecipientStatistics reply. Keeping WrapperName distinct is what lets WCF match it to
    /// its own operation.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetRecipientStatisticsFromContactPersonIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsFromContactPersonIdsResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public RecipientStatistics Response;
        
        public GetRecipientStatisticsFromContactPersonIdsResponse()
        {
        }
        
        public GetRecipientStatisticsFromContactPersonIdsResponse(SoTimeZoneHeader timeZone, RecipientStatistics response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// No body member. Clients get no count of members added, unlike
    /// AddContactSelectionMembersFromSearchResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddContactSelectionMembersResponse : SoWcfResponse
    {        
        public AddContactSelectionMembersResponse()
        {
        }
        
        public AddContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Empty-bodied reply. The wrapper element alone forms the message body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveContactSelectionMembersResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveContactSelectionMembersResponse : SoWcfResponse
    {        
        public RemoveContactSelectionMembersResponse()
        {
        }
        
        public RemoveContactSelectionMembersResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Empty-bodied reply, parallel to RemoveContactSelectionMembersResponse but with its own
    /// wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveContactSelectionMembersFromIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromIdsResponse : SoWcfResponse
    {        
        public RemoveContactSelectionMembersFromIdsResponse()
        {
        }
        
        public RemoveContactSelectionMembersFromIdsResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// The only kind of contract here whose body is a value type.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddContactSelectionMembersFromSearchResponse : SoWcfResponse
    {        
        /// <summary>
        /// Response is an int, so it can never be null and is always written. An instance made with
        /// the empty constructor reports 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;
        
        public AddContactSelectionMembersFromSearchResponse()
        {
        }
        
        /// <summary>
        /// Stores the given count unchanged. For example, passing 12 makes the body carry 12 inside
        /// the wrapper element.
        /// </summary>
        public AddContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Mirrors AddContactSelectionMembersFromSearchResponse, with an int body and no nillable
    /// handling.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveContactSelectionMembersFromSearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromSearchResponse : SoWcfResponse
    {        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Response;
        
        public RemoveContactSelectionMembersFromSearchResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base and keeps response as given. A negative value is not
        /// rejected, because no range check is made.
        /// </summary>
        public RemoveContactSelectionMembersFromSearchResponse(SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
