/*
 * Defines the WCF reply messages for the category, competitor, consent purpose, consent source,
 * country and credited operations, plus the two e-marketing strict-mode calls. Every class is a
 * wrapped message contract deriving from SoWcfResponse. Its body is one element named by
 * WrapperName in the shared service namespace, holding at most one part called Response. Each
 * two-argument constructor hands the time-zone header to the base class and stores the payload.
 * Each parameterless constructor leaves Response at its default: null for objects and arrays,
 * false for the bool.
 */
using System.ServiceModel;


namespace ZenreTix.Services88.Wcf.WcfListService
{
	///<summary>
	///    7.2.4.4.4 GetCategory
	///</summary>
	[MessageContract(WrapperName = "GetCategoryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCategoryResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// No Name is given, so the part takes the field name. The body is a GetCategoryResponse
		/// wrapper element holding one Response element with the Category, both in the same
		/// namespace. Renaming this field or changing Namespace changes the XML that existing
		/// clients read.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Category Response;

		#endregion

		#region Constructors

		/// <summary>
		/// Runs only the base class's parameterless constructor, so no time-zone value is passed on
		/// and Response stays null until it is assigned.
		/// </summary>
		public GetCategoryResponse()
		{
		}

		/// <summary>
		/// timeZone goes to SoWcfResponse's constructor rather than into this class, whose header
		/// region declares nothing; whatever happens to a null value there is decided by the base
		/// class.
		/// </summary>
		public GetCategoryResponse(SoTimeZoneHeader timeZone, Category response) : base(timeZone)
		{
			// No null check is made, so a null category is placed in the message unchanged.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.4.2 GetCategoryList
	///</summary>
	[MessageContract(WrapperName = "GetCategoryListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCategoryListResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same body type, namespace and order as GetCategoriesResponse, so on the wire the two
		/// replies differ only in their wrapper element name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Category[] Response;

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the array null, which is not the same as an empty array once the reply is
		/// serialized.
		/// </summary>
		public GetCategoryListResponse()
		{
		}

		public GetCategoryListResponse(SoTimeZoneHeader timeZone, Category[] response) : base(timeZone)
		{
			// Assigning an array copies only the reference, so changes the caller makes to the
			// array before serialization show up in the reply.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.4.3 GetCategories
	///</summary>
	[MessageContract(WrapperName = "GetCategoriesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCategoriesResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Shape matches GetCategoryListResponse exactly; renaming this wrapper is what keeps the
		/// two operations' replies apart.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Category[] Response;

		#endregion

		#region Constructors

		public GetCategoriesResponse()
		{
		}

		public GetCategoriesResponse(SoTimeZoneHeader timeZone, Category[] response) : base(timeZone)
		{
			// The array is stored as given, including null or zero-length input.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.5.4 GetCompetitor
	///</summary>
	[MessageContract(WrapperName = "GetCompetitorResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCompetitorResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same single-part layout as GetCategoryResponse, but the part carries a Competitor under
		/// the GetCompetitorResponse wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Competitor Response;

		#endregion

		#region Constructors

		public GetCompetitorResponse()
		{
		}

		public GetCompetitorResponse(SoTimeZoneHeader timeZone, Competitor response) : base(timeZone)
		{
			// A null competitor is kept without checks.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.5.2 GetCompetitorList
	///</summary>
	[MessageContract(WrapperName = "GetCompetitorListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCompetitorListResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The list reply for competitors; the element layout matches GetCompetitorsResponse except
		/// for the wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Competitor[] Response;

		#endregion

		#region Constructors

		public GetCompetitorListResponse()
		{
		}

		public GetCompetitorListResponse(SoTimeZoneHeader timeZone, Competitor[] response) : base(timeZone)
		{
			// The caller keeps its reference to this array, so the array must not be altered until
			// the reply has been written.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.5.3 GetCompetitors
	///</summary>
	[MessageContract(WrapperName = "GetCompetitorsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCompetitorsResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The part name stays Response even though it holds many competitors, because the element
		/// name comes from the field.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Competitor[] Response;

		#endregion

		#region Constructors

		public GetCompetitorsResponse()
		{
		}

		public GetCompetitorsResponse(SoTimeZoneHeader timeZone, Competitor[] response) : base(timeZone)
		{
			// Stored without copying, like the other array replies.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.4 GetConsentPurpose
	///</summary>
	[MessageContract(WrapperName = "GetConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentPurposeResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The Get and Save consent purpose replies share this body type, so a client parses both
		/// with the same ConsentPurpose layout.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentPurpose Response;

		#endregion

		#region Constructors

		public GetConsentPurposeResponse()
		{
		}

		public GetConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response) : base(timeZone)
		{
			// Stored as given; there is no check that the purpose exists or is non-null.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.6 SaveConsentPurpose
	///</summary>
	[MessageContract(WrapperName = "SaveConsentPurposeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveConsentPurposeResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The save reply carries a ConsentPurpose back rather than only a status flag, under its
		/// own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentPurpose Response;

		#endregion

		#region Constructors

		public SaveConsentPurposeResponse()
		{
		}

		public SaveConsentPurposeResponse(SoTimeZoneHeader timeZone, ConsentPurpose response) : base(timeZone)
		{
			// The object passed in is the one serialized, with no copy made.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.10 SetEmarketingStrictMode
	///</summary>
	[MessageContract(WrapperName = "SetEmarketingStrictModeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetEmarketingStrictModeResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Constructors

		/// <summary>
		/// This class declares no body member, so its wrapped body contributes an empty
		/// SetEmarketingStrictModeResponse element plus whatever the base class defines.
		/// </summary>
		public SetEmarketingStrictModeResponse()
		{
		}

		/// <summary>
		/// Only the time-zone header is forwarded; there is no payload to store.
		/// </summary>
		public SetEmarketingStrictModeResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.11 GetEmarketingStrictMode
	///</summary>
	[MessageContract(WrapperName = "GetEmarketingStrictModeResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetEmarketingStrictModeResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// A value-typed part, so it is always present in the body and never null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public bool Response;

		#endregion

		#region Constructors

		/// <summary>
		/// Response stays false here, which cannot be told apart from a reply that set false
		/// explicitly.
		/// </summary>
		public GetEmarketingStrictModeResponse()
		{
		}

		public GetEmarketingStrictModeResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			// The flag is copied by value, so later changes to the caller's variable do not affect
			// the message.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.2 GetConsentPurposeList
	///</summary>
	[MessageContract(WrapperName = "GetConsentPurposeListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentPurposeListResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The list reply for consent purposes, shaped like GetConsentPurposesResponse apart from
		/// the wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentPurpose[] Response;

		#endregion

		#region Constructors

		public GetConsentPurposeListResponse()
		{
		}

		public GetConsentPurposeListResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response) : base(timeZone)
		{
			// Array reference stored as given.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.6.3 GetConsentPurposes
	///</summary>
	[MessageContract(WrapperName = "GetConsentPurposesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentPurposesResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Identical body layout to GetConsentPurposeListResponse; only the wrapper element
		/// differs.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentPurpose[] Response;

		#endregion

		#region Constructors

		public GetConsentPurposesResponse()
		{
		}

		public GetConsentPurposesResponse(SoTimeZoneHeader timeZone, ConsentPurpose[] response) : base(timeZone)
		{
			// Stored as given; a null array is not replaced by an empty one.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.7.4 GetConsentSource
	///</summary>
	[MessageContract(WrapperName = "GetConsentSourceResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentSourceResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The Get and Save consent source replies share the ConsentSource body type, as the
		/// consent purpose pair does.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentSource Response;

		#endregion

		#region Constructors

		public GetConsentSourceResponse()
		{
		}

		public GetConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response) : base(timeZone)
		{
			// Stored without a null check.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.7.6 SaveConsentSource
	///</summary>
	[MessageContract(WrapperName = "SaveConsentSourceResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveConsentSourceResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The save reply returns a ConsentSource object under its own wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentSource Response;

		#endregion

		#region Constructors

		public SaveConsentSourceResponse()
		{
		}

		public SaveConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource response) : base(timeZone)
		{
			// The given instance is serialized as is.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.7.8 GetAllConsentSource
	///</summary>
	[MessageContract(WrapperName = "GetAllConsentSourceResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllConsentSourceResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// One of three consent source array replies with the same body layout;
		/// GetAllConsentSourceResponse, GetConsentSourceListResponse and GetConsentSourcesResponse
		/// differ only in wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentSource[] Response;

		#endregion

		#region Constructors

		public GetAllConsentSourceResponse()
		{
		}

		public GetAllConsentSourceResponse(SoTimeZoneHeader timeZone, ConsentSource[] response) : base(timeZone)
		{
			// Array reference stored; null and empty input pass through unchanged.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.7.2 GetConsentSourceList
	///</summary>
	[MessageContract(WrapperName = "GetConsentSourceListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentSourceListResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same part definition as the other two consent source array replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentSource[] Response;

		#endregion

		#region Constructors

		public GetConsentSourceListResponse()
		{
		}

		public GetConsentSourceListResponse(SoTimeZoneHeader timeZone, ConsentSource[] response) : base(timeZone)
		{
			// Stored as given.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.7.3 GetConsentSources
	///</summary>
	[MessageContract(WrapperName = "GetConsentSourcesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetConsentSourcesResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same part definition again; only the wrapper name identifies the operation.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public ConsentSource[] Response;

		#endregion

		#region Constructors

		public GetConsentSourcesResponse()
		{
		}

		public GetConsentSourcesResponse(SoTimeZoneHeader timeZone, ConsentSource[] response) : base(timeZone)
		{
			// Stored as given.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.14 GetCountry
	///</summary>
	[MessageContract(WrapperName = "GetCountryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCountryResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The Get, Save and CreateDefault country replies all carry one Country part, so clients
		/// share one parser for the three.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country Response;

		#endregion

		#region Constructors

		public GetCountryResponse()
		{
		}

		public GetCountryResponse(SoTimeZoneHeader timeZone, Country response) : base(timeZone)
		{
			// Stored without a null check.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.16 SaveCountry
	///</summary>
	[MessageContract(WrapperName = "SaveCountryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveCountryResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// The save reply returns a Country object under its own wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country Response;

		#endregion

		#region Constructors

		public SaveCountryResponse()
		{
		}

		public SaveCountryResponse(SoTimeZoneHeader timeZone, Country response) : base(timeZone)
		{
			// The given instance is serialized without copying.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.17 CreateDefaultCountry
	///</summary>
	[MessageContract(WrapperName = "CreateDefaultCountryResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultCountryResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same layout as the other single-country replies; the wrapper name
		/// CreateDefaultCountryResponse is the only difference on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country Response;

		#endregion

		#region Constructors

		public CreateDefaultCountryResponse()
		{
		}

		public CreateDefaultCountryResponse(SoTimeZoneHeader timeZone, Country response) : base(timeZone)
		{
			// Stored as given; the constructor does not build or validate the country itself.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.12 GetCountryList
	///</summary>
	[MessageContract(WrapperName = "GetCountryListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCountryListResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// One of three country array replies with identical parts; the list, plural and GetAll
		/// replies differ only in their wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country[] Response;

		#endregion

		#region Constructors

		public GetCountryListResponse()
		{
		}

		public GetCountryListResponse(SoTimeZoneHeader timeZone, Country[] response) : base(timeZone)
		{
			// Array reference stored as given.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.13 GetCountries
	///</summary>
	[MessageContract(WrapperName = "GetCountriesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCountriesResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same Country array part as GetCountryListResponse.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country[] Response;

		#endregion

		#region Constructors

		public GetCountriesResponse()
		{
		}

		public GetCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) : base(timeZone)
		{
			// Stored without copying.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.8.11 GetAllCountries
	///</summary>
	[MessageContract(WrapperName = "GetAllCountriesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllCountriesResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// Same Country array part as the other two country array replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Country[] Response;

		#endregion

		#region Constructors

		public GetAllCountriesResponse()
		{
		}

		public GetAllCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) : base(timeZone)
		{
			// Null or empty arrays pass through unchanged.
			Response = response;
		}

		#endregion
	}

	///<summary>
	///    7.2.4.9.6 GetCredited
	///</summary>
	[MessageContract(WrapperName = "GetCreditedResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetCreditedResponse : SoWcfResponse
	{
		#region Message: MessageHeader

		#endregion

		#region Message: MessageBody

		/// <summary>
		/// A single Credited part under the GetCreditedResponse wrapper, laid out like the other
		/// single-item replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
		public Credited Response;

		#endregion

		#region Constructors

		public GetCreditedResponse()
		{
		}

		public GetCreditedResponse(SoTimeZoneHeader timeZone, Credited response) : base(timeZone)
		{
			// Stored without a null check, like every single-item reply in this file.
			Response = response;
		}

		#endregion
	}
}
