/*
 * Defines the request messages for selection operations. Each class is a wrapped WCF message
 * contract: its wrapper element is named after the operation and sits in one shared namespace, and
 * its public fields become ordered body elements. Every class derives from
 * SoWcfAuthenticatedRequest and has a parameterless constructor and a constructor that passes
 * credentials and time zone to the base. Classes with a body also have a constructor that fills
 * the body fields. Callers normally use the fullest constructor; the parameterless one leaves
 * every field at its default until it is assigned.
 */
namespace ZenreTix.Services85.Wcf.WcfSelectionService
{
    using SoTimeZoneHeader = ZenreTix.Services85.Wcf.SoTimeZoneHeader;    
    
    
        
    /// <summary>
    /// With IsWrapped set, the body is enclosed in an element named by WrapperName in
    /// WrapperNamespace; this class adds no body members, so any content comes from the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeSettings", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultMailMergeSettingsRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultMailMergeSettingsRequest()
        {
        }
        
        /// <summary>
        /// Forwards both arguments unchanged to the base; nothing here checks them for null.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultMailMergeTask", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultMailMergeTaskRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultMailMergeTaskRequest()
        {
        }
        
        public CreateDefaultMailMergeTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        
        public CreateDefaultSelectionEntityRequest()
        {
        }
        
        public CreateDefaultSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 makes this the first element inside the SaveSelectionEntity wrapper; the first
        /// two constructors leave it at its default.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public SelectionEntity SelectionEntity;
        
        public SaveSelectionEntityRequest()
        {
        }
        
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// The two header arguments go to the base first, and the entity is stored only after the
        /// base constructor has run.
        /// </summary>
        public SaveSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, SelectionEntity selectionEntity) : 
                base(soCredentials, timeZone)
        {
            this.SelectionEntity = selectionEntity;
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This field is an int, so a request built without the third constructor carries 0 rather
        /// than an absent value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionEntityId;
        
        public DeleteSelectionEntityRequest()
        {
        }
        
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public DeleteSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : 
                base(soCredentials, timeZone)
        {
            this.SelectionEntityId = selectionEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSelectionEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetSelectionEntityRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Has the same default as the delete request: 0 unless set, because an int field cannot be
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionEntityId;
        
        public GetSelectionEntityRequest()
        {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetSelectionEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionEntityId) : 
                base(soCredentials, timeZone)
        {
            this.SelectionEntityId = selectionEntityId;
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContactSelectionFromSelection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateContactSelectionFromSelectionRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Orders 0 to 3 fix the wire sequence SelectionId, Name, TargetSelectionType, CopyMembers;
        /// the serialized order follows the Order values, not the declaration order.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int SelectionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public SelectionType TargetSelectionType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
        public bool CopyMembers;
        
        public CreateContactSelectionFromSelectionRequest()
        {
        }
        
        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns all four body fields. With the shorter constructors, SelectionId is 0, Name is
        /// null, TargetSelectionType is default(SelectionType) and CopyMembers is false.
        /// </summary>
        public CreateContactSelectionFromSelectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionId, string name, SelectionType targetSelectionType, bool copyMembers) : 
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.Name = name;
            this.TargetSelectionType = targetSelectionType;
            this.CopyMembers = copyMembers;
        }
    }
        
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateTemporaryContactSelectionFromContactPersonIds", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateTemporaryContactSelectionFromContactPersonIdsRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Null unless the third constructor or a caller sets it; an empty array is a distinct
        /// value from null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ContactPersonId[] ContactPersonIds;
        
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest()
        {
        }
        
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public CreateTemporaryContactSelectionFromContactPersonIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactPersonId[] contactPersonIds) : 
                base(soCredentials, timeZone)
        {
            // Keeps the caller's array reference rather than a copy, so later changes to its
            // elements show in this request.
            this.ContactPersonIds = contactPersonIds;
        }
    }
}
