/*
 * Defines the wrapped WCF request messages for the person operations, one class per wrapper name.
 * Each class derives from SoWcfAuthenticatedRequest, and its header constructors pass the
 * credentials and time zone straight to the base class. Because IsWrapped is true, WCF writes the
 * body members inside a single element that has the WrapperName name and the shared namespace. The
 * body members are written in ascending Order. Each class has a parameterless constructor and a
 * constructor that takes only the two headers; where the message has a body, a third constructor
 * also fills its single body member. The CreateDefaultPersonEntity, CreateDefaultConsentPerson and
 * GetMyPerson requests declare no body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfPersonService {
	/// <summary>
	/// The wrapper name and namespace are the XML element that appears on the wire, so changing
	/// either changes the message for every client. No body member is declared, so the wrapper
	/// element goes out empty.
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateDefaultPersonEntityRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// C# implicitly calls the base class's parameterless constructor here, so any header state
        /// is whatever that constructor leaves.
        /// </summary>
        public CreateDefaultPersonEntityRequest() { }
        public CreateDefaultPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
	}
	[MessageContract(WrapperName="SavePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SavePersonEntityRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Order=0 puts this element first inside the SavePersonEntity wrapper. It is the only body
		/// member, so the order matters only once a second member is added.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PersonEntity PersonEntity;
        public SavePersonEntityRequest() { }
        /// <summary>
        /// With this overload PersonEntity stays null, the reference-type default, until it is
        /// assigned.
        /// </summary>
        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// Stores the reference as given, with no null check, so a null entity is passed on
        /// unchanged.
        /// </summary>
        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity) : base(soCredentials,timeZone) {
			this.PersonEntity = personEntity;
        }
	}
	[MessageContract(WrapperName="DeletePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeletePersonEntityRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PersonEntityId;
        public DeletePersonEntityRequest() { }
        /// <summary>
        /// The id is not set by this overload, so unless it is assigned afterwards the message
        /// carries PersonEntityId 0, the int default.
        /// </summary>
        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId) : base(soCredentials,timeZone) {
			this.PersonEntityId = personEntityId;
        }
	}
	[MessageContract(WrapperName="CreateDefaultConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class CreateDefaultConsentPersonRequest : SoWcfAuthenticatedRequest {
        public CreateDefaultConsentPersonRequest() { }
        public CreateDefaultConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
	}
	/// <summary>
	/// Same shape as SavePersonEntity, but the body member is a ConsentPerson.
	/// </summary>
	[MessageContract(WrapperName="SaveConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SaveConsentPersonRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ConsentPerson ConsentPerson;
        public SaveConsentPersonRequest() { }
        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// Stores the consentPerson reference as given, without checking it.
        /// </summary>
        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPerson consentPerson) : base(soCredentials,timeZone) {
			this.ConsentPerson = consentPerson;
        }
	}
	[MessageContract(WrapperName="DeleteConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class DeleteConsentPersonRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ConsentPersonId;
        public DeleteConsentPersonRequest() { }
        /// <summary>
        /// ConsentPersonId stays 0 unless it is assigned later.
        /// </summary>
        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId) : base(soCredentials,timeZone) {
			this.ConsentPersonId = consentPersonId;
        }
	}
	[MessageContract(WrapperName="GetPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPersonRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// The body member is named PersonId, while GetPersonEntity uses PersonEntityId, so the two
		/// wrappers carry differently named elements.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PersonId;
        public GetPersonRequest() { }
        /// <summary>
        /// A request built with this overload asks for PersonId 0 unless the field is set
        /// afterwards.
        /// </summary>
        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials,timeZone) {
			this.PersonId = personId;
        }
	}
	[MessageContract(WrapperName="GetPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPersonEntityRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int PersonEntityId;
        public GetPersonEntityRequest() { }
        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId) : base(soCredentials,timeZone) {
			this.PersonEntityId = personEntityId;
        }
	}
	[MessageContract(WrapperName="Undelete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class UndeleteRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// Id is the only body member, and nothing in this message says which kind of record the id
		/// refers to.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int Id;
        public UndeleteRequest() { }
        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials,timeZone) {
			this.Id = id;
        }
	}
	/// <summary>
	/// Like the two create-default requests, this message has no body, so it sends only what the
	/// base class holds from the headers.
	/// </summary>
	[MessageContract(WrapperName="GetMyPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetMyPersonRequest : SoWcfAuthenticatedRequest {
        public GetMyPersonRequest() { }
        public GetMyPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
	}
}
