/*
 * Declares the request messages for the person, consent-person, person-entity, phone and sales-rep
 * operations, each as a wrapped WCF message contract derived from SoWcfAuthenticatedRequest. Every
 * class follows one pattern: a parameterless constructor, a constructor that hands the credentials
 * and time zone headers to the base class, and, where the operation takes arguments, a third
 * constructor that also fills the body members. WCF writes each instance as one wrapper element
 * named after the operation in the Services88 namespace, with the body members as its children in
 * their Order. The classes hold no static state and call nothing beyond their base constructors.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    using ZenreTix.Services88.Wcf;
    
    
    /// <summary>
    /// Has no body members, so the message body is only an empty CreateDefaultConsentPerson wrapper
    /// element, and whatever else the message carries comes from the base class.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Parameterless constructor that gives WCF a way to create the object when reading a
        /// message; it passes nothing to the base class, so code that builds a request to send
        /// should use the two-argument overload.
        /// </summary>
        public CreateDefaultConsentPersonRequest()
        {
        }

        /// <summary>
        /// Hands both headers straight to the base constructor with no checks here, so a null
        /// header reaches the base class as null.
        /// </summary>
        public CreateDefaultConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member, written as the first child of the SaveConsentPerson wrapper; it stays
        /// null until assigned, which is its state after either of the shorter constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ConsentPerson ConsentPerson;

        public SaveConsentPersonRequest()
        {
        }

        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's ConsentPerson by reference, not a copy, so changes made to that
        /// object before the request is sent appear in the message.
        /// </summary>
        public SaveConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ConsentPerson consentPerson)
            : base(soCredentials, timeZone)
        {
            this.ConsentPerson = consentPerson;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int, so a request built with the two-argument constructor still holds 0 here and
        /// sends 0 as the id rather than leaving the value out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ConsentPersonId;

        public DeleteConsentPersonRequest()
        {
        }

        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId)
            : base(soCredentials, timeZone)
        {
            this.ConsentPersonId = consentPersonId;
        }
    }

    /// <summary>
    /// Like CreateDefaultConsentPersonRequest, it carries no body members, so only the empty
    /// CreateDefaultPersonEntity wrapper and the base-class content make up the request.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultPersonEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultPersonEntityRequest()
        {
        }

        public CreateDefaultPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SavePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SavePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member of the SavePersonEntity wrapper; null until assigned, and the
        /// three-argument constructor stores the caller's object by reference.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public PersonEntity PersonEntity;

        public SavePersonEntityRequest()
        {
        }

        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SavePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity)
            : base(soCredentials, timeZone)
        {
            this.PersonEntity = personEntity;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeletePersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeletePersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when the two-argument constructor is used, and that 0 is the id the
        /// DeletePersonEntity message carries.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonEntityId;

        public DeletePersonEntityRequest()
        {
        }

        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeletePersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId)
            : base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetConsentPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Same shape as DeleteConsentPersonRequest; only the wrapper name GetConsentPerson tells
        /// the two operations apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int ConsentPersonId;

        public GetConsentPersonRequest()
        {
        }

        public GetConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId)
            : base(soCredentials, timeZone)
        {
            this.ConsentPersonId = consentPersonId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the person to read; left at 0 unless the three-argument constructor or a direct
        /// assignment sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        public GetPersonRequest()
        {
        }

        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPersonEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Shares its member name and type with DeletePersonEntityRequest, so the wrapper name
        /// GetPersonEntity alone separates a read from a delete.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonEntityId;

        public GetPersonEntityRequest()
        {
        }

        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPersonEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personEntityId)
            : base(soCredentials, timeZone)
        {
            this.PersonEntityId = personEntityId;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="Undelete", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class UndeleteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A bare id with no type information; nothing in this message says which kind of record
        /// the id belongs to, so the meaning rests entirely on the Undelete operation.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Id;

        public UndeleteRequest()
        {
        }

        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public UndeleteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id)
            : base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }

    /// <summary>
    /// No body members, so no person id can be passed here; the request is just the GetMyPerson
    /// wrapper plus whatever the base class contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyPersonRequest : SoWcfAuthenticatedRequest
    {
        public GetMyPersonRequest()
        {
        }

        public GetMyPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Carries five string body members, written under the GetSalesRep wrapper in Order 0 to 4:
    /// ContactName, PersonFirstname, PersonLastname, EmailAddress, PhoneNumber.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSalesRep", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetSalesRepRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this element first; the Order values, not declaration order, fix where
        /// each member appears in the XML.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string ContactName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public string PersonFirstname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=2)]
        public string PersonLastname;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=3)]
        public string EmailAddress;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=4)]
        public string PhoneNumber;

        /// <summary>
        /// Leaves all five strings null; the same happens with the two-argument constructor.
        /// </summary>
        public GetSalesRepRequest()
        {
        }

        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the five strings by position only; since every parameter is a string, swapping
        /// two arguments still compiles and sends, for example, an email address in the PhoneNumber
        /// element.
        /// </summary>
        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
            : base(soCredentials, timeZone)
        {
            this.ContactName = contactName;
            this.PersonFirstname = personFirstname;
            this.PersonLastname = personLastname;
            this.EmailAddress = emailAddress;
            this.PhoneNumber = phoneNumber;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetPhonesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Person whose phones are requested; defaults to 0 when the two-argument constructor is
        /// used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;

        public GetPhonesRequest()
        {
        }

        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId)
            : base(soCredentials, timeZone)
        {
            this.PersonId = personId;
        }
    }
}
