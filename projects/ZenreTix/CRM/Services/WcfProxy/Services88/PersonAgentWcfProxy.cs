using WcfPersonService = ZenreTix.Services88.Wcf.WcfPersonService;
using System;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services88;
using ZenreTix.CRM.Services.Reflection;

using System.Drawing;
using ZenreTix.Data;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Util;
using AssociateSourceType = ZenreTix.CRM.Services.Util.AssociateSourceType;
using TemporaryKeyDomain = ZenreTix.Data.TemporaryKeyDomain;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>Agent for managing person objects. Provides properties for individual
    /// persons as well as the relation between persons and contacts.</summary>
    [AgentRemote(typeof(IPersonAgent), ServiceAgentVersion.Services88)]
    public class PersonAgentWcfProxy : SoWcfClient<IWcfPersonService>, IPersonAgent
    {
        /// <summary>Creates a new default ConsentPerson object containing default
        /// values for some properties.</summary>
        /// <returns>A new default ConsentPerson entity instance.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public ConsentPerson CreateDefaultConsentPerson()
        {
            // Every method follows the same two-step pattern: the first lambda fills the generated
            // request object, the second sends it through the WCF service. Here the request
            // carries no fields, so the first lambda is deliberately empty and the server supplies
            // all default values.
            var response = Execute((WcfPersonService.CreateDefaultConsentPersonRequest request) =>
            {
            }, (service, request) => { return service.CreateDefaultConsentPerson(request); });
            // The reply is in the Services88 shape and is turned into the application's own
            // ConsentPerson before it is returned, so callers never see the service data contract
            // types.
            return ConsentPersonConverter.FromServices88(response.Response);
        }

        /// <summary>Creates/updates ConsentPerson with the values specified in the ConsentPerson
        /// parameter</summary>
        /// <param name="consentPerson">Supplied values for the new ConsentPerson.</param>
        /// <returns></returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
        {
            // The caller's ConsentPerson is converted to the Services88 contract inside the
            // request-filling lambda, so the conversion happens only when Execute builds the
            // request.
            var response = Execute((WcfPersonService.SaveConsentPersonRequest request) =>
            {
                request.ConsentPerson = ConsentPersonConverter.ToServices88(consentPerson);
            }, (service, request) => { return service.SaveConsentPerson(request); });
            // The saved object comes back from the service rather than the argument being
            // returned, so any values the server assigns on save, such as a new id, show up only
            // in this returned object.
            return ConsentPersonConverter.FromServices88(response.Response);
        }

        /// <summary>Deletes the consent person entry with the given id.</summary>
        /// <param name="consentPersonId">Id of the ConsentPerson to delete.</param>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public void DeleteConsentPerson(int consentPersonId)
        {
            // The service's reply is not used; a delete that fails is reported only through
            // whatever Execute raises, not through a return value.
            Execute((WcfPersonService.DeleteConsentPersonRequest request) =>
            {
                request.ConsentPersonId = consentPersonId;
            }, (service, request) => { return service.DeleteConsentPerson(request); });
        }

        /// <summary>Creates a new default person entity containing default values
        /// for all properties.</summary>
        /// <returns>A new default person entity.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public PersonEntity CreateDefaultPersonEntity()
        {
            // No input is needed here, because the service alone decides the default values of the
            // new person entity.
            var response = Execute((WcfPersonService.CreateDefaultPersonEntityRequest request) =>
            {
            }, (service, request) => { return service.CreateDefaultPersonEntity(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Creates or updates a person entity with the values specified
        /// in the person entity parameter.</summary>
        /// <param name="personEntity">Supplied values for the person entity.</param>
        /// <returns>Contains information after the PersonEntity has been saved.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public PersonEntity SavePersonEntity(PersonEntity personEntity)
        {
            // The entity goes to the service in converted form and the stored result is converted
            // back. Callers should keep the returned entity, since it is the only one that
            // reflects what the server saved.
            var response = Execute((WcfPersonService.SavePersonEntityRequest request) =>
            {
                request.PersonEntity = PersonEntityConverter.ToServices88(personEntity);
            }, (service, request) => { return service.SavePersonEntity(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Deletes the entity with the given id.</summary>
        /// <param name="personEntityId">Identifies the person entity to delete.</param>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public void DeletePersonEntity(int personEntityId)
        {
            // The delete sends nothing but the id. The outcome is known only from Execute
            // completing or throwing.
            Execute((WcfPersonService.DeletePersonEntityRequest request) =>
            {
                request.PersonEntityId = personEntityId;
            }, (service, request) => { return service.DeletePersonEntity(request); });
        }

        /// <summary>Reads a ConsentPerson entity.</summary>
        /// <param name="consentPersonId">Consent person id.</param>
        /// <returns>The requested ConsentPerson value.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public ConsentPerson GetConsentPerson(int consentPersonId)
        {
            // The result goes through the same converter as Save and Create, so all three calls
            // hand back the same client-side type.
            var response = Execute((WcfPersonService.GetConsentPersonRequest request) =>
            {
                request.ConsentPersonId = consentPersonId;
            }, (service, request) => { return service.GetConsentPerson(request); });
            return ConsentPersonConverter.FromServices88(response.Response);
        }

        /// <summary>Reads a Person entity.</summary>
        /// <param name="personId">Identifies the person.</param>
        /// <returns>The requested person.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public Person GetPerson(int personId)
        {
            // This call returns the lighter Person type through PersonConverter. GetPersonEntity
            // below uses PersonEntityConverter instead.
            var response = Execute((WcfPersonService.GetPersonRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetPerson(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Reads all properties of the person entity with the given id.</summary>
        /// <param name="personEntityId">Identifies the person entity.</param>
        /// <returns>All (public) properties for the requested person.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public PersonEntity GetPersonEntity(int personEntityId)
        {
            // Same id lookup as GetPerson, but it returns the full PersonEntity shape.
            var response = Execute((WcfPersonService.GetPersonEntityRequest request) =>
            {
                request.PersonEntityId = personEntityId;
            }, (service, request) => { return service.GetPersonEntity(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Sets the Deleted column to 0 (null) for the requested person.
        /// The operation can also be done using general SQL, but has been added
        /// partly because it must be possible to revert Deleted by hand, and partly
        /// to give all database actions the same hooks (ZenreTix:data entities)</summary>
        /// <param name="id">Identifies the object that should be undeleted.</param>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public void Undelete(int id)
        {
            // The only input is the id. The server works out which record to restore.
            Execute((WcfPersonService.UndeleteRequest request) =>
            {
                request.Id = id;
            }, (service, request) => { return service.Undelete(request); });
        }

        /// <summary>Retrieves the person entity connected to the users associate.</summary>
        /// <returns>Person entity connected to the current associate (user).</returns>
        public PersonEntity GetMyPerson()
        {
            // The request is empty because the current user is known from the service session, not
            // from anything this method sends.
            var response = Execute((WcfPersonService.GetMyPersonRequest request) =>
            {
            }, (service, request) => { return service.GetMyPerson(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the person entity with the given sales rep info. If not found, the default person entity for
        /// the company with the given name will be returned.</summary>
        /// <param name="contactName">Name of the sales rep's company (not the sales rep).</param>
        /// <param name="personFirstname">Sales rep's first name</param>
        /// <param name="personLastname">Sales rep's last name</param>
        /// <param name="emailAddress">Sales rep's email address</param>
        /// <param name="phoneNumber">Sales rep's phone number</param>
        /// <returns></returns>
        public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            // All five search values go across as they are, with no checks or trimming here. Any
            // matching and fallback to the company's default person happens on the service side.
            var response = Execute((WcfPersonService.GetSalesRepRequest request) =>
            {
                request.ContactName = contactName;
                request.PersonFirstname = personFirstname;
                request.PersonLastname = personLastname;
                request.EmailAddress = emailAddress;
                request.PhoneNumber = phoneNumber;
            }, (service, request) => { return service.GetSalesRep(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Returns an array of Phone entities (ColleaguePhone, PersonPhone).</summary>
        /// <param name="personId">Identifies the person.</param>
        /// <returns></returns>
        public EntityElement[] GetPhones(int personId)
        {
            // The elements come back generically as EntityElement objects, so callers have to tell
            // the phone kinds apart themselves.
            var response = Execute((WcfPersonService.GetPhonesRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetPhones(request); });
            return EntityElementConverter.FromServices88(response.Response);
        }

        /// <summary>Changes the country relation for the PersonEntity</summary>
        /// <param name="personEntity">Person entity.</param>
        /// <param name="toCountryId">The destination country id.</param>
        /// <returns>The personEntity argument.</returns>
        /// <exception cref="ZenreTix.Data.SoException"/>
        public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
        {
            // The whole entity is sent along with the target country, and the entity the service
            // returns is converted back. Callers should use that returned object rather than
            // assume their own argument was changed.
            var response = Execute((WcfPersonService.ChangeCountryRequest request) =>
            {
                request.PersonEntity = PersonEntityConverter.ToServices88(personEntity);
                request.ToCountryId = toCountryId;
            }, (service, request) => { return service.ChangeCountry(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Retrieves the contact address for ContactLink - superseeded by IAddressAgent.GetAddress.</summary>
        /// <param name="personId">Identifies the person who's primary contact address should be retrieved.</param>
        /// <returns>The primary contact address.</returns>
        public ZenreTix.CRM.Services.Address GetAddress(int personId)
        {
            // The service's address type is mapped into ZenreTix.CRM.Services.Address. The type
            // name is written out in full in the signature to keep it apart from any other Address
            // type in scope.
            var response = Execute((WcfPersonService.GetAddressRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetAddress(request); });
            return AddressConverter.FromServices88(response.Response);
        }

        /// <summary>Retrieves the contact address for ContactLink with the specified county - superseeded by IAddressAgent.GetAddressByCountry.</summary>
        /// <param name="personId">Identifies the person who's contact address should be retrieved.</param>
        /// <param name="countryId">Specified the country og the requested address.</param>
        /// <returns>The contact address.</returns>
        public ZenreTix.CRM.Services.Address GetAddressByCountry(int personId, int countryId)
        {
            // This works like GetAddress, but the country id is passed on to the service as given.
            var response = Execute((WcfPersonService.GetAddressByCountryRequest request) =>
            {
                request.PersonId = personId;
                request.CountryId = countryId;
            }, (service, request) => { return service.GetAddressByCountry(request); });
            return AddressConverter.FromServices88(response.Response);
        }

        /// <summary>Returns the image associated with the given person.</summary>
        /// <param name="personId">The id of the person to get the image for.</param>
        /// <returns></returns>
        public System.Drawing.Image GetPersonImage(int personId)
        {
            // The image travels in serialized form, and TypeConversion turns the reply back into a
            // System.Drawing.Image.
            var response = Execute((WcfPersonService.GetPersonImageRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetPersonImage(request); });
            return TypeConversion.ConvertToImage(response.Response);
        }

        /// <summary>Associates an image with a given person.</summary>
        /// <param name="personId">The id of the person to associate the image with.</param>
        /// <param name="image">The image to associate with the person.</param>
        public void SetPersonImage(int personId, Image image)
        {
            // The image is put into the request inside the request lambda, when Execute builds
            // the request.
            Execute((WcfPersonService.SetPersonImageRequest request) =>
            {
                request.PersonId = personId;
                // This message carries the Image itself; GetPersonImage gets bytes back and
                // converts them with ConvertToImage.
                request.Image = image;
            }, (service, request) => { return service.SetPersonImage(request); });
        }

        /// <summary>Creates a default person entity for a given contact id.</summary>
        /// <param name="contactId">Identifies the contact.</param>
        /// <returns>A new default person entity.</returns>
        public PersonEntity CreateDefaultByContactId(int contactId)
        {
            // The contact id is the only input, so the service fills the rest of the new default
            // entity for that contact.
            var response = Execute((WcfPersonService.CreateDefaultByContactIdRequest request) =>
            {
                request.ContactId = contactId;
            }, (service, request) => { return service.CreateDefaultByContactId(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Moves the person entity and all related attributes to the specified contact</summary>
        /// <param name="personId">Person id to move</param>
        /// <param name="destinationContactId">Contact id that will be the new parent contact</param>
        /// <param name="moveAfterDate">Date after which communication information is moved.</param>
        public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
        {
            // The service does the move and reports nothing back. The move-after date is passed
            // through unchanged.
            Execute((WcfPersonService.MoveRequest request) =>
            {
                request.PersonId = personId;
                request.DestinationContactId = destinationContactId;
                request.MoveAfterDate = moveAfterDate;
            }, (service, request) => { return service.Move(request); });
        }

        /// <summary>Moves communication information from source person to destination person.</summary>
        /// <param name="sourcePersonId">Id of the source person</param>
        /// <param name="destinationPersonId">Id of the destination person</param>
        /// <param name="moveAfterDate">Date indicating which communication information should be moved</param>
        /// <param name="deleteSource">Set to true if the source person should be deleted</param>
        /// <param name="replaceEmptyFieldsOnDestination">Indicates wether missing fields on destination person should be filled with information from source person</param>
        public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
        {
            // Both flags go through unchanged, so deleting the source and filling empty fields on
            // the destination are decided by the service alone.
            Execute((WcfPersonService.MergeRequest request) =>
            {
                request.SourcePersonId = sourcePersonId;
                request.DestinationPersonId = destinationPersonId;
                request.MoveAfterDate = moveAfterDate;
                request.DeleteSource = deleteSource;
                request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
            }, (service, request) => { return service.Merge(request); });
        }


        /// <summary>
        /// This function is called when searching in Sales and agent queries based on email or telephone number fail.
        /// It calls the hook db:PersonService.CreateDefaultEntityFromCredential to give the customer a chance to
        /// create a default entity with the specified data.
        /// </summary>
        /// <param name="contactId">Caller's co_id</param>
        /// <param name="credentialType">Type of contact chanel (email or telecom)</param>
        /// <param name="credentialValue">Credential canonic value (email address or telephone number)</param>
        /// <param name="credentialDisplayValue">String for form preset</param>
        /// <returns>Person entity based on the given credential</returns>
        public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
        {
            // The credential values are forwarded as they are. Whether a new entity gets created,
            // and how, is up to the service hook.
            var response = Execute((WcfPersonService.CreateDefaultFromCredentialRequest request) =>
            {
                request.ContactId = contactId;
                request.CredentialType = credentialType;
                request.CredentialValue = credentialValue;
                request.CredentialDisplayValue = credentialDisplayValue;
            }, (service, request) => { return service.CreateDefaultFromCredential(request); });
            return PersonEntityConverter.FromServices88(response.Response);
        }

        /// <summary>Tests if the given number is a valid one.</summary>
        /// <param name="contactId">Contact the number is calling to/from.</param>
        /// <param name="number">The number to test for validity.</param>
        /// <returns>Boolean that indicates wether we think the number is valid or not.</returns>
        public bool IsNumberValid(int contactId, string number)
        {
            // The service's bool reply is returned directly, with no conversion step.
            var response = Execute((WcfPersonService.IsNumberValidRequest request) =>
            {
                request.ContactId = contactId;
                request.Number = number;
            }, (service, request) => { return service.IsNumberValid(request); });
            return response.Response;
        }

        /// <summary>Allows operators to track which contact data is covered by which
        /// regulations and requlations.</summary>
        /// <param name="personId">Person this opt-in pertains to.</param>
        /// <param name="purpose">Purpose of the consent as referred to by the customer at the time of consent.</param>
        /// <param name="source">Free text field to be used to describe the source of the contact info.</param>
        /// <param name="legalBase">Free text field to be used to specify the legal background for the processing of the contact info.</param>
        /// <param name="comment">Free text field to be used to store any other relevant contextual information about the consent.</param>
        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            // The four text fields are sent without checks, and nothing comes back from the
            // service.
            Execute((WcfPersonService.SetConsentRequest request) =>
            {
                request.PersonId = personId;
                request.Purpose = purpose;
                request.Source = source;
                request.LegalBase = legalBase;
                request.Comment = comment;
            }, (service, request) => { return service.SetConsent(request); });
        }

        /// <summary>Removes a consent proof from the person entity.</summary>
        /// <param name="personId">Person to remove consent proof for.</param>
        /// <param name="purpose">Purpose field in consent proof is used to identify the stored
        /// consent.</param>
        public void RemoveConsent(int personId, string purpose)
        {
            // The purpose text is what identifies which stored consent gets removed, so it has to
            // match what was given to SetConsent.
            Execute((WcfPersonService.RemoveConsentRequest request) =>
            {
                request.PersonId = personId;
                request.Purpose = purpose;
            }, (service, request) => { return service.RemoveConsent(request); });
        }

        /// <summary>Retrieves true if a consentproof of the given purpose for the personid exists, false if not.</summary>
        /// <param name="personId">Person having given the consent, and the person of which consent should
        /// be checked.</param>
        /// <param name="purpose">The purpose of the contact. Used to identify a certain contact scenario, e.g.
        /// the use of an email for marketing reasons or a certain legal operation.</param>
        /// <returns>True if a matching consent exists, false otherwise.</returns>
        public bool HasConsent(int personId, string purpose)
        {
            // The purpose passed here is the same key used by SetConsent and RemoveConsent.
            var response = Execute((WcfPersonService.HasConsentRequest request) =>
            {
                request.PersonId = personId;
                request.Purpose = purpose;
            }, (service, request) => { return service.HasConsent(request); });
            return response.Response;
        }

        /// <summary>Retrieves a list of all ConsentInfos that has been registered for
        /// the person.</summary>
        /// <param name="personId">The person to retrieve consent informations for.</param>
        /// <returns>List of all registerd ConsentInfo for the person.</returns>
        public ConsentInfo[] GetConsentInfos(int personId)
        {
            // The reply array is converted into the application's ConsentInfo type.
            var response = Execute((WcfPersonService.GetConsentInfosRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetConsentInfos(request); });
            return ConsentInfoConverter.FromServices88(response.Response);
        }

        /// <summary>Sends a ConsentConfirmation email to the specified person.</summary>
        /// <param name="personId">The person to send the email to.</param>
        /// <param name="emailAddress">The emailaddress to send the email to.</param>
        /// <param name="emailTemplateId">The template id to use while generating the email.</param>
        /// <param name="cultureLcidId">Prefered culture for outgoing email (null or 0 for none)</param>
        /// <param name="subject">The subject line for the email (specify null for default)</param>
        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            // A culture id of 0 means no preferred culture, and a null subject means the default
            // subject. Both are passed on unchanged.
            Execute((WcfPersonService.SendConsentConfirmationEmailRequest request) =>
            {
                request.PersonId = personId;
                request.EmailAddress = emailAddress;
                request.EmailTemplateId = emailTemplateId;
                request.CultureLcidId = cultureLcidId;
                request.Subject = subject;
            }, (service, request) => { return service.SendConsentConfirmationEmail(request); });
        }

        /// <summary>Tries to resolve the PersonEntities matching the given information.</summary>
        /// <param name="contactId">The contact id of the parent contact.</param>
        /// <param name="personName">Personname</param>
        /// <param name="phoneNumbers">Any available phonenumber.</param>
        /// <param name="emails">Any available email address.</param>
        /// <returns>Result of the resolve contact process</returns>
        public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            // The phone and e-mail arrays are forwarded as given. Empty or null arrays are not
            // handled here.
            var response = Execute((WcfPersonService.ResolvePersonFromInfoRequest request) =>
            {
                request.ContactId = contactId;
                request.PersonName = personName;
                request.PhoneNumbers = phoneNumbers;
                request.Emails = emails;
            }, (service, request) => { return service.ResolvePersonFromInfo(request); });
            return ResolvedPersonConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Adds an email adress to the person entity.
        /// </summary>
        /// <param name="personId">The person to add the emailaddress to.</param>
        /// <param name="emailAddress">The emailaddress to add to the person entity.</param>
        /// <param name="setAsPrimaryEmail">Set to true to set this emailaddress as the person's primary
        /// emailaddress.</param>
        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            // The primary-address flag is passed on unchanged, so the service decides whether to
            // change the primary e-mail.
            Execute((WcfPersonService.AddEmailAddressToPersonRequest request) =>
            {
                request.PersonId = personId;
                request.EmailAddress = emailAddress;
                request.SetAsPrimaryEmail = setAsPrimaryEmail;
            }, (service, request) => { return service.AddEmailAddressToPerson(request); });
        }

        /// <summary>Creates a temporary key for the given resource</summary>
        /// <param name="domain">Domain of use of the key</param>
        /// <param name="targetId">Identifier of contact or project</param>
        /// <param name="personId">Person to connect with</param>
        /// <param name="expires">Expire date/time for the key</param>
        /// <returns>64 char (length) key</returns>
        public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            // The domain enum is first converted to its Services88 form. The key string from the
            // service is returned without change.
            var response = Execute((WcfPersonService.CreateTemporaryKeyRequest request) =>
            {
                request.Domain = TemporaryKeyDomainConverter.ToServices88(domain);
                request.TargetId = targetId;
                request.PersonId = personId;
                request.Expires = expires;
            }, (service, request) => { return service.CreateTemporaryKey(request); });
            return response.Response;
        }

        /// <summary>Checks if a temporary key exists and is valid</summary>
        /// <param name="temporaryKey">Temporary key</param>
        /// <returns>Filled structure if valid, null otherwise</returns>
        public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            // The converter is given the service's reply as it is. The summary above says null
            // means an invalid key.
            var response = Execute((WcfPersonService.CheckTemporaryKeyRequest request) =>
            {
                request.TemporaryKey = temporaryKey;
            }, (service, request) => { return service.CheckTemporaryKey(request); });
            return TemporaryKeyInfoConverter.FromServices88(response.Response);
        }

        /// <summary>Deletes all temporary keys of a given domain (and person)</summary>
        /// <param name="domain">Temporary key domain</param>
        /// <param name="personId">Person (if applicable)</param>
        public void DeleteTemporaryKeysOfDomain(TemporaryKeyDomain domain, int personId)
        {
            // The domain is converted the same way as in CreateTemporaryKey, so the two calls
            // match on domain values.
            Execute((WcfPersonService.DeleteTemporaryKeysOfDomainRequest request) =>
            {
                request.Domain = TemporaryKeyDomainConverter.ToServices88(domain);
                request.PersonId = personId;
            }, (service, request) => { return service.DeleteTemporaryKeysOfDomain(request); });
        }

        /// <summary>Deletes all expired temporary keys</summary>
        public void DeleteExpired()
        {
            // No input is given, because the service alone decides which keys count as expired.
            Execute((WcfPersonService.DeleteExpiredRequest request) =>
            {
            }, (service, request) => { return service.DeleteExpired(request); });
        }

        /// <summary>Get a summary of a person (ie, his documents, projects, etc.) to list in
        /// a person panel.</summary>
        /// <param name="personId">The id of the person that we need a summary for.</param>
        /// <param name="limit">Max number of entries in a sublist.</param>
        /// <returns>A unit of data that summarized the input person.</returns>
        public PersonSummary GetPersonSummary(int personId, int limit)
        {
            // The limit is passed unchanged and applies to each sublist in the summary, not to the
            // summary as a whole.
            var response = Execute((WcfPersonService.GetPersonSummaryRequest request) =>
            {
                request.PersonId = personId;
                request.Limit = limit;
            }, (service, request) => { return service.GetPersonSummary(request); });
            return PersonSummaryConverter.FromServices88(response.Response);
        }


        /// <summary>Stores a bounce for a person entity with the specified email address</summary>
        /// <param name="emailAddress">Person bounced</param>
        public void AddBounce(string emailAddress)
        {
            // Only the address is sent. The service works out which person it belongs to.
            Execute((WcfPersonService.AddBounceRequest request) =>
            {
                request.EmailAddress = emailAddress;
            }, (service, request) => { return service.AddBounce(request); });
        }

        /// <summary>Validates input values for adding or updating Persons</summary>
        /// <param name="personEntity">The values to validate</param>
        /// <returns>Type of error (if any) added to StringDictionary 
        /// (Field name, Type of error)</returns>
        public StringDictionary ValidatePersonEntity(PersonEntity personEntity)
        {
            // Only validation takes place here; the entity is not saved. The errors come back as
            // field name and error type pairs, converted into a StringDictionary.
            var response = Execute((WcfPersonService.ValidatePersonEntityRequest request) =>
            {
                request.PersonEntity = PersonEntityConverter.ToServices88(personEntity);
            }, (service, request) => { return service.ValidatePersonEntity(request); });
            return CustomConverters.FromServices88(response.Response);
        }

        /// <summary>
        /// Stores a bounce for a person entity with the specified email address and bounce count.
        /// </summary>
        /// <param name="emailAddress">Person bounced.</param>
        /// <param name="counts">Number of bounces to add.</param>
        public void AddBounceWithCount(string emailAddress, int counts)
        {
            // The count is sent without a range check.
            Execute((WcfPersonService.AddBounceWithCountRequest request) =>
            {
                request.EmailAddress = emailAddress;
                request.Counts = counts;
            }, (service, request) => { return service.AddBounceWithCount(request); });
        }
        /// <summary>Get the best SoLanguage for a template, for a given person.</summary>
        /// <param name="personId">The id of the person/contact.</param>
        /// <param name="templateId">The id of the mailtemplate to be used.</param>
        /// <returns>A SoLanguage.</returns>
        public string GetBestSoLanguageForTemplate(int personId, int templateId)
        {
            // The language string from the service is returned as it is.
            var response = Execute((WcfPersonService.GetBestSoLanguageForTemplateRequest request) =>
            {
                request.PersonId = personId;
                request.TemplateId = templateId;
            }, (service, request) => { return service.GetBestSoLanguageForTemplate(request); });
            return response.Response;
        }

        /// <summary>Stores a bounced email along with detailed informations about
        /// the bounce.</summary>
        /// <param name="emailAddress">Email adress of the bounced email.</param>
        /// <param name="counts">Number of times this email address has bounced.</param>
        /// <param name="code">Reason the email bounced (Standard values from RFC2821 - 500-599)</param>
        /// <param name="reason">More information about the bounce, possibly the bounce email received
        /// from the mailserver, can also be additional information entered
        /// by the user.</param>
        public void AddBounceWithDetails(string emailAddress, int counts, int code, string reason)
        {
            // The code and reason are forwarded without checks. The summary describes the codes as
            // values in the 500 to 599 range.
            Execute((WcfPersonService.AddBounceWithDetailsRequest request) =>
            {
                request.EmailAddress = emailAddress;
                request.Counts = counts;
                request.Code = code;
                request.Reason = reason;
            }, (service, request) => { return service.AddBounceWithDetails(request); });
        }

        /// <summary>Retrieves a number of persons by id.</summary>
        /// <param name="personIds">Ids of persons that should be requested.</param>
        /// <returns>A list of person.</returns>
        public Person[] GetPersonList(int[] personIds)
        {
            // The id array is forwarded as given, and the reply is converted into an array of
            // Person.
            var response = Execute((WcfPersonService.GetPersonListRequest request) =>
            {
                request.PersonIds = personIds;
            }, (service, request) => { return service.GetPersonList(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Retrieves a list of Persons for a specific contact.</summary>
        /// <param name="contactId">Identifies the contact.</param>
        /// <returns>List of person.</returns>
        public Person[] GetPersonsFromContact(int contactId)
        {
            // This uses the same array conversion as GetPersonList.
            var response = Execute((WcfPersonService.GetPersonsFromContactRequest request) =>
            {
                request.ContactId = contactId;
            }, (service, request) => { return service.GetPersonsFromContact(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Retrieves a list of Persons for a specific project.</summary>
        /// <param name="projectId">Identifies the project.</param>
        /// <returns>List of person.</returns>
        public Person[] GetPersonsFromProject(int projectId)
        {
            // The project id is the only filter sent to the service.
            var response = Execute((WcfPersonService.GetPersonsFromProjectRequest request) =>
            {
                request.ProjectId = projectId;
            }, (service, request) => { return service.GetPersonsFromProject(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Returns all active colleagues.</summary>
        /// <returns></returns>
        public Person[] GetColleagues()
        {
            // The request is empty. The service decides which colleagues count as active.
            var response = Execute((WcfPersonService.GetColleaguesRequest request) =>
            {
            }, (service, request) => { return service.GetColleagues(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Retrieves a list of Persons for the specified department.</summary>
        /// <param name="departmentId">Identifies the department</param>
        /// <returns>List of person.</returns>
        public Person[] GetColleaguesByDepartment(int departmentId)
        {
            // The department id is the only filter sent to the service.
            var response = Execute((WcfPersonService.GetColleaguesByDepartmentRequest request) =>
            {
                request.DepartmentId = departmentId;
            }, (service, request) => { return service.GetColleaguesByDepartment(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Retrieves a random assortment of sales reps. Returns min(count, avialable e-mail messages) colleagues.
        /// </summary>
        /// <param name="sourceType">Where to search for sales reps</param>
        /// <param name="count">Maximum number of sales reps to retrieve (0 is no limit)</param>
        /// <returns>List of sales reps</returns>
        public Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
        {
            // The source type is converted to its Services88 form. A count of 0 means no limit, as
            // stated in the summary.
            var response = Execute((WcfPersonService.GetColleaguesBySourceRequest request) =>
            {
                request.SourceType = AssociateSourceTypeConverter.ToServices88(sourceType);
                request.Count = count;
            }, (service, request) => { return service.GetColleaguesBySource(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Returns the person record for the person with the best overall
        /// estimated add value to the current logged on associate
        /// </summary>
        /// <returns>Person entity for owner</returns>
        public Person GetMyOwner()
        {
            // The request is empty, because the current associate comes from the session.
            var response = Execute((WcfPersonService.GetMyOwnerRequest request) =>
            {
            }, (service, request) => { return service.GetMyOwner(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Returns the person record for the person with the best overall
        /// </summary>
        /// <returns>Person entity for owner</returns>
        public Person GetOwnerOnPersonId(int personId)
        {
            // This is like GetMyOwner, but for a person named by id instead of the current user.
            var response = Execute((WcfPersonService.GetOwnerOnPersonIdRequest request) =>
            {
                request.PersonId = personId;
            }, (service, request) => { return service.GetOwnerOnPersonId(request); });
            return PersonConverter.FromServices88(response.Response);
        }

        /// <summary>Changes the Ranking for the given person within the limits of the parent contact. If the
        /// person specified outranks their sibling within their contact, the requested movement is
        /// ignored.</summary>
        /// <param name="personId">Person to move within the table.</param>
        /// <param name="moveUp">Specify up for moveing up, false for moving down.</param>
        /// <returns>The new rank setting for the person specified, or -1 if no movement is necessary</returns>
        public int ChangePersonRank(int personId, bool moveUp)
        {
            // A result of -1 means no move was needed, so callers have to check for it before
            // using the value as a rank.
            var response = Execute((WcfPersonService.ChangePersonRankRequest request) =>
            {
                request.PersonId = personId;
                request.MoveUp = moveUp;
            }, (service, request) => { return service.ChangePersonRank(request); });
            return response.Response;
        }

        /// <summary>Changes the Ranking for the specified person within the limits of the parent contact</summary>
        /// <param name="personId">Person is to move within the table of siblings</param>
        /// <param name="desiredRank">The ranking position that the person is to hold following
        /// the successful compeletion of the request</param>
        /// <returns>A value indicating whether or not the person is now ranked according to the requested table position</returns>
        public bool SetPersonRank(int personId, short desiredRank)
        {
            // The rank is a short, matching the request field. Whether the person actually reached
            // that rank is returned as a bool.
            var response = Execute((WcfPersonService.SetPersonRankRequest request) =>
            {
                request.PersonId = personId;
                request.DesiredRank = desiredRank;
            }, (service, request) => { return service.SetPersonRank(request); });
            return response.Response;
        }

        /// <summary>Normalizes the rankings for the entire table. Run this operation if the
        /// rankings in any of the colleagues tables are inconsistent.</summary>
        /// <param name="contactId">The parent contact had a disqualifiying event occur (e.g., a person
        /// was deleted).  The ranking shelves below the event are brought up (above the event)
        /// to close the gap.</param>
        /// <returns>A value indicating whether or not the rankings were normalized.</returns>
        public bool NormalizeRanks(int contactId)
        {
            // The contact id picks which set of sibling rankings gets normalized.
            var response = Execute((WcfPersonService.NormalizeRanksRequest request) =>
            {
                request.ContactId = contactId;
            }, (service, request) => { return service.NormalizeRanks(request); });
            return response.Response;
        }
    }
}
