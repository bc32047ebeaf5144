/*
 * Defines wrapped WCF message contracts for requests about persons, their addresses, images and
 * consents, each inheriting authentication and time zone header handling from
 * SoWcfAuthenticatedRequest. Every class follows one pattern: a parameterless constructor that
 * leaves all body members at their defaults, a constructor that only hands the two header objects
 * to the base, and a constructor that also fills every body member. Because IsWrapped is true, the
 * body members are written inside an element named by WrapperName in the shared namespace, in
 * ascending Order. The wrapper names, the namespace and the Order values together form the wire
 * format, so the service side must use the same ones.
 */
namespace ZenreTix.Services85.Wcf.WcfPersonService {
    [System.ServiceModel.MessageContract(WrapperName = "GetSalesRep", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSalesRepRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The GetSalesRep body is five strings, written as ContactName, PersonFirstname,
        /// PersonLastname, EmailAddress and PhoneNumber because of Order 0 through 4. Renaming a
        /// member or changing its Order changes the element name or sequence on the wire and breaks
        /// agreement with the service.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string ContactName;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string PersonFirstname;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string PersonLastname;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string EmailAddress;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string PhoneNumber;


        /// <summary>
        /// Passes no header objects to the base, and all five strings stay null until assigned one
        /// by one.
        /// </summary>
        public GetSalesRepRequest() {
        }


        /// <summary>
        /// Only the headers reach the base here; the body strings remain null, so a message sent
        /// straight after this constructor carries no search values.
        /// </summary>
        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The base constructor runs before these assignments. Each argument is stored as given,
        /// with no trimming, validation or null check, so a null argument leaves that member null.
        /// </summary>
        public GetSalesRepRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber) :
                base(soCredentials, timeZone) {
            this.ContactName = contactName;
            this.PersonFirstname = personFirstname;
            this.PersonLastname = personLastname;
            this.EmailAddress = emailAddress;
            this.PhoneNumber = phoneNumber;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPhones", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPhonesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The GetPhones body is a single int. Being a value type, it cannot be null and defaults
        /// to 0 when unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;


        /// <summary>
        /// PersonId stays 0 here, so a message sent without assigning it asks about id 0.
        /// </summary>
        public GetPhonesRequest() {
        }


        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The headers go to the base first, then personId fills the only body member.
        /// </summary>
        public GetPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ChangeCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class ChangeCountryRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The ChangeCountry body carries a whole PersonEntity at Order 0, followed by the target
        /// country id at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public PersonEntity PersonEntity;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int ToCountryId;


        /// <summary>
        /// PersonEntity starts null and ToCountryId starts at 0.
        /// </summary>
        public ChangeCountryRequest() {
        }


        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public ChangeCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PersonEntity personEntity, int toCountryId) :
                base(soCredentials, timeZone) {
            // Only the reference to the PersonEntity is stored, not a copy, so changes the caller
            // makes to that object before sending show up in the serialized message.
            this.PersonEntity = personEntity;
            this.ToCountryId = toCountryId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetAddressRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The GetAddress body is one int. GetAddressByCountryRequest below uses the same member at
        /// Order 0 and adds CountryId after it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;


        /// <summary>
        /// PersonId defaults to 0.
        /// </summary>
        public GetAddressRequest() {
        }


        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public GetAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetAddressByCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetAddressByCountryRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// PersonId is written first and CountryId second. Either one is 0 if built through a
        /// constructor that does not set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int CountryId;


        public GetAddressByCountryRequest() {
        }


        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The parameter order matches the Order values, so the argument list reads the same as the
        /// wire sequence.
        /// </summary>
        public GetAddressByCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int countryId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.CountryId = countryId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetPersonImageRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The GetPersonImage body needs only the int id, with the same shape as GetAddressRequest
        /// but a different wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;


        public GetPersonImageRequest() {
        }


        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        public GetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SetPersonImage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetPersonImageRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The SetPersonImage body is the id at Order 0, then the image as a byte array at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public byte[] Image;


        /// <summary>
        /// Image starts null and PersonId starts at 0.
        /// </summary>
        public SetPersonImageRequest() {
        }


        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The array reference is kept, not cloned, so bytes the caller changes after construction
        /// are the bytes that get serialized. A null image stays null.
        /// </summary>
        public SetPersonImageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, byte[] image) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Image = image;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultByContactId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultByContactIdRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The CreateDefaultByContactId body holds a single int, ContactId, which defaults to 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;


        public CreateDefaultByContactIdRequest() {
        }


        public CreateDefaultByContactIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Passes the headers to the base, then sets the one body member.
        /// </summary>
        public CreateDefaultByContactIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) :
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "Move", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class MoveRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The Move body is PersonId, DestinationContactId and MoveAfterDate, at Order 0, 1 and 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int DestinationContactId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public System.DateTime MoveAfterDate;


        /// <summary>
        /// The two ids stay 0 and MoveAfterDate stays DateTime.MinValue, the default for the
        /// struct.
        /// </summary>
        public MoveRequest() {
        }


