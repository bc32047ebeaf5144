/*
 * Implements the person agent interface as a client-side proxy over a WCF person service, with one
 * public method per service operation. Each method calls the inherited generic Execute with a
 * request and response type pair and passes it two delegates. The first delegate copies the
 * method's arguments onto the request. The second invokes the matching operation on the service
 * channel and returns its response. Local types are turned into wire types by the Services87
 * converters inside the first delegate, and the response's Response property is converted back
 * before the method returns. Void methods ignore the response, and the class declares no fields,
 * so calls share no state of their own.
 */
using System;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services87.Wcf;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using SC = ZenreTix.Services87;

namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
	/// <summary>
	/// The attribute ties this class to the IPersonAgent interface and the Services87 version
	/// value. The base class is closed over IWcfPersonService and supplies the Execute helper that
	/// every method below depends on.
	/// </summary>
	[AgentRemote(typeof(IPersonAgent), ServiceAgentVersion.Services87)]
	public class PersonAgentWcfProxy : SoWcfClient<IWcfPersonService>, IPersonAgent
	{
		/// <summary>
		/// The fill delegate is empty, so the request goes out with no fields set. The method
		/// returns the default entity built from the service's response.
		/// </summary>
		public PersonEntity CreateDefaultPersonEntity()
		{
			// FromServices87 receives the Response property of the object Execute returns, so
			// conversion to the local PersonEntity happens only after the remote call has produced
			// a response.
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.CreateDefaultPersonEntityRequest, WcfPersonService.CreateDefaultPersonEntityResponse>(
				 delegate(WcfPersonService.CreateDefaultPersonEntityRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CreateDefaultPersonEntityRequest request)
				 {
				 	// This second delegate is the only place the service channel is used. It must
				 	// return the typed response object so that Execute can hand it back to the
				 	// caller.
				 	return service.CreateDefaultPersonEntity(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends the converted entity and returns a PersonEntity converted from the response, not
		/// the argument that was passed in. Callers should therefore work with the returned object
		/// after saving.
		/// </summary>
		public PersonEntity SavePersonEntity(PersonEntity personEntity)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.SavePersonEntityRequest, WcfPersonService.SavePersonEntityResponse>(
				 delegate(WcfPersonService.SavePersonEntityRequest request)
				 {
					// The outbound conversion runs inside the fill delegate. It therefore happens
					// when Execute invokes that delegate, and that is also when any conversion
					// failure would appear.
					request.PersonEntity = SC.Converters.PersonEntityConverter.ToServices87(personEntity);
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SavePersonEntityRequest request)
				 {
				 	return service.SavePersonEntity(request);
				 }
				).Response);
		}

		/// <summary>
		/// Only the id is sent. The response from Execute is not read, so the method returns
		/// nothing.
		/// </summary>
		public void DeletePersonEntity(int personEntityId)
		{
			Execute<WcfPersonService.DeletePersonEntityRequest, WcfPersonService.DeletePersonEntityResponse>(
				 delegate(WcfPersonService.DeletePersonEntityRequest request)
				 {
					// The id is copied as given, and the proxy does no range check. A zero or
					// negative id reaches the service unchanged.
					request.PersonEntityId = personEntityId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.DeletePersonEntityRequest request)
				 {
				 	return service.DeletePersonEntity(request);
				 }
				);
		}

		/// <summary>
		/// Follows the same empty-request pattern as CreateDefaultPersonEntity. The difference is
		/// that the response is converted with ConsentPersonConverter into a ConsentPerson.
		/// </summary>
		public ConsentPerson CreateDefaultConsentPerson()
		{
			return SC.Converters.ConsentPersonConverter.FromServices87(Execute<WcfPersonService.CreateDefaultConsentPersonRequest, WcfPersonService.CreateDefaultConsentPersonResponse>(
				 delegate(WcfPersonService.CreateDefaultConsentPersonRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CreateDefaultConsentPersonRequest request)
				 {
				 	return service.CreateDefaultConsentPerson(request);
				 }
				).Response);
		}

		/// <summary>
		/// Round trip like SavePersonEntity: the local ConsentPerson is converted to wire form on
		/// the way out. The returned value is a ConsentPerson converted from the response.
		/// </summary>
		public ConsentPerson SaveConsentPerson(ConsentPerson consentPerson)
		{
			return SC.Converters.ConsentPersonConverter.FromServices87(Execute<WcfPersonService.SaveConsentPersonRequest, WcfPersonService.SaveConsentPersonResponse>(
				 delegate(WcfPersonService.SaveConsentPersonRequest request)
				 {
					request.ConsentPerson = SC.Converters.ConsentPersonConverter.ToServices87(consentPerson);
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SaveConsentPersonRequest request)
				 {
				 	return service.SaveConsentPerson(request);
				 }
				).Response);
		}

		/// <summary>
		/// Mirrors DeletePersonEntity for consent persons. A single id is placed on the request and
		/// the response is dropped.
		/// </summary>
		public void DeleteConsentPerson(int consentPersonId)
		{
			Execute<WcfPersonService.DeleteConsentPersonRequest, WcfPersonService.DeleteConsentPersonResponse>(
				 delegate(WcfPersonService.DeleteConsentPersonRequest request)
				 {
					request.ConsentPersonId = consentPersonId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.DeleteConsentPersonRequest request)
				 {
				 	return service.DeleteConsentPerson(request);
				 }
				);
		}

		/// <summary>
		/// Returns a Person, which is a different type from PersonEntity, so this method uses
		/// PersonConverter. For example, GetPerson(7) sends PersonId 7 and converts whatever person
		/// the response carries.
		/// </summary>
		public Person GetPerson(int personId)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetPersonRequest, WcfPersonService.GetPersonResponse>(
				 delegate(WcfPersonService.GetPersonRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonRequest request)
				 {
				 	return service.GetPerson(request);
				 }
				).Response);
		}

		/// <summary>
		/// Fetches the PersonEntity form for an id. It uses the same converter as the create, save
		/// and change-country methods, so all of them return the same local type.
		/// </summary>
		public PersonEntity GetPersonEntity(int personEntityId)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.GetPersonEntityRequest, WcfPersonService.GetPersonEntityResponse>(
				 delegate(WcfPersonService.GetPersonEntityRequest request)
				 {
					request.PersonEntityId = personEntityId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonEntityRequest request)
				 {
				 	return service.GetPersonEntity(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends a bare value under the generic field name Id. The proxy adds nothing else to the
		/// request and returns nothing.
		/// </summary>
		public void Undelete(int id)
		{
			Execute<WcfPersonService.UndeleteRequest, WcfPersonService.UndeleteResponse>(
				 delegate(WcfPersonService.UndeleteRequest request)
				 {
					request.Id = id;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.UndeleteRequest request)
				 {
				 	return service.Undelete(request);
				 }
				);
		}

		/// <summary>
		/// The request is empty, so the service alone decides which entity comes back. The result
		/// is converted like the other PersonEntity-returning calls.
		/// </summary>
		public PersonEntity GetMyPerson()
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.GetMyPersonRequest, WcfPersonService.GetMyPersonResponse>(
				 delegate(WcfPersonService.GetMyPersonRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetMyPersonRequest request)
				 {
				 	return service.GetMyPerson(request);
				 }
				).Response);
		}

		/// <summary>
		/// All five strings are copied onto the request unchanged, nulls and empty strings
		/// included. The proxy does not trim, validate or combine them.
		/// </summary>
		public PersonEntity GetSalesRep(string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.GetSalesRepRequest, WcfPersonService.GetSalesRepResponse>(
				 delegate(WcfPersonService.GetSalesRepRequest request)
				 {
					request.ContactName = contactName;
					request.PersonFirstname = personFirstname;
					request.PersonLastname = personLastname;
					request.EmailAddress = emailAddress;
					request.PhoneNumber = phoneNumber;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetSalesRepRequest request)
				 {
				 	return service.GetSalesRep(request);
				 }
				).Response);
		}

		/// <summary>
		/// The response holds an array, and EntityElementConverter turns it into an array of local
		/// EntityElement values for the given person.
		/// </summary>
		public EntityElement[] GetPhones(int personId)
		{
			return SC.Converters.EntityElementConverter.FromServices87(Execute<WcfPersonService.GetPhonesRequest, WcfPersonService.GetPhonesResponse>(
				 delegate(WcfPersonService.GetPhonesRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPhonesRequest request)
				 {
				 	return service.GetPhones(request);
				 }
				).Response);
		}

		/// <summary>
		/// Puts both the converted entity and the target country id on one request. The return
		/// value is a separate PersonEntity converted from the response.
		/// </summary>
		public PersonEntity ChangeCountry(PersonEntity personEntity, int toCountryId)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.ChangeCountryRequest, WcfPersonService.ChangeCountryResponse>(
				 delegate(WcfPersonService.ChangeCountryRequest request)
				 {
					request.PersonEntity = SC.Converters.PersonEntityConverter.ToServices87(personEntity);
					request.ToCountryId = toCountryId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.ChangeCountryRequest request)
				 {
				 	return service.ChangeCountry(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends only the person id and converts the response with AddressConverter.
		/// </summary>
		public Address GetAddress(int personId)
		{
			return SC.Converters.AddressConverter.FromServices87(Execute<WcfPersonService.GetAddressRequest, WcfPersonService.GetAddressResponse>(
				 delegate(WcfPersonService.GetAddressRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetAddressRequest request)
				 {
				 	return service.GetAddress(request);
				 }
				).Response);
		}

		/// <summary>
		/// Works like GetAddress but also sends a country id. For example, arguments 12 and 3 put
		/// PersonId 12 and CountryId 3 on the request.
		/// </summary>
		public Address GetAddressByCountry(int personId, int countryId)
		{
			return SC.Converters.AddressConverter.FromServices87(Execute<WcfPersonService.GetAddressByCountryRequest, WcfPersonService.GetAddressByCountryResponse>(
				 delegate(WcfPersonService.GetAddressByCountryRequest request)
				 {
					request.PersonId = personId;
					request.CountryId = countryId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetAddressByCountryRequest request)
				 {
				 	return service.GetAddressByCountry(request);
				 }
				).Response);
		}

		/// <summary>
		/// The response does not go through a Services87 converter. TypeConversion.ConvertToImage
		/// turns it into a System.Drawing.Image instead.
		/// </summary>
		public System.Drawing.Image GetPersonImage(int personId)
		{
			return TypeConversion.ConvertToImage(Execute<WcfPersonService.GetPersonImageRequest, WcfPersonService.GetPersonImageResponse>(
				 delegate(WcfPersonService.GetPersonImageRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonImageRequest request)
				 {
				 	return service.GetPersonImage(request);
				 }
				).Response);
		}

		/// <summary>
		/// The image does not cross the wire as an object. It is encoded to a Base64 string before
		/// sending, and nothing is returned.
		/// </summary>
		public void SetPersonImage(int personId, System.Drawing.Image image)
		{
			Execute<WcfPersonService.SetPersonImageRequest, WcfPersonService.SetPersonImageResponse>(
				 delegate(WcfPersonService.SetPersonImageRequest request)
				 {
					request.PersonId = personId;
					// ConvertToBase64String is the outbound counterpart of the ConvertToImage call
					// used by GetPersonImage.
					request.Image = TypeConversion.ConvertToBase64String(image);
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SetPersonImageRequest request)
				 {
				 	return service.SetPersonImage(request);
				 }
				);
		}

		/// <summary>
		/// Sends only the contact id and returns the default entity converted from the response.
		/// </summary>
		public PersonEntity CreateDefaultByContactId(int contactId)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.CreateDefaultByContactIdRequest, WcfPersonService.CreateDefaultByContactIdResponse>(
				 delegate(WcfPersonService.CreateDefaultByContactIdRequest request)
				 {
					request.ContactId = contactId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CreateDefaultByContactIdRequest request)
				 {
				 	return service.CreateDefaultByContactId(request);
				 }
				).Response);
		}

		/// <summary>
		/// The date is copied onto the request unchanged alongside the two ids. The proxy does not
		/// adjust or validate it, and nothing is returned.
		/// </summary>
		public void Move(int personId, int destinationContactId, System.DateTime moveAfterDate)
		{
			Execute<WcfPersonService.MoveRequest, WcfPersonService.MoveResponse>(
				 delegate(WcfPersonService.MoveRequest request)
				 {
					request.PersonId = personId;
					request.DestinationContactId = destinationContactId;
					request.MoveAfterDate = moveAfterDate;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.MoveRequest request)
				 {
				 	return service.Move(request);
				 }
				);
		}

		/// <summary>
		/// All five arguments are forwarded verbatim, including both boolean options and the date.
		/// The proxy applies no defaults, and the response is ignored.
		/// </summary>
		public void Merge(int sourcePersonId, int destinationPersonId, System.DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination)
		{
			Execute<WcfPersonService.MergeRequest, WcfPersonService.MergeResponse>(
				 delegate(WcfPersonService.MergeRequest request)
				 {
					request.SourcePersonId = sourcePersonId;
					request.DestinationPersonId = destinationPersonId;
					request.MoveAfterDate = moveAfterDate;
					request.DeleteSource = deleteSource;
					request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.MergeRequest request)
				 {
				 	return service.Merge(request);
				 }
				);
		}

		/// <summary>
		/// The contact id and the three credential strings are placed on the request as given. The
		/// result is converted into a PersonEntity like the other create-default calls.
		/// </summary>
		public PersonEntity CreateDefaultFromCredential(int contactId, string credentialType, string credentialValue, string credentialDisplayValue)
		{
			return SC.Converters.PersonEntityConverter.FromServices87(Execute<WcfPersonService.CreateDefaultFromCredentialRequest, WcfPersonService.CreateDefaultFromCredentialResponse>(
				 delegate(WcfPersonService.CreateDefaultFromCredentialRequest request)
				 {
					request.ContactId = contactId;
					request.CredentialType = credentialType;
					request.CredentialValue = credentialValue;
					request.CredentialDisplayValue = credentialDisplayValue;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CreateDefaultFromCredentialRequest request)
				 {
				 	return service.CreateDefaultFromCredential(request);
				 }
				).Response);
		}

		/// <summary>
		/// The response's Response value is returned directly as the bool result, with no converter
		/// involved.
		/// </summary>
		public bool IsNumberValid(int contactId, string number)
		{
			return Execute<WcfPersonService.IsNumberValidRequest, WcfPersonService.IsNumberValidResponse>(
				 delegate(WcfPersonService.IsNumberValidRequest request)
				 {
					request.ContactId = contactId;
					request.Number = number;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.IsNumberValidRequest request)
				 {
				 	return service.IsNumberValid(request);
				 }
				).Response;
		}

		/// <summary>
		/// Five fields are copied onto the request, and strings such as comment may be null or
		/// empty as passed. Nothing is read from the response.
		/// </summary>
		public void SetConsent(int personId, string purpose, string source, string legalBase, string comment)
		{
			Execute<WcfPersonService.SetConsentRequest, WcfPersonService.SetConsentResponse>(
				 delegate(WcfPersonService.SetConsentRequest request)
				 {
					request.PersonId = personId;
					request.Purpose = purpose;
					request.Source = source;
					request.LegalBase = legalBase;
					request.Comment = comment;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SetConsentRequest request)
				 {
				 	return service.SetConsent(request);
				 }
				);
		}

		/// <summary>
		/// Sends the same person id and purpose pair that HasConsent uses. The response is ignored.
		/// </summary>
		public void RemoveConsent(int personId, string purpose)
		{
			Execute<WcfPersonService.RemoveConsentRequest, WcfPersonService.RemoveConsentResponse>(
				 delegate(WcfPersonService.RemoveConsentRequest request)
				 {
					request.PersonId = personId;
					request.Purpose = purpose;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.RemoveConsentRequest request)
				 {
				 	return service.RemoveConsent(request);
				 }
				);
		}

		/// <summary>
		/// Like IsNumberValid, this method returns the boolean Response directly without
		/// conversion.
		/// </summary>
		public bool HasConsent(int personId, string purpose)
		{
			return Execute<WcfPersonService.HasConsentRequest, WcfPersonService.HasConsentResponse>(
				 delegate(WcfPersonService.HasConsentRequest request)
				 {
					request.PersonId = personId;
					request.Purpose = purpose;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.HasConsentRequest request)
				 {
				 	return service.HasConsent(request);
				 }
				).Response;
		}

		/// <summary>
		/// Converts the response array with ConsentInfoConverter into local ConsentInfo values.
		/// </summary>
		public ConsentInfo[] GetConsentInfos(int personId)
		{
			return SC.Converters.ConsentInfoConverter.FromServices87(Execute<WcfPersonService.GetConsentInfosRequest, WcfPersonService.GetConsentInfosResponse>(
				 delegate(WcfPersonService.GetConsentInfosRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetConsentInfosRequest request)
				 {
				 	return service.GetConsentInfos(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends the address, template id, culture id and subject together with the person id. The
		/// culture is passed as an int, exactly as the caller supplies it.
		/// </summary>
		public void SendConsentConfirmationEmail(int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject)
		{
			Execute<WcfPersonService.SendConsentConfirmationEmailRequest, WcfPersonService.SendConsentConfirmationEmailResponse>(
				 delegate(WcfPersonService.SendConsentConfirmationEmailRequest request)
				 {
					request.PersonId = personId;
					request.EmailAddress = emailAddress;
					request.EmailTemplateId = emailTemplateId;
					request.CultureLcidId = cultureLcidId;
					request.Subject = subject;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SendConsentConfirmationEmailRequest request)
				 {
				 	return service.SendConsentConfirmationEmail(request);
				 }
				);
		}

		/// <summary>
		/// The name and both string arrays are placed on the request as they are, without removing
		/// null or duplicate entries. ResolvedPersonConverter then turns the response into a local
		/// ResolvedPerson.
		/// </summary>
		public ResolvedPerson ResolvePersonFromInfo(int contactId, string personName, string[] phoneNumbers, string[] emails)
		{
			return SC.Converters.ResolvedPersonConverter.FromServices87(Execute<WcfPersonService.ResolvePersonFromInfoRequest, WcfPersonService.ResolvePersonFromInfoResponse>(
				 delegate(WcfPersonService.ResolvePersonFromInfoRequest request)
				 {
					request.ContactId = contactId;
					request.PersonName = personName;
					request.PhoneNumbers = phoneNumbers;
					request.Emails = emails;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.ResolvePersonFromInfoRequest request)
				 {
				 	return service.ResolvePersonFromInfo(request);
				 }
				).Response);
		}

		/// <summary>
		/// Forwards the person id, the address and the primary flag unchanged. The method returns
		/// nothing.
		/// </summary>
		public void AddEmailAddressToPerson(int personId, string emailAddress, bool setAsPrimaryEmail)
		{
			Execute<WcfPersonService.AddEmailAddressToPersonRequest, WcfPersonService.AddEmailAddressToPersonResponse>(
				 delegate(WcfPersonService.AddEmailAddressToPersonRequest request)
				 {
					request.PersonId = personId;
					request.EmailAddress = emailAddress;
					request.SetAsPrimaryEmail = setAsPrimaryEmail;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.AddEmailAddressToPersonRequest request)
				 {
				 	return service.AddEmailAddressToPerson(request);
				 }
				);
		}

		/// <summary>
		/// The domain enum is mapped to its wire form by TemporaryKeyDomainConverter before
		/// sending. The string key in Response comes back without conversion.
		/// </summary>
		public string CreateTemporaryKey(TemporaryKeyDomain domain, int targetId, int personId, System.DateTime expires)
		{
			return Execute<WcfPersonService.CreateTemporaryKeyRequest, WcfPersonService.CreateTemporaryKeyResponse>(
				 delegate(WcfPersonService.CreateTemporaryKeyRequest request)
				 {
					// Uses the same enum conversion as DeleteTemporaryKeysOfDomain. Both calls
					// therefore send the domain in one wire form.
					request.Domain = SC.Converters.TemporaryKeyDomainConverter.ToServices87(domain);
					request.TargetId = targetId;
					request.PersonId = personId;
					request.Expires = expires;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CreateTemporaryKeyRequest request)
				 {
				 	return service.CreateTemporaryKey(request);
				 }
				).Response;
		}

		/// <summary>
		/// Sends the key string exactly as given and converts the response with
		/// TemporaryKeyInfoConverter.
		/// </summary>
		public TemporaryKeyInfo CheckTemporaryKey(string temporaryKey)
		{
			return SC.Converters.TemporaryKeyInfoConverter.FromServices87(Execute<WcfPersonService.CheckTemporaryKeyRequest, WcfPersonService.CheckTemporaryKeyResponse>(
				 delegate(WcfPersonService.CheckTemporaryKeyRequest request)
				 {
					request.TemporaryKey = temporaryKey;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.CheckTemporaryKeyRequest request)
				 {
				 	return service.CheckTemporaryKey(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends the converted domain and the person id, and ignores the response.
		/// </summary>
		public void DeleteTemporaryKeysOfDomain(TemporaryKeyDomain domain, int personId)
		{
			Execute<WcfPersonService.DeleteTemporaryKeysOfDomainRequest, WcfPersonService.DeleteTemporaryKeysOfDomainResponse>(
				 delegate(WcfPersonService.DeleteTemporaryKeysOfDomainRequest request)
				 {
					request.Domain = SC.Converters.TemporaryKeyDomainConverter.ToServices87(domain);
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.DeleteTemporaryKeysOfDomainRequest request)
				 {
				 	return service.DeleteTemporaryKeysOfDomain(request);
				 }
				);
		}

		/// <summary>
		/// The request is empty and nothing is returned. The call carries no arguments at all.
		/// </summary>
		public void DeleteExpired()
		{
			Execute<WcfPersonService.DeleteExpiredRequest, WcfPersonService.DeleteExpiredResponse>(
				 delegate(WcfPersonService.DeleteExpiredRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.DeleteExpiredRequest request)
				 {
				 	return service.DeleteExpired(request);
				 }
				);
		}

		/// <summary>
		/// The limit is forwarded as given, without clamping, and the response is converted with
		/// PersonSummaryConverter.
		/// </summary>
		public PersonSummary GetPersonSummary(int personId, int limit)
		{
			return SC.Converters.PersonSummaryConverter.FromServices87(Execute<WcfPersonService.GetPersonSummaryRequest, WcfPersonService.GetPersonSummaryResponse>(
				 delegate(WcfPersonService.GetPersonSummaryRequest request)
				 {
					request.PersonId = personId;
					request.Limit = limit;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonSummaryRequest request)
				 {
				 	return service.GetPersonSummary(request);
				 }
				).Response);
		}

		/// <summary>
		/// Only the email address goes on the request, and the response is not read.
		/// </summary>
		public void AddBounce(string emailAddress)
		{
			Execute<WcfPersonService.AddBounceRequest, WcfPersonService.AddBounceResponse>(
				 delegate(WcfPersonService.AddBounceRequest request)
				 {
					request.EmailAddress = emailAddress;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.AddBounceRequest request)
				 {
				 	return service.AddBounce(request);
				 }
				);
		}

		/// <summary>
		/// An array of ids goes out, and PersonConverter turns the response array into an array of
		/// Person. For example, ids 4 and 9 are sent together in one request rather than as two
		/// calls.
		/// </summary>
		public Person[] GetPersonList(int[] personIds)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetPersonListRequest, WcfPersonService.GetPersonListResponse>(
				 delegate(WcfPersonService.GetPersonListRequest request)
				 {
					request.PersonIds = personIds;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonListRequest request)
				 {
				 	return service.GetPersonList(request);
				 }
				).Response);
		}

		/// <summary>
		/// Same array conversion as GetPersonList, but the request is keyed by a single contact id.
		/// </summary>
		public Person[] GetPersonsFromContact(int contactId)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetPersonsFromContactRequest, WcfPersonService.GetPersonsFromContactResponse>(
				 delegate(WcfPersonService.GetPersonsFromContactRequest request)
				 {
					request.ContactId = contactId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonsFromContactRequest request)
				 {
				 	return service.GetPersonsFromContact(request);
				 }
				).Response);
		}

		/// <summary>
		/// Same array conversion as GetPersonList, but the request is keyed by a single project id.
		/// </summary>
		public Person[] GetPersonsFromProject(int projectId)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetPersonsFromProjectRequest, WcfPersonService.GetPersonsFromProjectResponse>(
				 delegate(WcfPersonService.GetPersonsFromProjectRequest request)
				 {
					request.ProjectId = projectId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetPersonsFromProjectRequest request)
				 {
				 	return service.GetPersonsFromProject(request);
				 }
				).Response);
		}

		/// <summary>
		/// The request is empty, and the Person array in the response is converted like the other
		/// list calls.
		/// </summary>
		public Person[] GetColleagues()
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetColleaguesRequest, WcfPersonService.GetColleaguesResponse>(
				 delegate(WcfPersonService.GetColleaguesRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetColleaguesRequest request)
				 {
				 	return service.GetColleagues(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends only the department id and converts the returned Person array.
		/// </summary>
		public Person[] GetColleaguesByDepartment(int departmentId)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetColleaguesByDepartmentRequest, WcfPersonService.GetColleaguesByDepartmentResponse>(
				 delegate(WcfPersonService.GetColleaguesByDepartmentRequest request)
				 {
					request.DepartmentId = departmentId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetColleaguesByDepartmentRequest request)
				 {
				 	return service.GetColleaguesByDepartment(request);
				 }
				).Response);
		}

		/// <summary>
		/// The source type enum passes through AssociateSourceTypeConverter before sending. The
		/// count is copied unchanged.
		/// </summary>
		public Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetColleaguesBySourceRequest, WcfPersonService.GetColleaguesBySourceResponse>(
				 delegate(WcfPersonService.GetColleaguesBySourceRequest request)
				 {
					request.SourceType = SC.Converters.AssociateSourceTypeConverter.ToServices87(sourceType);
					request.Count = count;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetColleaguesBySourceRequest request)
				 {
				 	return service.GetColleaguesBySource(request);
				 }
				).Response);
		}

		/// <summary>
		/// The request is empty, and a single Person is converted from the response.
		/// </summary>
		public Person GetMyOwner()
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetMyOwnerRequest, WcfPersonService.GetMyOwnerResponse>(
				 delegate(WcfPersonService.GetMyOwnerRequest request)
				 {
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetMyOwnerRequest request)
				 {
				 	return service.GetMyOwner(request);
				 }
				).Response);
		}

		/// <summary>
		/// Sends the person id and converts the single Person found in the response.
		/// </summary>
		public Person GetOwnerOnPersonId(int personId)
		{
			return SC.Converters.PersonConverter.FromServices87(Execute<WcfPersonService.GetOwnerOnPersonIdRequest, WcfPersonService.GetOwnerOnPersonIdResponse>(
				 delegate(WcfPersonService.GetOwnerOnPersonIdRequest request)
				 {
					request.PersonId = personId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetOwnerOnPersonIdRequest request)
				 {
				 	return service.GetOwnerOnPersonId(request);
				 }
				).Response);
		}

		/// <summary>
		/// The int result is taken straight from Response, and the boolean direction flag is sent
		/// as given.
		/// </summary>
		public int ChangePersonRank(int personId, bool moveUp)
		{
			return Execute<WcfPersonService.ChangePersonRankRequest, WcfPersonService.ChangePersonRankResponse>(
				 delegate(WcfPersonService.ChangePersonRankRequest request)
				 {
					request.PersonId = personId;
					request.MoveUp = moveUp;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.ChangePersonRankRequest request)
				 {
				 	return service.ChangePersonRank(request);
				 }
				).Response;
		}

		/// <summary>
		/// The desired rank is a short and is copied unchanged. The bool result comes straight from
		/// Response.
		/// </summary>
		public bool SetPersonRank(int personId, short desiredRank)
		{
			return Execute<WcfPersonService.SetPersonRankRequest, WcfPersonService.SetPersonRankResponse>(
				 delegate(WcfPersonService.SetPersonRankRequest request)
				 {
					request.PersonId = personId;
					request.DesiredRank = desiredRank;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.SetPersonRankRequest request)
				 {
				 	return service.SetPersonRank(request);
				 }
				).Response;
		}

		/// <summary>
		/// Sends only the contact id and returns the boolean Response without conversion.
		/// </summary>
		public bool NormalizeRanks(int contactId)
		{
			return Execute<WcfPersonService.NormalizeRanksRequest, WcfPersonService.NormalizeRanksResponse>(
				 delegate(WcfPersonService.NormalizeRanksRequest request)
				 {
					request.ContactId = contactId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.NormalizeRanksRequest request)
				 {
				 	return service.NormalizeRanks(request);
				 }
				).Response;
		}

		/// <summary>
		/// Reads a single ConsentPerson by id, using the same converter as the create and save
		/// consent methods.
		/// </summary>
		public ConsentPerson GetConsentPerson(int consentPersonId)
		{
			return SC.Converters.ConsentPersonConverter.FromServices87(Execute<WcfPersonService.GetConsentPersonRequest, WcfPersonService.GetConsentPersonResponse>(
				 delegate(WcfPersonService.GetConsentPersonRequest request)
				 {
					request.ConsentPersonId = consentPersonId;
				 },
				 delegate(IWcfPersonService service, WcfPersonService.GetConsentPersonRequest request)
				 {
				 	return service.GetConsentPerson(request);
				 }
				).Response);
		}
	}
}
