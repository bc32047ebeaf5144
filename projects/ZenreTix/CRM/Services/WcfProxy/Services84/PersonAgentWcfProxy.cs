/*
 * Implements the person agent interface as a client of the person WCF service contract. Each
 * public method hands the inherited Execute helper two delegates. The first is an initializer that
 * copies the method's arguments onto an operation-specific request object. The second is a lambda
 * that calls the matching operation on the service with that request. The Response of the result
 * is then returned directly or mapped back into CRM-side types through the Services84 converters
 * or TypeConversion. Entities, enums and images are converted on the way out; ints, bools,
 * strings, DateTimes and arrays are assigned as they are. The class declares no fields, so any
 * channel or connection state belongs to the inherited client base, and its methods impose no call
 * order of their own.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;

using System.Drawing;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Wcf;
using ZenreTix.Data;
using ZenreTix.CRM.Services.Util;


namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
    /// <summary>
    /// Marks the class with the agent interface it implements and the Services84 agent version
    /// value it is tagged for.
    /// </summary>
    [AgentRemoteAttribute(typeof(IPersonAgent), ServiceAgentVersion.Services84)]
    public class PersonAgentWcfProxy : SoWcfClient<IWcfPersonService>, IPersonAgent
    {
        /// <summary>
        /// The initializer is empty because this operation sends no input. The Response is still
        /// passed through PersonEntityConverter.FromServices84, so the caller receives a CRM-side
        /// PersonEntity and never the service's own type.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity CreateDefaultPersonEntity()
        {
            // The expression is evaluated inside out. Execute runs the request initializer and the
            // service lambda first, its Response is read, and only then does FromServices84
            // convert that value.
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.CreateDefaultPersonEntityRequest request) { },
                    ((IWcfPersonService service, WcfPersonService.CreateDefaultPersonEntityRequest request) => { return service.CreateDefaultPersonEntity(request); } )).Response);
        }

        /// <summary>
        /// The entity goes out converted and comes back converted. This method never writes
        /// anything back into the personEntity argument, so callers that need the saved state must
        /// use the return value.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity SavePersonEntity(ZenreTix.CRM.Services.PersonEntity personEntity)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.SavePersonEntityRequest request)
                    {
                        // The closure captures personEntity and converts it only when Execute
                        // invokes this initializer, not on entry to SavePersonEntity.
                        request.PersonEntity = ZenreTix.Services84.Converters.PersonEntityConverter.ToServices84(personEntity);
                    },
                    ((IWcfPersonService service, WcfPersonService.SavePersonEntityRequest request) => { return service.SavePersonEntity(request); } )).Response);
        }

        /// <summary>
        /// The operation's result is ignored because the method returns void. Apart from any
        /// exception Execute may raise, the caller gets no feedback about the delete.
        /// </summary>
        public void DeletePersonEntity(int personEntityId)
        {
            Execute
                (
                    delegate (WcfPersonService.DeletePersonEntityRequest request)
                    {
                        // The id is copied as given. Zero or negative values are not checked here
                        // and reach the service unchanged.
                        request.PersonEntityId = personEntityId;
                    },
                    ((IWcfPersonService service, WcfPersonService.DeletePersonEntityRequest request) => { return service.DeletePersonEntity(request); } )
                );
        }

        /// <summary>
        /// This is the consent counterpart of CreateDefaultPersonEntity. It sends an empty request
        /// and maps the Response with ConsentPersonConverter rather than a person converter.
        /// </summary>
        public ConsentPerson CreateDefaultConsentPerson()
        {
            return ZenreTix.Services84.Converters.ConsentPersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.CreateDefaultConsentPersonRequest request) { },
                    ((IWcfPersonService service, WcfPersonService.CreateDefaultConsentPersonRequest request) => { return service.CreateDefaultConsentPerson(request); })).Response);
        }

        /// <summary>
        /// The consent person is converted out with ConsentPersonConverter.ToServices84 and the
        /// reply is converted back with FromServices84. As with SavePersonEntity, the argument
        /// object is not updated by this method.
        /// </summary>
        public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
        {
            return ZenreTix.Services84.Converters.ConsentPersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.SaveConsentPersonRequest request)
                    {
                        // The conversion happens lazily, inside the initializer that Execute
                        // calls.
                        request.ConsentPerson = ZenreTix.Services84.Converters.ConsentPersonConverter.ToServices84(consentPerson);
                    },
                    ((IWcfPersonService service, WcfPersonService.SaveConsentPersonRequest request) => { return service.SaveConsentPerson(request); })).Response);
        }

        /// <summary>
        /// This is a void delete like DeletePersonEntity, and the Execute result is dropped.
        /// </summary>
        public void DeleteConsentPerson(int consentPersonId)
        {
            Execute
                (
                    delegate (WcfPersonService.DeleteConsentPersonRequest request)
                    {
                        // The id is passed through without any range check.
                        request.ConsentPersonId = consentPersonId;
                    },
                    ((IWcfPersonService service, WcfPersonService.DeleteConsentPersonRequest request) => { return service.DeleteConsentPerson(request); })
                );
        }

        /// <summary>
        /// Unlike GetPersonEntity, the Response goes through PersonConverter, so the result is the
        /// Person type rather than PersonEntity.
        /// </summary>
        public ZenreTix.CRM.Services.Person GetPerson(int personId)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPersonRequest request)
                    {
                        // A single id is the only input; nothing else on the request is set.
                        request.PersonId = personId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPersonRequest request) => { return service.GetPerson(request); } )).Response);
        }

        /// <summary>
        /// This fetches by entity id and maps the reply with PersonEntityConverter.
        /// SavePersonEntity and ChangeCountry return the same type.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity GetPersonEntity(int personEntityId)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPersonEntityRequest request)
                    {
                        // The entity id is copied unchanged onto the request.
                        request.PersonEntityId = personEntityId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPersonEntityRequest request) => { return service.GetPersonEntity(request); } )).Response);
        }

        /// <summary>
        /// No identifier is placed on the request. Which person comes back depends entirely on
        /// context held outside this method.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity GetMyPerson()
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetMyPersonRequest request) { },
                    ((IWcfPersonService service, WcfPersonService.GetMyPersonRequest request) => { return service.GetMyPerson(request); } )).Response);
        }

        /// <summary>
        /// All five strings are forwarded as they are, including null or empty values. Any matching
        /// or precedence between them is decided by the service operation, not here.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetSalesRepRequest request)
                    {
                        // The five assignments below map one-to-one onto request properties with
                        // the same names as the parameters, so their order does not matter.
                        request.ContactName = contactName;
                        request.PersonFirstname = personFirstname;
                        request.PersonLastname = personLastname;
                        request.EmailAddress = emailAddress;
                        request.PhoneNumber = phoneNumber;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetSalesRepRequest request) => { return service.GetSalesRep(request); } )).Response);
        }

        /// <summary>
        /// The Response is an array that EntityElementConverter.FromServices84 turns into CRM-side
        /// EntityElement values.
        /// </summary>
        public ZenreTix.CRM.Services.EntityElement[] GetPhones(int personId)
        {
            return ZenreTix.Services84.Converters.EntityElementConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPhonesRequest request)
                    {
                        // Only the person id is sent; phone filtering, if any, happens in the
                        // service operation.
                        request.PersonId = personId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPhonesRequest request) => {return service.GetPhones(request); })).Response);
        }

        /// <summary>
        /// This sends both a converted copy of the entity and the target country id, and returns a
        /// newly converted entity from the Response. The passed-in personEntity is left as it was,
        /// so use the returned object afterwards.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity ChangeCountry(ZenreTix.CRM.Services.PersonEntity personEntity, int toCountryId)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.ChangeCountryRequest request)
                    {
                        // The entity is converted first and then the country id is set. The two
                        // properties are independent, so their order here carries no meaning.
                        request.PersonEntity = ZenreTix.Services84.Converters.PersonEntityConverter.ToServices84(personEntity);
                        request.ToCountryId = toCountryId;
                    },
                    ((IWcfPersonService service, WcfPersonService.ChangeCountryRequest request) => { return service.ChangeCountry(request); } )).Response);
        }

        /// <summary>
        /// The Response is mapped through AddressConverter.FromServices84.
        /// </summary>
        public ZenreTix.CRM.Services.Address GetAddress(int personId)
        {
            return ZenreTix.Services84.Converters.AddressConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetAddressRequest request)
                    {
                        // The person id is the only input for this lookup.
                        request.PersonId = personId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetAddressRequest request) => {return service.GetAddress(request); })).Response);
        }

        /// <summary>
        /// This works like GetAddress but also sends a country id. For example,
        /// GetAddressByCountry(5, 47) sets PersonId 5 and CountryId 47 on the request.
        /// </summary>
        public ZenreTix.CRM.Services.Address GetAddressByCountry(int personId, int countryId)
        {
            return ZenreTix.Services84.Converters.AddressConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetAddressByCountryRequest request)
                    {
                        // Both ids are copied unchanged. Swapping the two int arguments would
                        // still compile, so the argument order at call sites must be kept.
                        request.PersonId = personId;
                        request.CountryId = countryId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetAddressByCountryRequest request) => {return service.GetAddressByCountry(request); })).Response);
        }

        /// <summary>
        /// Unlike the entity getters, the Response is handed to TypeConversion.ConvertToImage
        /// rather than a Services84 converter. The Response must therefore be in the form that
        /// ConvertToImage accepts.
        /// </summary>
        public Image GetPersonImage(int personId)
        {
            return
                ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(
                    Execute(
                        delegate (WcfPersonService.GetPersonImageRequest request)
                        {
                            // The person id is the only thing sent.
                            request.PersonId = personId;
                        },
                        ((IWcfPersonService service, WcfPersonService.GetPersonImageRequest request) => {return service.GetPersonImage(request); })).Response);
        }

        /// <summary>
        /// This is void, and the Execute result is discarded.
        /// </summary>
        public void SetPersonImage(int personId, Image image)
        {
            Execute
                (
                    delegate (WcfPersonService.SetPersonImageRequest request)
                    {
                        // The id and the converted image are set separately. A null image is
                        // passed to ConvertToBase64String as is, and this code does not check for
                        // it.
                        request.PersonId = personId;
                        // The image is sent as the string produced by
                        // TypeConversion.ConvertToBase64String. GetPersonImage goes the other way
                        // through ConvertToImage.
                        request.Image = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(image);
                    },
                    ((IWcfPersonService service, WcfPersonService.SetPersonImageRequest request) => {return service.SetPersonImage(request); })
                );
        }

        /// <summary>
        /// The contact id is the only input, and the reply is mapped with PersonEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity CreateDefaultByContactId(int contactId)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.CreateDefaultByContactIdRequest request)
                    {
                        // The contact id is copied without validation.
                        request.ContactId = contactId;
                    },
                    ((IWcfPersonService service, WcfPersonService.CreateDefaultByContactIdRequest request) => {return service.CreateDefaultByContactId(request); })).Response);
        }

        /// <summary>
        /// Three values are forwarded and nothing is returned. The Execute result is ignored.
        /// </summary>
        public void Move(int personId, int destinationContactId, DateTime moveAfterDate)
        {
            Execute
                (
                    delegate (WcfPersonService.MoveRequest request)
                    {
                        // Person and destination contact are both ints, so a swapped call such as
                        // Move(destinationContactId, personId, date) would compile and send the
                        // wrong ids.
                        request.PersonId = personId;
                        request.DestinationContactId = destinationContactId;
                        // The DateTime is assigned as received. Its Kind, whether local, UTC or
                        // unspecified, is not adjusted here.
                        request.MoveAfterDate = moveAfterDate;
                    },
                    ((IWcfPersonService service, WcfPersonService.MoveRequest request) => {return service.Move(request); })
                );
        }

        /// <summary>
        /// All five arguments are copied onto MergeRequest and the result is discarded. For
        /// example, Merge(12, 34, date, true, false) sends SourcePersonId 12, DestinationPersonId
        /// 34, DeleteSource true and ReplaceEmptyFieldsOnDestination false.
        /// </summary>
        public void Merge(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource,
            bool replaceEmptyFieldsOnDestination)
        {
            Execute
                (
                    delegate (WcfPersonService.MergeRequest request)
                    {
                        // The source and destination ids share the int type, so the argument order
                        // is the only thing keeping them apart.
                        request.SourcePersonId = sourcePersonId;
                        request.DestinationPersonId = destinationPersonId;
                        request.MoveAfterDate = moveAfterDate;
                        request.DeleteSource = deleteSource;
                        // The two bools are forwarded unchanged. What they control is decided by
                        // the service operation.
                        request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
                    },
                    ((IWcfPersonService service, WcfPersonService.MergeRequest request) => {return service.Merge(request); })
                );
        }

        /// <summary>
        /// The contact id and the three credential strings are forwarded verbatim, and the Response
        /// is mapped to a CRM-side PersonEntity.
        /// </summary>
        public ZenreTix.CRM.Services.PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue,
            string credentialDisplayValue)
        {
            return ZenreTix.Services84.Converters.PersonEntityConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.CreateDefaultFromCredentialRequest request)
                    {
                        // The strings may be null or empty when they reach the request; nothing
                        // here rejects them.
                        request.ContactId = contactId;
                        request.CredentialType = credentialType;
                        request.CredentialValue = credentialValue;
                        request.CredentialDisplayValue = credentialDisplayValue;
                    },
                    ((IWcfPersonService service, WcfPersonService.CreateDefaultFromCredentialRequest request) => {return service.CreateDefaultFromCredential(request); })).Response);
        }

        /// <summary>
        /// No converter is used here. The Response is returned directly as the method's bool.
        /// </summary>
        public bool IsNumberValid(int contactId, string number)
        {
            return Execute
                (
                    delegate (WcfPersonService.IsNumberValidRequest request)
                    {
                        // The contact id travels with the number.
                        request.ContactId = contactId;
                        request.Number = number;
                    },
                    ((IWcfPersonService service, WcfPersonService.IsNumberValidRequest request) => {return service.IsNumberValid(request); })
                ).Response;
        }

        /// <summary>
        /// Five values are copied onto SetConsentRequest, and the Execute result is dropped because
        /// the method is void.
        /// </summary>
        public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
        {
            Execute
                (
                    delegate (WcfPersonService.SetConsentRequest request)
                    {
                        // The purpose, source and legal base strings are passed through unchanged,
                        // with no trimming or validation in this method.
                        request.PersonId = personId;
                        request.Purpose = purpose;
                        request.Source = source;
                        request.LegalBase = legalBase;
                        request.Comment = comment;
                    },
                    ((IWcfPersonService service, WcfPersonService.SetConsentRequest request) => {return service.SetConsent(request); })
                );
        }

        /// <summary>
        /// This sends only the person id and the purpose string, and returns nothing.
        /// </summary>
        public void RemoveConsent(int personId, string purpose)
        {
            Execute
                (
                    delegate (WcfPersonService.RemoveConsentRequest request)
                    {
                        // A null purpose is not intercepted here.
                        request.PersonId = personId;
                        request.Purpose = purpose;
                    },
                    ((IWcfPersonService service, WcfPersonService.RemoveConsentRequest request) => {return service.RemoveConsent(request); })
                );
        }

        /// <summary>
        /// The bool Response is returned directly, with no conversion step.
        /// </summary>
        public bool HasConsent(int personId, string purpose)
        {
            return Execute
                (
                    delegate (WcfPersonService.HasConsentRequest request)
                    {
                        // The same two-value request shape as RemoveConsent is used here for a
                        // read-only check.
                        request.PersonId = personId;
                        request.Purpose = purpose;
                    },
                    ((IWcfPersonService service, WcfPersonService.HasConsentRequest request) => {return service.HasConsent(request); })
                ).Response;
        }

        /// <summary>
        /// The returned array is mapped element-wise through ConsentInfoConverter.FromServices84.
        /// </summary>
        public ConsentInfo[] GetConsentInfos(int personId)
        {
            return ZenreTix.Services84.Converters.ConsentInfoConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetConsentInfosRequest request)
                    {
                        // The person id is the only input.
                        request.PersonId = personId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetConsentInfosRequest request) => {return service.GetConsentInfos(request); })).Response);
        }

        /// <summary>
        /// All five values go onto the request unchanged, including the numeric template and
        /// culture ids. The method returns nothing.
        /// </summary>
        public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
        {
            Execute
                (
                    delegate (WcfPersonService.SendConsentConfirmationEmailRequest request)
                    {
                        // The email address here is sent as given and is independent of any
                        // addresses stored on the person.
                        request.PersonId = personId;
                        request.EmailAddress = emailAddress;
                        request.EmailTemplateId = emailTemplateId;
                        request.CultureLcidId = cultureLcidId;
                        request.Subject = subject;
                    },
                    ((IWcfPersonService service, WcfPersonService.SendConsentConfirmationEmailRequest request) => {return service.SendConsentConfirmationEmail(request);})
                );
        }

        /// <summary>
        /// The reply is mapped through ResolvedPersonConverter.FromServices84.
        /// </summary>
        public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
        {
            return ZenreTix.Services84.Converters.ResolvedPersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.ResolvePersonFromInfoRequest request)
                    {
                        // The contact id and name are copied onto the request.
                        request.ContactId = contactId;
                        request.PersonName = personName;
                        // The arrays are assigned by reference, so this code does not copy them
                        // before they go onto the request. Null arrays are not replaced with empty
                        // ones.
                        request.PhoneNumbers = phoneNumbers;
                        request.Emails = emails;
                    },
                    ((IWcfPersonService service, WcfPersonService.ResolvePersonFromInfoRequest request) => {return service.ResolvePersonFromInfo(request); })).Response);
        }

        /// <summary>
        /// This is void. The address and the primary flag are forwarded as they are, and the result
        /// is dropped.
        /// </summary>
        public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
        {
            Execute
                (
                    delegate (WcfPersonService.AddEmailAddressToPersonRequest request)
                    {
                        // Nothing here checks the format of the address or whether it is a
                        // duplicate.
                        request.PersonId = personId;
                        request.EmailAddress = emailAddress;
                        request.SetAsPrimaryEmail = setAsPrimaryEmail;
                    },
                    ((IWcfPersonService service, WcfPersonService.AddEmailAddressToPersonRequest request) => {return service.AddEmailAddressToPerson(request); })
                );
        }

        /// <summary>
        /// The string Response is returned directly. Only the domain enum needs converting, because
        /// it has a separate Services84 counterpart.
        /// </summary>
        public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, DateTime expires)
        {
            return Execute
                (
                    delegate (WcfPersonService.CreateTemporaryKeyRequest request)
                    {
                        // TemporaryKeyDomainConverter.ToServices84 maps the CRM-side enum onto the
                        // request's own domain type.
                        request.Domain = ZenreTix.Services84.Converters.TemporaryKeyDomainConverter.ToServices84(domain);
                        request.TargetId = targetId;
                        request.PersonId = personId;
                        // The expiry DateTime is sent as given, with no Kind adjustment.
                        request.Expires = expires;
                    },
                    ((IWcfPersonService service, WcfPersonService.CreateTemporaryKeyRequest request) => {return service.CreateTemporaryKey(request); })
                ).Response;
        }

        /// <summary>
        /// A key string returned by CreateTemporaryKey can be passed back here. The reply is mapped
        /// through TemporaryKeyInfoConverter.
        /// </summary>
        public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
        {
            return ZenreTix.Services84.Converters.TemporaryKeyInfoConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.CheckTemporaryKeyRequest request)
                    {
                        // The key is copied verbatim onto the request.
                        request.TemporaryKey = temporaryKey;
                    },
                    ((IWcfPersonService service, WcfPersonService.CheckTemporaryKeyRequest request) => {return service.CheckTemporaryKey(request); })).Response);
        }

        /// <summary>
        /// This uses the array form of PersonConverter.FromServices84 on the Response.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetPersonList(int[] personIds)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPersonListRequest request)
                    {
                        // The id array is assigned by reference. A null or empty array is
                        // forwarded as it is.
                        request.PersonIds = personIds;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPersonListRequest request) => {return service.GetPersonList(request); })).Response);
        }

        /// <summary>
        /// The contact id is sent and the array of persons in the reply is converted with
        /// PersonConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetPersonsFromContact(int contactId)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPersonsFromContactRequest request)
                    {
                        // The contact id is copied unchanged.
                        request.ContactId = contactId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPersonsFromContactRequest request) => {return service.GetPersonsFromContact(request); })).Response);
        }

        /// <summary>
        /// The project id is sent and the array in the reply is converted with PersonConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetPersonsFromProject(int projectId)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetPersonsFromProjectRequest request)
                    {
                        // The project id is copied unchanged.
                        request.ProjectId = projectId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetPersonsFromProjectRequest request) => {return service.GetPersonsFromProject(request); })).Response);
        }

        /// <summary>
        /// The request carries no input, so the colleague set depends on context held outside this
        /// method.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetColleagues()
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetColleaguesRequest request) { },
                    ((IWcfPersonService service, WcfPersonService.GetColleaguesRequest request) => {return service.GetColleagues(request); })).Response);
        }

        /// <summary>
        /// This narrows GetColleagues by a department id.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetColleaguesByDepartment(int departmentId)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetColleaguesByDepartmentRequest request)
                    {
                        // The department id is passed through without a check.
                        request.DepartmentId = departmentId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetColleaguesByDepartmentRequest request) => {return service.GetColleaguesByDepartment(request); })).Response);
        }

        /// <summary>
        /// The enum is converted and the count is copied. For example, a count of 10 sets Count to
        /// 10, and this code applies no limit to the number of results.
        /// </summary>
        public ZenreTix.CRM.Services.Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetColleaguesBySourceRequest request)
                    {
                        // AssociateSourceTypeConverter.ToServices84 translates the CRM enum into
                        // the request's type.
                        request.SourceType = ZenreTix.Services84.Converters.AssociateSourceTypeConverter.ToServices84(sourceType);
                        request.Count = count;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetColleaguesBySourceRequest request) => {return service.GetColleaguesBySource(request); })).Response);
        }

        /// <summary>
        /// No input is sent; the single Person in the reply is mapped with PersonConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Person GetMyOwner()
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetMyOwnerRequest request) { },
                    ((IWcfPersonService service, WcfPersonService.GetMyOwnerRequest request) => {return service.GetMyOwner(request); })).Response);
        }

        /// <summary>
        /// This is the id-based form of GetMyOwner.
        /// </summary>
        public ZenreTix.CRM.Services.Person GetOwnerOnPersonId(int personId)
        {
            return ZenreTix.Services84.Converters.PersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetOwnerOnPersonIdRequest request)
                    {
                        // The person id is copied unchanged.
                        request.PersonId = personId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetOwnerOnPersonIdRequest request) => {return service.GetOwnerOnPersonId(request); })).Response);
        }

        /// <summary>
        /// The int Response is returned directly, with no conversion.
        /// </summary>
        public int ChangePersonRank(int personId, bool moveUp)
        {
            return Execute
                (
                    delegate (WcfPersonService.ChangePersonRankRequest request)
                    {
                        // The direction is passed as a bool and not as a signed offset.
                        request.PersonId = personId;
                        request.MoveUp = moveUp;
                    },
                    ((IWcfPersonService service, WcfPersonService.ChangePersonRankRequest request) => {return service.ChangePersonRank(request); })
                ).Response;
        }

        /// <summary>
        /// The bool Response is returned directly. desiredRank is a short, so callers must narrow
        /// larger ints before calling.
        /// </summary>
        public bool SetPersonRank(int personId, short desiredRank)
        {
            return Execute
                (
                    delegate (WcfPersonService.SetPersonRankRequest request)
                    {
                        // The id and the desired rank are both copied unchanged onto the request.
                        request.PersonId = personId;
                        request.DesiredRank = desiredRank;
                    },
                    ((IWcfPersonService service, WcfPersonService.SetPersonRankRequest request) => {return service.SetPersonRank(request); })
                ).Response;
        }

        /// <summary>
        /// The contact id is the only input, and the bool Response is returned without conversion.
        /// </summary>
        public bool NormalizeRanks(int contactId)
        {
            return Execute
                (
                    delegate (WcfPersonService.NormalizeRanksRequest request)
                    {
                        // The contact id is copied without validation.
                        request.ContactId = contactId;
                    },
                    ((IWcfPersonService service, WcfPersonService.NormalizeRanksRequest request) => {return service.NormalizeRanks(request); })
                ).Response;
        }

        /// <summary>
        /// This is the read counterpart of SaveConsentPerson; the reply goes through
        /// ConsentPersonConverter.FromServices84.
        /// </summary>
        public ConsentPerson GetConsentPerson(int consentPersonId)
        {
            return ZenreTix.Services84.Converters.ConsentPersonConverter.FromServices84(
                Execute(
                    delegate (WcfPersonService.GetConsentPersonRequest request)
                    {
                        // The consent person id is the only input.
                        request.ConsentPersonId = consentPersonId;
                    },
                    ((IWcfPersonService service, WcfPersonService.GetConsentPersonRequest request) => {return service.GetConsentPerson(request); })).Response);
        }
    }
}
