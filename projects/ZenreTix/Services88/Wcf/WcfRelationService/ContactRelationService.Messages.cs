/*
 * Defines the request messages for the contact-relation operations as WCF message contracts, each
 * wrapped in an element named after its operation in the shared service namespace. All four
 * classes derive from SoWcfAuthenticatedRequest and pass the credentials and time-zone values to
 * it. The body carries at most one field: an int id for reading or deleting, or a whole
 * ContactRelationEntity for saving.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfRelationService {
	#region CreateDefaultContactRelationEntityRequest
    /// <summary>
    /// Has no body members, so the wrapper element is sent empty and the request carries only its
    /// operation name and what the base class holds. There is no third constructor because there is
    /// no field to fill.
    /// </summary>
    [MessageContract( WrapperName = "CreateDefaultContactRelationEntity",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class CreateDefaultContactRelationEntityRequest : SoWcfAuthenticatedRequest {		
        public CreateDefaultContactRelationEntityRequest() {}

        public CreateDefaultContactRelationEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) {}
    }
	#endregion
	
	#region GetContactRelationEntityRequest
    [MessageContract( WrapperName = "GetContactRelationEntity",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class GetContactRelationEntityRequest : SoWcfAuthenticatedRequest {		
        /// <summary>
        /// The id is an int, so a request built with the two-argument constructor sends zero.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public int ContactRelationEntityId;
		
        public GetContactRelationEntityRequest() {}

        public GetContactRelationEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone) {}

        public GetContactRelationEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactRelationEntityId) : base(soCredentials, timeZone) {
            this.ContactRelationEntityId = contactRelationEntityId;
        }
    }
	#endregion
	
	#region SaveContactRelationRequest
    [MessageContract( WrapperName = "SaveContactRelation",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class SaveContactRelationRequest : SoWcfAuthenticatedRequest {		
        /// <summary>
        /// The entity travels whole as the single body element. With the parameterless or
        /// two-argument constructor, it stays null.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public ContactRelationEntity ContactRelationEntity;
		
        public SaveContactRelationRequest() {}

        public SaveContactRelationRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone) {}

        /// <summary>
        /// Stores the caller's object by reference, so edits made to it before serialization appear
        /// in the request.
        /// </summary>
        public SaveContactRelationRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ContactRelationEntity contactRelationEntity) : base(soCredentials, timeZone) {
            this.ContactRelationEntity = contactRelationEntity;
        }
    }
	#endregion
	
	#region DeleteContactRelationRequest
    [MessageContract( WrapperName = "DeleteContactRelation",
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                     IsWrapped = true )]
    public class DeleteContactRelationRequest : SoWcfAuthenticatedRequest {		
        /// <summary>
        /// Like GetContactRelationEntityRequest, this has one int id at Order 0; the two messages
        /// differ only in their wrapper name. If the id is never set, it is sent as zero.
        /// </summary>
        [MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
                            Order = 0 )]
        public int ContactRelationEntityId;
		
        public DeleteContactRelationRequest() {}

        public DeleteContactRelationRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone) {}

        public DeleteContactRelationRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactRelationEntityId) : base(soCredentials, timeZone) {
            this.ContactRelationEntityId = contactRelationEntityId;
        }
    }
	#endregion
}