        public MoveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// DateTime is a value type, so moveAfterDate, including its Kind, is copied into the
        /// field. Later changes to the caller's variable do not affect the message.
        /// </summary>
        public MoveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, int destinationContactId, System.DateTime moveAfterDate) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.DestinationContactId = destinationContactId;
            this.MoveAfterDate = moveAfterDate;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "Merge", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class MergeRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The Merge body has five members in this order: source id, destination id, MoveAfterDate,
        /// then the flags DeleteSource and ReplaceEmptyFieldsOnDestination.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SourcePersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int DestinationPersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public System.DateTime MoveAfterDate;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public bool DeleteSource;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public bool ReplaceEmptyFieldsOnDestination;


        /// <summary>
        /// Both flags default to false, both ids to 0 and the date to DateTime.MinValue. A message
        /// sent from this state therefore asks for neither deletion nor replacement.
        /// </summary>
        public MergeRequest() {
        }


        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The two ids share a type, so swapping sourcePersonId and destinationPersonId compiles
        /// without complaint and reverses the request. Keep the argument order aligned with Order 0
        /// and 1.
        /// </summary>
        public MergeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination) :
                base(soCredentials, timeZone) {
            this.SourcePersonId = sourcePersonId;
            this.DestinationPersonId = destinationPersonId;
            this.MoveAfterDate = moveAfterDate;
            this.DeleteSource = deleteSource;
            this.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultFromCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultFromCredentialRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The CreateDefaultFromCredential body is ContactId followed by three strings:
        /// CredentialType, CredentialValue and CredentialDisplayValue.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string CredentialType;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string CredentialValue;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string CredentialDisplayValue;


        /// <summary>
        /// All three strings start null and ContactId starts at 0.
        /// </summary>
        public CreateDefaultFromCredentialRequest() {
        }


        public CreateDefaultFromCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Each string is stored exactly as passed; nothing here checks that the type and value
        /// belong together.
        /// </summary>
        public CreateDefaultFromCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) :
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.CredentialType = credentialType;
            this.CredentialValue = credentialValue;
            this.CredentialDisplayValue = credentialDisplayValue;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "IsNumberValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class IsNumberValidRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The IsNumberValid body pairs an int ContactId with the Number string, in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Number;


        public IsNumberValidRequest() {
        }


        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Number is kept verbatim, so any formatting in the string is sent unchanged.
        /// </summary>
        public IsNumberValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string number) :
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.Number = number;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SetConsent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetConsentRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The SetConsent body is PersonId followed by four strings: Purpose, Source, LegalBase and
        /// Comment, at Order 1 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Purpose;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Source;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string LegalBase;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string Comment;


        /// <summary>
        /// All four strings start null and PersonId starts at 0.
        /// </summary>
        public SetConsentRequest() {
        }


        public SetConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// The strings are stored as given. Because Purpose, Source and LegalBase share a type,
        /// passing them in the wrong order still compiles.
        /// </summary>
        public SetConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string purpose, string source, string legalBase, string comment) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Purpose = purpose;
            this.Source = source;
            this.LegalBase = legalBase;
            this.Comment = comment;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "RemoveConsent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class RemoveConsentRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The RemoveConsent body is the int PersonId and the Purpose string.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Purpose;


        public RemoveConsentRequest() {
        }


        public RemoveConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Stores both values after the base has taken the headers.
        /// </summary>
        public RemoveConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string purpose) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Purpose = purpose;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "HasConsent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class HasConsentRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// HasConsent has the same body members as RemoveConsent, so only the wrapper name tells
        /// the service which operation is meant.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Purpose;


        public HasConsentRequest() {
        }


        public HasConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Fills PersonId and Purpose exactly as RemoveConsentRequest does.
        /// </summary>
        public HasConsentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string purpose) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.Purpose = purpose;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetConsentInfos", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetConsentInfosRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The GetConsentInfos body is a single int PersonId, with no Purpose filter, unlike
        /// HasConsentRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;


        public GetConsentInfosRequest() {
        }


        public GetConsentInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Passes the headers to the base, then sets the one body member.
        /// </summary>
        public GetConsentInfosRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SendConsentConfirmationEmail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SendConsentConfirmationEmailRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The SendConsentConfirmationEmail body mixes types: PersonId, EmailAddress,
        /// EmailTemplateId, CultureLcidId and Subject, at Order 0 to 4.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PersonId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string EmailAddress;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public int EmailTemplateId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public int CultureLcidId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string Subject;


        /// <summary>
        /// The three ints default to 0 and both strings to null.
        /// </summary>
        public SendConsentConfirmationEmailRequest() {
        }


        public SendConsentConfirmationEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// personId, emailTemplateId and cultureLcidId are all int, so a misplaced argument
        /// compiles. The parameter order matches the Order values.
        /// </summary>
        public SendConsentConfirmationEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject) :
                base(soCredentials, timeZone) {
            this.PersonId = personId;
            this.EmailAddress = emailAddress;
            this.EmailTemplateId = emailTemplateId;
            this.CultureLcidId = cultureLcidId;
            this.Subject = subject;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ResolvePersonFromInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class ResolvePersonFromInfoRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// The ResolvePersonFromInfo body is ContactId, PersonName, then two string arrays for
        /// PhoneNumbers and Emails.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ContactId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string PersonName;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string[] PhoneNumbers;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string[] Emails;


        /// <summary>
        /// Both arrays start null, not empty, and PersonName is null.
        /// </summary>
        public ResolvePersonFromInfoRequest() {
        }


        public ResolvePersonFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone) {
        }

        /// <summary>
        /// Both arrays are stored by reference, so entries the caller changes before sending are
        /// the entries that get serialized. Null and empty arrays are passed through as they are.
        /// </summary>
        public ResolvePersonFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string personName, string[] phoneNumbers, string[] emails) :
                base(soCredentials, timeZone) {
            this.ContactId = contactId;
            this.PersonName = personName;
            this.PhoneNumbers = phoneNumbers;
            this.Emails = emails;
        }
    }
}
