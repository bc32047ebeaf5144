using System;
using System.Drawing;
using ZenreTix;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services;
using ZenreTix.Contracts;
using ZenreTix.Services85.Wcf;
using ZenreTix.Data;
using ZenreTix.Services85.Converters;
using PeregrineV30.Request.Security;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	/// <summary>
	/// The attribute ties this proxy to IPersonAgent for the v850 service agent version, so callers
	/// asking for that interface at that version are served by this class. Every method follows one
	/// pattern: the first delegate fills the request and the second sends it on the given service
	/// channel.
	/// </summary>
	[AgentRemote( typeof( IPersonAgent ), ServiceAgentVersion.Services85 )]
	public class PersonAgentWcfProxy : SoWcfClient<IWcfPersonService>, IPersonAgent
	{
		#region IPersonAgent Members

		/// <summary>
		/// Returns a Person Struct filled out with default values (not yet saved in the database).
		/// </summary>
		/// <returns></returns>
		public PersonEntity CreateDefaultPersonEntity()
		{
			// The request has no fields to fill, so the builder delegate is empty. The default
			// entity comes back from the service and is converted to the local format; it has not
			// been saved.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.CreateDefaultPersonEntityRequest, WcfPersonService.CreateDefaultPersonEntityResponse>( delegate( WcfPersonService.CreateDefaultPersonEntityRequest request )
			{
			}, delegate( IWcfPersonService service, WcfPersonService.CreateDefaultPersonEntityRequest request )
			{
				return service.CreateDefaultPersonEntity( request );
			} ) ).Response );
		}

		/// <summary>
		/// Stores the person in the database.
		/// </summary>
		/// <param name="personEntity">The person.</param>
		/// <returns></returns>
		public PersonEntity SavePersonEntity( PersonEntity personEntity )
		{
			// The entity goes out in service format and comes back converted, so callers should
			// use the returned entity, not the one they passed in, to see what was actually
			// stored.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.SavePersonEntityRequest, WcfPersonService.SavePersonEntityResponse>( delegate( WcfPersonService.SavePersonEntityRequest request )
			{
				// The conversion runs inside the request builder, so the request carries the
				// service-format copy, not the local object.
				request.PersonEntity = PersonEntityConverter.ToServices85( personEntity );
			}, delegate( IWcfPersonService service, WcfPersonService.SavePersonEntityRequest request )
			{
				return service.SavePersonEntity( request );
			} ) ).Response );
		}

		/// <summary>
		/// Deletes a person.
		/// </summary>
		/// <param name="personEntityId">The id of the person.</param>
		public void DeletePersonEntity( int personEntityId )
		{
			// The response is discarded; only the fact that the call completed matters to the
			// caller.
			Execute<WcfPersonService.DeletePersonEntityRequest, WcfPersonService.DeletePersonEntityResponse>( delegate( WcfPersonService.DeletePersonEntityRequest request )
			{
				request.PersonEntityId = personEntityId;
			}, delegate( IWcfPersonService service, WcfPersonService.DeletePersonEntityRequest request )
			{
				return service.DeletePersonEntity( request );
			} );
		}


		/// <summary>
		/// Returns a ConsentPerson struct filled out with default values (not saved yet).
		/// </summary>
		/// <remarks>This is similar to the CreateDefaultPersonEntity but seperated. 
		/// Make sure the value contactId is assigned properly before calling SaveConsentPerson.
		/// </remarks>
		/// <returns>ConsentPerson struct with default values.</returns>
		public ConsentPerson CreateDefaultConsentPerson()
		{
			// This is a separate default from CreateDefaultPersonEntity. Per the remarks, the
			// contact id must be set on the result before SaveConsentPerson is called.
			return ConsentPersonConverter.FromServices85( ( Execute<WcfPersonService.CreateDefaultConsentPersonRequest, WcfPersonService.CreateDefaultConsentPersonResponse>( delegate( WcfPersonService.CreateDefaultConsentPersonRequest request )
			{
			}, delegate( IWcfPersonService service, WcfPersonService.CreateDefaultConsentPersonRequest request )
			{
				return service.CreateDefaultConsentPerson( request );
			} ) ).Response );
		}

		/// <summary>
		/// Store a consent person.
		/// </summary>
		/// <param name="consentPerson">The person to store.</param>
		/// <returns>Return the contactPerson as it has been stored.</returns>
		public ConsentPerson SaveConsentPerson( ConsentPerson consentPerson )
		{
			// The returned consent person is the one converted from the service's reply, which
			// reflects what was stored.
			return ConsentPersonConverter.FromServices85( ( Execute<WcfPersonService.SaveConsentPersonRequest, WcfPersonService.SaveConsentPersonResponse>( delegate( WcfPersonService.SaveConsentPersonRequest request )
			{
				request.ConsentPerson = ConsentPersonConverter.ToServices85( consentPerson );
			}, delegate( IWcfPersonService service, WcfPersonService.SaveConsentPersonRequest request )
			{
				return service.SaveConsentPerson( request );
			} ) ).Response );
		}

		/// <summary>
		/// Delete a consent person from the database.
		/// </summary>
		/// <param name="consentPersonId">Id of consent person.</param>
		public void DeleteConsentPerson( int consentPersonId )
		{
			Execute<WcfPersonService.DeleteConsentPersonRequest, WcfPersonService.DeleteConsentPersonResponse>( delegate( WcfPersonService.DeleteConsentPersonRequest request )
			{
				request.ConsentPersonId = consentPersonId;
			}, delegate( IWcfPersonService service, WcfPersonService.DeleteConsentPersonRequest request )
			{
				return service.DeleteConsentPerson( request );
			} );
		}


		/// <summary>
		/// Extract all information about a specified person.
		/// </summary>
		/// <param name="personId">Person ID</param>
		/// <returns>Person containing name and job title</returns>
		public Person GetPerson( int personId )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetPersonRequest, WcfPersonService.GetPersonResponse>( delegate( WcfPersonService.GetPersonRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonRequest request )
			{
				return service.GetPerson( request );
			} ) ).Response );
		}

		/// <summary>
		/// Gets a PersonEntity.
		/// </summary>
		/// <param name="personEntityId">Id of person to retreive.</param>
		/// <returns></returns>
		public PersonEntity GetPersonEntity( int personEntityId )
		{
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.GetPersonEntityRequest, WcfPersonService.GetPersonEntityResponse>( delegate( WcfPersonService.GetPersonEntityRequest request )
			{
				request.PersonEntityId = personEntityId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonEntityRequest request )
			{
				return service.GetPersonEntity( request );
			} ) ).Response );
		}


		/// <summary>
		/// Undeletes a person from person or company table.
		/// </summary>
		/// <param name="id">The person Id or contact id.</param>
		public void Undelete( int id )
		{
			// A single id is sent; the summary says it can be either a person id or a contact id,
			// and which one is meant is resolved by the service.
			Execute<WcfPersonService.UndeleteRequest, WcfPersonService.UndeleteResponse>( delegate( WcfPersonService.UndeleteRequest request )
			{
				request.Id = id;
			}, delegate( IWcfPersonService service, WcfPersonService.UndeleteRequest request )
			{
				return service.Undelete( request );
			} );
		}


		/// <summary>
		/// Gets the logged on user's person as PersonStruct.
		/// </summary>
		/// <returns>PersonStruct containing the persons data</returns>
		public PersonEntity GetMyPerson()
		{
			// No parameters are sent; the person returned depends on the logged-on user for the
			// channel.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.GetMyPersonRequest, WcfPersonService.GetMyPersonResponse>( delegate( WcfPersonService.GetMyPersonRequest request )
			{
			}, delegate( IWcfPersonService service, WcfPersonService.GetMyPersonRequest request )
			{
				return service.GetMyPerson( request );
			} ) ).Response );
		}


		/// <summary>
		/// Gets the sales rep.
		/// </summary>
		/// <param name="contactName">Name of the contact.</param>
		/// <param name="personFirstname">The person firstname.</param>
		/// <param name="personLastname">The person lastname.</param>
		/// <param name="emailAddress">The email address.</param>
		/// <param name="phoneNumber">Phone number of contact.</param>
		/// <returns>
		/// PersonStruct with the data...
		/// </returns>
		public PersonEntity GetSalesRep( string contactName, string personFirstname, string personLastname, string emailAddress, string phoneNumber )
		{
			// All five strings are forwarded unchanged, including null or empty ones, and the
			// service decides how to match them.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.GetSalesRepRequest, WcfPersonService.GetSalesRepResponse>( delegate( WcfPersonService.GetSalesRepRequest request )
			{
				request.ContactName = contactName;
				request.PersonFirstname = personFirstname;
				request.PersonLastname = personLastname;
				request.EmailAddress = emailAddress;
				request.PhoneNumber = phoneNumber;
			}, delegate( IWcfPersonService service, WcfPersonService.GetSalesRepRequest request )
			{
				return service.GetSalesRep( request );
			} ) ).Response );
		}


		/// <summary>
		/// Gets the persons phone list.
		/// </summary>
		/// <param name="personId">Id of the person.</param>
		/// <returns>EntityStruct with the data...
		/// </returns>
		public EntityElement[] GetPhones( int personId )
		{
			// The phone list comes back as EntityElement items converted from the service format.
			return EntityElementConverter.FromServices85( ( Execute<WcfPersonService.GetPhonesRequest, WcfPersonService.GetPhonesResponse>( delegate( WcfPersonService.GetPhonesRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPhonesRequest request )
			{
				return service.GetPhones( request );
			} ) ).Response );
		}

		/// <summary>
		/// Moves the person to the new country and returns formatted address
		/// </summary>
		/// <param name="personEntity"></param>
		/// <param name="toCountryId"></param>
		/// <returns>The formatted Address</returns>
		public PersonEntity ChangeCountry( PersonEntity personEntity, int toCountryId )
		{
			// The whole entity is sent along with the target country, and the returned entity
			// holds the service's updated address, so callers should use it in place of the one
			// they passed in.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.ChangeCountryRequest, WcfPersonService.ChangeCountryResponse>( delegate( WcfPersonService.ChangeCountryRequest request )
			{
				request.PersonEntity = PersonEntityConverter.ToServices85( personEntity );
				request.ToCountryId = toCountryId;
			}, delegate( IWcfPersonService service, WcfPersonService.ChangeCountryRequest request )
			{
				return service.ChangeCountry( request );
			} ) ).Response );
		}

		/// <summary>
		/// Gets formatted address for the person based on the persons country settings
		/// </summary>
		/// <param name="personId"></param>
		/// <returns>The formatted Address</returns>
		public Address GetAddress( int personId )
		{
			return AddressConverter.FromServices85( ( Execute<WcfPersonService.GetAddressRequest, WcfPersonService.GetAddressResponse>( delegate( WcfPersonService.GetAddressRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetAddressRequest request )
			{
				return service.GetAddress( request );
			} ) ).Response );
		}


		/// <summary>
		/// Gets formatted address for the person
		/// </summary>
		/// <param name="personId"></param>
		/// <param name="countryId"></param>
		/// <returns>The formatted Address</returns>
		public Address GetAddressByCountry( int personId, int countryId )
		{
			// Unlike GetAddress, the country is given explicitly here instead of being taken from
			// the person's own settings.
			return AddressConverter.FromServices85( ( Execute<WcfPersonService.GetAddressByCountryRequest, WcfPersonService.GetAddressByCountryResponse>( delegate( WcfPersonService.GetAddressByCountryRequest request )
			{
				request.PersonId = personId;
				request.CountryId = countryId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetAddressByCountryRequest request )
			{
				return service.GetAddressByCountry( request );
			} ) ).Response );
		}

		/// <summary>
		/// Returns Image attached to a person via marketing information.
		/// </summary>
		/// <param name="personId">Person to retrieve image for.</param>
		/// <returns>An image from the marketing information (either jpg or gif).</returns>
		public Image GetPersonImage( int personId )
		{
			// The image arrives from the service as response data and is rebuilt locally by
			// TypeConversion.ConvertToImage. Any failure to decode it shows up here, after the
			// remote call has already finished.
			return TypeConversion.ConvertToImage( ( Execute<WcfPersonService.GetPersonImageRequest, WcfPersonService.GetPersonImageResponse>( delegate( WcfPersonService.GetPersonImageRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonImageRequest request )
			{
				return service.GetPersonImage( request );
			} ) ).Response );
		}

		/// <summary>
		/// Stores an image in the database and assigns it to the person.
		/// </summary>
		/// <param name="personId">Person.</param>
		/// <param name="image">Image to attach to person.</param>
		public void SetPersonImage( int personId, Image image )
		{
			// The image is encoded by TypeConversion.ConvertToBase64String before sending, because
			// the request carries the picture as a string, not a System.Drawing object. This pairs
			// with ConvertToImage in GetPersonImage.
			Execute<WcfPersonService.SetPersonImageRequest, WcfPersonService.SetPersonImageResponse>( delegate( WcfPersonService.SetPersonImageRequest request )
			{
				request.PersonId = personId;
				// The conversion runs inside the request builder, so it happens while the request
				// is being prepared, before the service call is made.
				request.Image = TypeConversion.ConvertToBase64String( image );
			}, delegate( IWcfPersonService service, WcfPersonService.SetPersonImageRequest request )
			{
				return service.SetPersonImage( request );
			} );
		}

		/// <summary>
		/// The contact id is sent so that the service can prefill the new default person; the
		/// result is not saved.
		/// </summary>
		public PersonEntity CreateDefaultByContactId( int contactId )
		{
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.CreateDefaultByContactIdRequest, WcfPersonService.CreateDefaultByContactIdResponse>( delegate( WcfPersonService.CreateDefaultByContactIdRequest request )
			{
				request.ContactId = contactId;
			}, delegate( IWcfPersonService service, WcfPersonService.CreateDefaultByContactIdRequest request )
			{
				return service.CreateDefaultByContactId( request );
			} ) ).Response );
		}


		/// <summary>
		/// Moves a person from current contact to another.
		/// </summary>
		/// <param name="personId">Person to move.</param>
		/// <param name="destinationContactId">ContactId to move it to.</param>
		/// <param name="moveAfterDate"> All interactions, documents and sales  with createdate greater than moveAfterDate will be updated to point towards the destination contact.</param>
		public void Move( int personId, int destinationContactId, DateTime moveAfterDate )
		{
			// The date is passed as given, and its DateTime kind is not adjusted here. Only items
			// created after it follow the person to the destination contact.
			Execute<WcfPersonService.MoveRequest, WcfPersonService.MoveResponse>( delegate( WcfPersonService.MoveRequest request )
			{
				request.PersonId = personId;
				request.DestinationContactId = destinationContactId;
				request.MoveAfterDate = moveAfterDate;
			}, delegate( IWcfPersonService service, WcfPersonService.MoveRequest request )
			{
				return service.Move( request );
			} );
		}

		/// <summary>
		/// Merges two persons and reassigns field connections for the destination person.
		/// </summary>
		/// <param name="sourcePersonId">Source person that will be merged into destination person.</param>
		/// <param name="destinationPersonId">Destination which will continue to exist.</param>
		/// <param name="moveAfterDate">Move all sales, interactions and documents after this date.</param>
		/// <param name="deleteSource">Setting this to true will delete the given source person.</param>
		/// <param name="replaceEmptyFieldsOnDestination">Replace emptyfields on destination with the value on source.</param>
		public void Merge( int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination )
		{
			// All five flags and ids are sent in a single request, so the merge, the move of items
			// and the optional delete of the source all happen in one service call.
			Execute<WcfPersonService.MergeRequest, WcfPersonService.MergeResponse>( delegate( WcfPersonService.MergeRequest request )
			{
				request.SourcePersonId = sourcePersonId;
				request.DestinationPersonId = destinationPersonId;
				request.MoveAfterDate = moveAfterDate;
				request.DeleteSource = deleteSource;
				request.ReplaceEmptyFieldsOnDestination = replaceEmptyFieldsOnDestination;
			}, delegate( IWcfPersonService service, WcfPersonService.MergeRequest request )
			{
				return service.Merge( request );
			} );
		}

		/// <summary>
		/// Builds a new instance of a PersonEntity configured with default values and with an email or phone number added from a credential
		/// </summary>
		/// <param name="contactId">ContactId of the person. This value will also be assigned to the newly created personEntity. Set it to 0 if this person does not exist.</param>
		/// <param name="credentialType">The Credential type</param>
		/// <param name="credentialValue">The Credential value</param>
		/// <param name="credentialDisplayValue">The Credential display value. CredentialValue and CredentialDisplayValue may be the same. Therefore, whenever CredentialValue has a valid value, parameter CredentialDisplayValue may be empty or NULL.</param>
		/// <returns>A person entity with added values from the credential.</returns>
		public PersonEntity CreateDefaultFromCredential( int contactId, string credentialType, string credentialValue, string credentialDisplayValue )
		{
			// A contactId of 0 means the person is not tied to an existing contact. The display
			// value may be null or empty when the credential value is already usable.
			return PersonEntityConverter.FromServices85( ( Execute<WcfPersonService.CreateDefaultFromCredentialRequest, WcfPersonService.CreateDefaultFromCredentialResponse>( delegate( WcfPersonService.CreateDefaultFromCredentialRequest request )
			{
				request.ContactId = contactId;
				request.CredentialType = credentialType;
				request.CredentialValue = credentialValue;
				request.CredentialDisplayValue = credentialDisplayValue;
			}, delegate( IWcfPersonService service, WcfPersonService.CreateDefaultFromCredentialRequest request )
			{
				return service.CreateDefaultFromCredential( request );
			} ) ).Response );
		}

		/// <summary>
		/// Validate a phone number against existing persons
		/// </summary>
		/// <param name="contactId">Skip the conctactId in the validation (zero to include all persons)</param>
		/// <param name="number">Number to be analyzed</param>
		/// <returns>false if an invalid number is detected</returns>
		public bool IsNumberValid( int contactId, string number )
		{
			// A contactId of 0 includes all persons in the check; any other value leaves that
			// contact out.
			return ( Execute<WcfPersonService.IsNumberValidRequest, WcfPersonService.IsNumberValidResponse>( delegate( WcfPersonService.IsNumberValidRequest request )
			{
				request.ContactId = contactId;
				request.Number = number;
			}, delegate( IWcfPersonService service, WcfPersonService.IsNumberValidRequest request )
			{
				return service.IsNumberValid( request );
			} ) ).Response;
		}

		/// <summary>
		/// Set consent.
		/// </summary>
		/// <param name="personId">Id of person</param>
		/// <param name="purpose">Purpose of consent</param>
		/// <param name="source">Source of consent</param>
		/// <param name="legalBase">Legal basis of consent</param>
		/// <param name="comment">Comment for consent</param>
		public void SetConsent( int personId, string purpose, string source, string legalBase, string comment )
		{
			// The consent strings are forwarded unchanged; which purposes and legal bases are
			// valid is decided by the service.
			Execute<WcfPersonService.SetConsentRequest, WcfPersonService.SetConsentResponse>( delegate( WcfPersonService.SetConsentRequest request )
			{
				request.PersonId = personId;
				request.Purpose = purpose;
				request.Source = source;
				request.LegalBase = legalBase;
				request.Comment = comment;
			}, delegate( IWcfPersonService service, WcfPersonService.SetConsentRequest request )
			{
				return service.SetConsent( request );
			} );
		}

		/// <summary>
		/// Remove consent.
		/// </summary>
		/// <param name="personId">Id of person</param>
		/// <param name="purpose">Purpose of consent</param>
		public void RemoveConsent( int personId, string purpose )
		{
			Execute<WcfPersonService.RemoveConsentRequest, WcfPersonService.RemoveConsentResponse>( delegate( WcfPersonService.RemoveConsentRequest request )
			{
				request.PersonId = personId;
				request.Purpose = purpose;
			}, delegate( IWcfPersonService service, WcfPersonService.RemoveConsentRequest request )
			{
				return service.RemoveConsent( request );
			} );
		}

		/// <summary>
		/// Check if person has specified consent.
		/// </summary>
		/// <param name="personId">Id of person</param>
		/// <param name="purpose">Consent purpose</param>
		/// <returns>Indication if consent is given.</returns>
		public bool HasConsent( int personId, string purpose )
		{
			// The boolean comes straight from the service reply, without any conversion.
			return ( Execute<WcfPersonService.HasConsentRequest, WcfPersonService.HasConsentResponse>( delegate( WcfPersonService.HasConsentRequest request )
			{
				request.PersonId = personId;
				request.Purpose = purpose;
			}, delegate( IWcfPersonService service, WcfPersonService.HasConsentRequest request )
			{
				return service.HasConsent( request );
			} ) ).Response;
		}

		/// <summary>
		/// Get consent for all purposes
		/// </summary>
		/// <param name="personId">Id of person</param>
		/// <returns>ConsentInfo containing list of consent for all purposes</returns>
		public ConsentInfo[] GetConsentInfos( int personId )
		{
			return ConsentInfoConverter.FromServices85( ( Execute<WcfPersonService.GetConsentInfosRequest, WcfPersonService.GetConsentInfosResponse>( delegate( WcfPersonService.GetConsentInfosRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetConsentInfosRequest request )
			{
				return service.GetConsentInfos( request );
			} ) ).Response );
		}

		/// <summary>
		/// Send email to confirm consent
		/// </summary>
		/// <param name="personId">Id of person</param>
		/// <param name="emailAddress">Email to send to person</param>
		/// <param name="emailTemplateId">Id of template</param>
		/// <param name="cultureLcidId">LcidId of person</param>
		/// <param name="subject">Subject for email</param>
		public void SendConsentConfirmationEmail( int personId, string emailAddress, int emailTemplateId, int cultureLcidId, string subject )
		{
			// The template id and culture LCID are sent as plain integers, with no check here that
			// they exist.
			Execute<WcfPersonService.SendConsentConfirmationEmailRequest, WcfPersonService.SendConsentConfirmationEmailResponse>( delegate( WcfPersonService.SendConsentConfirmationEmailRequest request )
		   {
			   request.PersonId = personId;
			   request.EmailAddress = emailAddress;
			   request.EmailTemplateId = emailTemplateId;
			   request.CultureLcidId = cultureLcidId;
			   request.Subject = subject;

		   }, delegate( IWcfPersonService service, WcfPersonService.SendConsentConfirmationEmailRequest request )
		   {
			   return service.SendConsentConfirmationEmail( request );
		   } );
		}

		/// <summary>
		/// Returns person matching all the supplied parameters, version 85 
		/// </summary>
		/// <param name="contactId"></param>
		/// <param name="personName"></param>
		/// <param name="phoneNumbers"></param>
		/// <param name="emails"></param>
		/// <returns></returns>
		public ResolvedPerson ResolvePersonFromInfo( int contactId, string personName, string[] phoneNumbers, string[] emails )
		{
			// Both arrays are passed as given; null and empty arrays reach the service unchanged.
			// The result is converted by ResolvedPersonConverter.
			return ResolvedPersonConverter.FromServices85((Execute<WcfPersonService.ResolvePersonFromInfoRequest, WcfPersonService.ResolvePersonFromInfoResponse>( delegate( WcfPersonService.ResolvePersonFromInfoRequest request )
			   {
				   request.ContactId = contactId;
				   request.PersonName = personName;
				   request.PhoneNumbers = phoneNumbers;
				   request.Emails = emails;
			   }, delegate( IWcfPersonService service, WcfPersonService.ResolvePersonFromInfoRequest request )
			   {
				   return service.ResolvePersonFromInfo( request );
			   } ) ).Response);
		}

		/// <summary>
		/// Adds email address to person.
		/// </summary>
		/// <param name="personId">personId</param>
		/// <param name="emailAddress">emailAddress</param>
		/// <param name="setAsPrimaryEmail">set new email as default</param>
		public void AddEmailAddressToPerson( int personId, string emailAddress, bool setAsPrimaryEmail )
		{
			// When setAsPrimaryEmail is true, the new address becomes the person's default email.
			Execute<WcfPersonService.AddEmailAddressToPersonRequest, WcfPersonService.AddEmailAddressToPersonResponse>( delegate( WcfPersonService.AddEmailAddressToPersonRequest request )
			{
				request.PersonId = personId;
				request.EmailAddress = emailAddress;
				request.SetAsPrimaryEmail = setAsPrimaryEmail;
			}, delegate( IWcfPersonService service, WcfPersonService.AddEmailAddressToPersonRequest request )
			{
				return service.AddEmailAddressToPerson( request );
			} );
		}

		/// <summary>
		/// Creates and stores a new temporary key based on the supplied parameters.
		/// </summary>
		/// <param name="domain">Domain mapping to target type (Person Edit, Send Consent Email or SO Page link)</param>
		/// <param name="targetId">Person ID for Person.Preferences Key, or link id if accessing an SO Page.</param>
		/// <param name="personId">Person ID for the Person with the Temporary Key</param>
		/// <param name="expires">Timestamp of the temporary token expires</param>
		/// <returns>Temporary Key.</returns>
		public string CreateTemporaryKey( TemporaryKeyDomain domain, int targetId, int personId, DateTime expires )
		{
			// The domain must go through TemporaryKeyDomainConverter because the service uses its
			// own versioned enum. The other values, including the expiry timestamp, are copied as
			// they are, and the returned key string is handed back unchanged.
			return ( Execute<WcfPersonService.CreateTemporaryKeyRequest, WcfPersonService.CreateTemporaryKeyResponse>( delegate( WcfPersonService.CreateTemporaryKeyRequest request )
			{
				request.Domain = TemporaryKeyDomainConverter.ToServices85( domain );
				request.TargetId = targetId;
				request.PersonId = personId;
				request.Expires = expires;
			}, delegate( IWcfPersonService service, WcfPersonService.CreateTemporaryKeyRequest request )
			{
				return service.CreateTemporaryKey( request );
			} ) ).Response;
		}

		/// <summary>
		/// Checks if the temporary key token is valid.
		/// </summary>
		/// <param name="temporaryKey">Temporary Key</param>
		/// <returns>TemporaryKeyInfo containing the types and ids for
		///    Type 1, primary ID ex person id number,
		///    Type 2, targeted ID like a link id or a contact id,
		///    Expire, a timestamp of the temporary token expires.</returns>
		public TemporaryKeyInfo CheckTemporaryKey( string temporaryKey )
		{
			// The key string is sent unchecked and the service's reply is converted into the local
			// TemporaryKeyInfo. Whether the key is valid or has expired is judged from that reply,
			// not here.
			return TemporaryKeyInfoConverter.FromServices85( ( Execute<WcfPersonService.CheckTemporaryKeyRequest, WcfPersonService.CheckTemporaryKeyResponse>( delegate( WcfPersonService.CheckTemporaryKeyRequest request )
			{
				request.TemporaryKey = temporaryKey;
			}, delegate( IWcfPersonService service, WcfPersonService.CheckTemporaryKeyRequest request )
			{
				return service.CheckTemporaryKey( request );
			} ) ).Response );
		}


		/// <summary>
		/// The id array is placed on the request as given, so an empty or null array is passed on
		/// unchanged and the service decides the result. The reply is turned back into local Person
		/// objects by the same converter used for single persons.
		/// </summary>
		public Person[] GetPersonList( int[] personIds )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetPersonListRequest, WcfPersonService.GetPersonListResponse>( delegate( WcfPersonService.GetPersonListRequest request )
			{
				request.PersonIds = personIds;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonListRequest request )
			{
				return service.GetPersonList( request );
			} ) ).Response );
		}

		/// <summary>
		/// Returns the persons of one contact, converted from the service format.
		/// </summary>
		public Person[] GetPersonsFromContact( int contactId )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetPersonsFromContactRequest, WcfPersonService.GetPersonsFromContactResponse>( delegate( WcfPersonService.GetPersonsFromContactRequest request )
			{
				request.ContactId = contactId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonsFromContactRequest request )
			{
				return service.GetPersonsFromContact( request );
			} ) ).Response );
		}

		/// <summary>
		/// Returns the persons of one project, converted from the service format.
		/// </summary>
		public Person[] GetPersonsFromProject( int projectId )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetPersonsFromProjectRequest, WcfPersonService.GetPersonsFromProjectResponse>( delegate( WcfPersonService.GetPersonsFromProjectRequest request )
			{
				request.ProjectId = projectId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetPersonsFromProjectRequest request )
			{
				return service.GetPersonsFromProject( request );
			} ) ).Response );
		}

		/// <summary>
		/// The request has no fields; the colleagues returned depend on the current user for the
		/// channel.
		/// </summary>
		public Person[] GetColleagues()
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetColleaguesRequest, WcfPersonService.GetColleaguesResponse>( delegate( WcfPersonService.GetColleaguesRequest request )
			{
			}, delegate( IWcfPersonService service, WcfPersonService.GetColleaguesRequest request )
			{
				return service.GetColleagues( request );
			} ) ).Response );
		}

		/// <summary>
		/// The department id is sent unchecked.
		/// </summary>
		public Person[] GetColleaguesByDepartment( int departmentId )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetColleaguesByDepartmentRequest, WcfPersonService.GetColleaguesByDepartmentResponse>( delegate( WcfPersonService.GetColleaguesByDepartmentRequest request )
			{
				request.DepartmentId = departmentId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetColleaguesByDepartmentRequest request )
			{
				return service.GetColleaguesByDepartment( request );
			} ) ).Response );
		}

		/// <summary>
		/// The source type is converted to the service's enum before sending, so a new local value
		/// needs a matching case in AssociateSourceTypeConverter. Count is passed through
		/// unchecked; zero or negative values are left to the service.
		/// </summary>
		public Person[] GetColleaguesBySource( AssociateSourceType sourceType, int count )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetColleaguesBySourceRequest, WcfPersonService.GetColleaguesBySourceResponse>( delegate( WcfPersonService.GetColleaguesBySourceRequest request )
			{
				request.SourceType = AssociateSourceTypeConverter.ToServices85( sourceType );
				request.Count = count;
			}, delegate( IWcfPersonService service, WcfPersonService.GetColleaguesBySourceRequest request )
			{
				return service.GetColleaguesBySource( request );
			} ) ).Response );
		}

		/// <summary>
		/// Takes no input; the owner returned is the current user's owner.
		/// </summary>
		public Person GetMyOwner()
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetMyOwnerRequest, WcfPersonService.GetMyOwnerResponse>( delegate( WcfPersonService.GetMyOwnerRequest request )
			{
			}, delegate( IWcfPersonService service, WcfPersonService.GetMyOwnerRequest request )
			{
				return service.GetMyOwner( request );
			} ) ).Response );
		}

		/// <summary>
		/// Looks up the owner of the given person, not of the current user.
		/// </summary>
		public Person GetOwnerOnPersonId( int personId )
		{
			return PersonConverter.FromServices85( ( Execute<WcfPersonService.GetOwnerOnPersonIdRequest, WcfPersonService.GetOwnerOnPersonIdResponse>( delegate( WcfPersonService.GetOwnerOnPersonIdRequest request )
			{
				request.PersonId = personId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetOwnerOnPersonIdRequest request )
			{
				return service.GetOwnerOnPersonId( request );
			} ) ).Response );
		}


		/// <summary>
		/// The service's integer reply is returned directly, without conversion. Its meaning is set
		/// by the service, not by this proxy.
		/// </summary>
		public int ChangePersonRank( int personId, bool moveUp )
		{
			return ( Execute<WcfPersonService.ChangePersonRankRequest, WcfPersonService.ChangePersonRankResponse>( delegate( WcfPersonService.ChangePersonRankRequest request )
			{
				request.PersonId = personId;
				request.MoveUp = moveUp;
			}, delegate( IWcfPersonService service, WcfPersonService.ChangePersonRankRequest request )
			{
				return service.ChangePersonRank( request );
			} ) ).Response;
		}

		/// <summary>
		/// desiredRank is a short, so callers with an int must narrow it before calling. The
		/// boolean reply comes straight from the service.
		/// </summary>
		public bool SetPersonRank( int personId, short desiredRank )
		{
			return ( Execute<WcfPersonService.SetPersonRankRequest, WcfPersonService.SetPersonRankResponse>( delegate( WcfPersonService.SetPersonRankRequest request )
			{
				request.PersonId = personId;
				request.DesiredRank = desiredRank;
			}, delegate( IWcfPersonService service, WcfPersonService.SetPersonRankRequest request )
			{
				return service.SetPersonRank( request );
			} ) ).Response;
		}

		/// <summary>
		/// Only the contact id is sent, and the boolean reply is returned as is.
		/// </summary>
		public bool NormalizeRanks( int contactId )
		{
			return ( Execute<WcfPersonService.NormalizeRanksRequest, WcfPersonService.NormalizeRanksResponse>( delegate( WcfPersonService.NormalizeRanksRequest request )
			{
				request.ContactId = contactId;
			}, delegate( IWcfPersonService service, WcfPersonService.NormalizeRanksRequest request )
			{
				return service.NormalizeRanks( request );
			} ) ).Response;
		}

		/// <summary>
		/// This is the read counterpart to SaveConsentPerson and uses the same converter.
		/// </summary>
		public ConsentPerson GetConsentPerson( int consentPersonId )
		{
			return ConsentPersonConverter.FromServices85( ( Execute<WcfPersonService.GetConsentPersonRequest, WcfPersonService.GetConsentPersonResponse>( delegate( WcfPersonService.GetConsentPersonRequest request )
			{
				request.ConsentPersonId = consentPersonId;
			}, delegate( IWcfPersonService service, WcfPersonService.GetConsentPersonRequest request )
			{
				return service.GetConsentPerson( request );
			} ) ).Response );
		}

		#endregion
	}
}
