/*
 * Defines the WCF SOAP message contracts for a set of list-service requests. Each class is
 * wrapped, so its body members are written inside an element named after its WrapperName, all in
 * one shared namespace, in ascending Order. Every class derives from SoWcfAuthenticatedRequest.
 * Each constructor that takes headers passes the credentials header and the time-zone header to
 * the base constructor before its own body runs and fills the body fields. The classes differ only
 * in their body members: none, one int id, an int array, one entity, or a Domain combined with a
 * path and a flag, name or entity. No class holds logic or shares state with another.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    /// <summary>
    /// SetDocumentPluginForAllDocumentTemplatesRequest
    /// </summary>
    [MessageContract(WrapperName = "SetDocumentPluginForAllDocumentTemplates",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SetDocumentPluginForAllDocumentTemplatesRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///SetDocumentPluginForAllDocumentTemplates
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int DocumentPluginId;

		/// <summary>
		/// Initialize an empty <code>SetDocumentPluginForAllDocumentTemplatesRequest</code>
	///
	/// </summary>
	 public SetDocumentPluginForAllDocumentTemplatesRequest() { }
	 
/// <summary>
/// Header-only constructor: DocumentPluginId keeps the int default 0, so the
/// SetDocumentPluginForAllDocumentTemplates wrapper carries 0 unless the field is assigned before
/// sending.
/// </summary>
public SetDocumentPluginForAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// The base constructor receives both headers before this body runs, so the plugin id
			/// is assigned after the base has taken them.
			/// </summary>
			public SetDocumentPluginForAllDocumentTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentPluginId) : base(soCredentials, timeZone)
        {
            
		// Fills the only body member, at Order 0. For example, passing 7 gives the wrapper a
		// single DocumentPluginId element holding 7.
		DocumentPluginId = documentPluginId;
		
        }
                               
    }

    /// <summary>
    /// GetExtAppEntityRequest
    /// </summary>
    [MessageContract(WrapperName = "GetExtAppEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetExtAppEntityRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetExtAppEntity
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int ExtAppEntityId;

		/// <summary>
		/// Initialize an empty <code>GetExtAppEntityRequest</code>
	///
	/// </summary>
	 public GetExtAppEntityRequest() { }
	 
/// <summary>
/// Leaves ExtAppEntityId at 0; a caller using this form must set the public field itself.
/// </summary>
public GetExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the id in the single body member.
			/// </summary>
			public GetExtAppEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int extAppEntityId) : base(soCredentials, timeZone)
        {
            
		// The id is sent as the lone Order 0 element inside the GetExtAppEntity wrapper; any int,
		// including 0 or a negative value, passes through unchecked here.
		ExtAppEntityId = extAppEntityId;
		
        }
                               
    }

    /// <summary>
    /// GetHeadingEntityRequest
    /// </summary>
    [MessageContract(WrapperName = "GetHeadingEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetHeadingEntityRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetHeadingEntity
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int HeadingEntityId;

		/// <summary>
		/// Initialize an empty <code>GetHeadingEntityRequest</code>
	///
	/// </summary>
	 public GetHeadingEntityRequest() { }
	 
/// <summary>
/// HeadingEntityId stays 0 with this constructor.
/// </summary>
public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Same shape as the other single-id requests: headers go to the base, then the id goes
			/// to the body.
			/// </summary>
			public GetHeadingEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int headingEntityId) : base(soCredentials, timeZone)
        {
            
		// Stored as given, with no range check; it becomes the Order 0 element of the
		// GetHeadingEntity wrapper.
		HeadingEntityId = headingEntityId;
		
        }
                               
    }

    /// <summary>
    /// CreateDefaultHeadingFromListDefinitionRequest
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultHeadingFromListDefinition",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateDefaultHeadingFromListDefinitionRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///CreateDefaultHeadingFromListDefinition
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int UdListDefinitionId;

		/// <summary>
		/// Initialize an empty <code>CreateDefaultHeadingFromListDefinitionRequest</code>
	///
	/// </summary>
	 public CreateDefaultHeadingFromListDefinitionRequest() { }
	 
/// <summary>
/// UdListDefinitionId stays 0 unless assigned after construction.
/// </summary>
public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then records the list definition id for the
			/// CreateDefaultHeadingFromListDefinition wrapper.
			/// </summary>
			public CreateDefaultHeadingFromListDefinitionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int udListDefinitionId) : base(soCredentials, timeZone)
        {
            
		// The only body member, serialized at Order 0.
		UdListDefinitionId = udListDefinitionId;
		
        }
                               
    }

    /// <summary>
    /// GetHierarchyEntityRequest
    /// </summary>
    [MessageContract(WrapperName = "GetHierarchyEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetHierarchyEntityRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetHierarchyEntity
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int HierarchyEntityId;

		/// <summary>
		/// Initialize an empty <code>GetHierarchyEntityRequest</code>
	///
	/// </summary>
	 public GetHierarchyEntityRequest() { }
	 
/// <summary>
/// HierarchyEntityId stays 0 with this constructor.
/// </summary>
public GetHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the hierarchy entity id.
			/// </summary>
			public GetHierarchyEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int hierarchyEntityId) : base(soCredentials, timeZone)
        {
            
		// Written unchanged as the Order 0 element of the GetHierarchyEntity wrapper.
		HierarchyEntityId = hierarchyEntityId;
		
        }
                               
    }

    /// <summary>
    /// GetAllDomainsRequest
    /// </summary>
    [MessageContract(WrapperName = "GetAllDomains",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetAllDomainsRequest : SoWcfAuthenticatedRequest
    {
	
		/// <summary>
		/// Initialize an empty <code>GetAllDomainsRequest</code>
	///
	/// </summary>
	 public GetAllDomainsRequest() { }
	 
/// <summary>
/// GetAllDomainsRequest declares no body members, so this header-only constructor is its complete
/// form and the GetAllDomains wrapper has no body elements of its own.
/// </summary>
public GetAllDomainsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

    }

    /// <summary>
    /// GetAllInDomainRequest
    /// </summary>
    [MessageContract(WrapperName = "GetAllInDomain",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetAllInDomainRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetAllInDomain
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public Domain Domain;

		/// <summary>
	///GetAllInDomain
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
	public bool Children;

		/// <summary>
		/// Initialize an empty <code>GetAllInDomainRequest</code>
	///
	/// </summary>
	 public GetAllInDomainRequest() { }
	 
/// <summary>
/// With this form, Domain keeps the default value of its type and Children stays false.
/// </summary>
public GetAllInDomainRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Domain is serialized at Order 0 and Children at Order 1, so the elements appear in
			/// that order whatever order they are assigned in here.
			/// </summary>
			public GetAllInDomainRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Domain domain, bool children) : base(soCredentials, timeZone)
        {
            
		// The this. prefix names the field Domain, which shares its name with its type.
		this.Domain = domain;
		// A bool has no null case, so the wrapper always carries a Children value: false unless
		// the caller passes true.
		Children = children;
		
        }
                               
    }

    /// <summary>
    /// GetHierarchyFromPathRequest
    /// </summary>
    [MessageContract(WrapperName = "GetHierarchyFromPath",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetHierarchyFromPathRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public Domain Domain;

		/// <summary>
	///GetHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
	public string Path;

		/// <summary>
	///GetHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
	public bool Children;

		/// <summary>
		/// Initialize an empty <code>GetHierarchyFromPathRequest</code>
	///
	/// </summary>
	 public GetHierarchyFromPathRequest() { }
	 
/// <summary>
/// Domain keeps its type default, Path stays null and Children stays false until set.
/// </summary>
public GetHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Body order is Domain (0), Path (1), Children (2), the same layout as
			/// GetAllInDomainRequest with Path placed in between.
			/// </summary>
			public GetHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Domain domain, string path, bool children) : base(soCredentials, timeZone)
        {
            
		// Assigns the field rather than the parameter of the same type name.
		this.Domain = domain;
		// Stored as passed, with no null, empty or format check in this constructor.
		Path = path;
		// Written after Path in the body because of its Order 2.
		Children = children;
		
        }
                               
    }

    /// <summary>
    /// AddHierarchyToPathRequest
    /// </summary>
    [MessageContract(WrapperName = "AddHierarchyToPath",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class AddHierarchyToPathRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///AddHierarchyToPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public Domain Domain;

		/// <summary>
	///AddHierarchyToPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
	public string Path;

		/// <summary>
	///AddHierarchyToPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
	public string Name;

		/// <summary>
		/// Initialize an empty <code>AddHierarchyToPathRequest</code>
	///
	/// </summary>
	 public AddHierarchyToPathRequest() { }
	 
/// <summary>
/// Domain keeps its type default, and Path and Name stay null with this constructor.
/// </summary>
public AddHierarchyToPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Body order is Domain (0), Path (1), Name (2); the constructor only stores values and
			/// validates none of them.
			/// </summary>
			public AddHierarchyToPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Domain domain, string path, string name) : base(soCredentials, timeZone)
        {
            
		// Assigns the Domain field; the this. prefix points at the field named like its type.
		this.Domain = domain;
		// Path is stored exactly as the caller gave it; any splitting or lookup of the path is not
		// done here.
		Path = path;
		// Name comes last in the AddHierarchyToPath body at Order 2, and null is stored as null.
		Name = name;
		
        }
                               
    }

    /// <summary>
    /// UpdateHierarchyFromPathRequest
    /// </summary>
    [MessageContract(WrapperName = "UpdateHierarchyFromPath",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class UpdateHierarchyFromPathRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///UpdateHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public Domain Domain;

		/// <summary>
	///UpdateHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
	public string Path;

		/// <summary>
	///UpdateHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
	public HierarchyEntity Entity;

		/// <summary>
		/// Initialize an empty <code>UpdateHierarchyFromPathRequest</code>
	///
	/// </summary>
	 public UpdateHierarchyFromPathRequest() { }
	 
/// <summary>
/// Domain keeps its type default, and Path and Entity stay null until assigned.
/// </summary>
public UpdateHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Body order is Domain (0), Path (1), Entity (2); the headers go to the base first.
			/// </summary>
			public UpdateHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Domain domain, string path, HierarchyEntity entity) : base(soCredentials, timeZone)
        {
            
		// Sets the Domain field, which serializes first in the UpdateHierarchyFromPath wrapper.
		this.Domain = domain;
		// Stored unchecked as the Order 1 element.
		Path = path;
		// Keeps a reference to the caller's HierarchyEntity, not a copy, so changes made to that
		// object after construction are seen by this request.
		Entity = entity;
		
        }
                               
    }

    /// <summary>
    /// DeleteHierarchyFromPathRequest
    /// </summary>
    [MessageContract(WrapperName = "DeleteHierarchyFromPath",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class DeleteHierarchyFromPathRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///DeleteHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public Domain Domain;

		/// <summary>
	///DeleteHierarchyFromPath
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
	public string Path;

		/// <summary>
		/// Initialize an empty <code>DeleteHierarchyFromPathRequest</code>
	///
	/// </summary>
	 public DeleteHierarchyFromPathRequest() { }
	 
/// <summary>
/// Domain keeps its type default and Path stays null with this constructor.
/// </summary>
public DeleteHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Body order is Domain (0), Path (1); unlike the get and update variants, there is no
			/// third member.
			/// </summary>
			public DeleteHierarchyFromPathRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Domain domain, string path) : base(soCredentials, timeZone)
        {
            
		// Sets the Domain field, which serializes first in the DeleteHierarchyFromPath wrapper.
		this.Domain = domain;
		// Path is stored as given and sent as the Order 1 element.
		Path = path;
		
        }
                               
    }

    /// <summary>
    /// GetLanguageInfoRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfo",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLanguageInfoRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetLanguageInfo
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int LanguageInfoId;

		/// <summary>
		/// Initialize an empty <code>GetLanguageInfoRequest</code>
	///
	/// </summary>
	 public GetLanguageInfoRequest() { }
	 
/// <summary>
/// LanguageInfoId stays 0 unless assigned later.
/// </summary>
public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the single language info id.
			/// </summary>
			public GetLanguageInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int languageInfoId) : base(soCredentials, timeZone)
        {
            
		// Sent as the only Order 0 element of the GetLanguageInfo wrapper.
		LanguageInfoId = languageInfoId;
		
        }
                               
    }

    /// <summary>
    /// GetLanguageInfoListRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLanguageInfoList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLanguageInfoListRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetLanguageInfoList
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int[] LanguageInfoIds;

		/// <summary>
		/// Initialize an empty <code>GetLanguageInfoListRequest</code>
	///
	/// </summary>
	 public GetLanguageInfoListRequest() { }
	 
/// <summary>
/// LanguageInfoIds stays null with this constructor, which is distinct from an empty array.
/// </summary>
public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the id array.
			/// </summary>
			public GetLanguageInfoListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] languageInfoIds) : base(soCredentials, timeZone)
        {
            
		// Stores the caller's array reference, not a copy; later edits to that array change what
		// is sent. An empty array carries no ids.
		LanguageInfoIds = languageInfoIds;
		
        }
                               
    }

    /// <summary>
    /// GetInstalledLanguagesRequest
    /// </summary>
    [MessageContract(WrapperName = "GetInstalledLanguages",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetInstalledLanguagesRequest : SoWcfAuthenticatedRequest
    {
	
		/// <summary>
		/// Initialize an empty <code>GetInstalledLanguagesRequest</code>
	///
	/// </summary>
	 public GetInstalledLanguagesRequest() { }
	 
/// <summary>
/// GetInstalledLanguagesRequest has no body members, so the headers are its whole content.
/// </summary>
public GetInstalledLanguagesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

    }

    /// <summary>
    /// GetLegalBaseRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBase",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLegalBaseRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetLegalBase
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int LegalBaseId;

		/// <summary>
		/// Initialize an empty <code>GetLegalBaseRequest</code>
	///
	/// </summary>
	 public GetLegalBaseRequest() { }
	 
/// <summary>
/// LegalBaseId stays 0 with this form.
/// </summary>
public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the legal base id.
			/// </summary>
			public GetLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int legalBaseId) : base(soCredentials, timeZone)
        {
            
		// Written unchanged as the Order 0 element of the GetLegalBase wrapper.
		LegalBaseId = legalBaseId;
		
        }
                               
    }

    /// <summary>
    /// SaveLegalBaseRequest
    /// </summary>
    [MessageContract(WrapperName = "SaveLegalBase",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveLegalBaseRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///SaveLegalBase
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public LegalBase LegalBase;

		/// <summary>
		/// Initialize an empty <code>SaveLegalBaseRequest</code>
	///
	/// </summary>
	 public SaveLegalBaseRequest() { }
	 
/// <summary>
/// The LegalBase field stays null until assigned.
/// </summary>
public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then keeps the given LegalBase as the only body
			/// member.
			/// </summary>
			public SaveLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, LegalBase legalBase) : base(soCredentials, timeZone)
        {
            
		// Holds a reference to the caller's object, so edits made after construction carry into
		// the request; the this. prefix names the field that shares its type's name.
		this.LegalBase = legalBase;
		
        }
                               
    }

    /// <summary>
    /// GetAllLegalBaseRequest
    /// </summary>
    [MessageContract(WrapperName = "GetAllLegalBase",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetAllLegalBaseRequest : SoWcfAuthenticatedRequest
    {
	
		/// <summary>
		/// Initialize an empty <code>GetAllLegalBaseRequest</code>
	///
	/// </summary>
	 public GetAllLegalBaseRequest() { }
	 
/// <summary>
/// GetAllLegalBaseRequest declares no body members; this constructor only forwards the headers.
/// </summary>
public GetAllLegalBaseRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

    }

    /// <summary>
    /// GetLegalBaseListRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBaseList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLegalBaseListRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetLegalBaseList
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int[] LegalBaseIds;

		/// <summary>
		/// Initialize an empty <code>GetLegalBaseListRequest</code>
	///
	/// </summary>
	 public GetLegalBaseListRequest() { }
	 
/// <summary>
/// LegalBaseIds stays null until set.
/// </summary>
public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the id array.
			/// </summary>
			public GetLegalBaseListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] legalBaseIds) : base(soCredentials, timeZone)
        {
            
		// The array reference is shared with the caller, not copied; a null or empty array is
		// stored as is.
		LegalBaseIds = legalBaseIds;
		
        }
                               
    }

    /// <summary>
    /// GetLegalBasesRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLegalBases",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLegalBasesRequest : SoWcfAuthenticatedRequest
    {
	
		/// <summary>
		/// Initialize an empty <code>GetLegalBasesRequest</code>
	///
	/// </summary>
	 public GetLegalBasesRequest() { }
	 
/// <summary>
/// GetLegalBasesRequest, like GetAllLegalBaseRequest, has no body members, so only the headers
/// reach the base.
/// </summary>
public GetLegalBasesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

    }

    /// <summary>
    /// GetLinkRequest
    /// </summary>
    [MessageContract(WrapperName = "GetLink",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetLinkRequest : SoWcfAuthenticatedRequest
    {
	    /// <summary>
	///GetLink
	/// </summary>
	[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
	public int LinkId;

		/// <summary>
		/// Initialize an empty <code>GetLinkRequest</code>
	///
	/// </summary>
	 public GetLinkRequest() { }
	 
/// <summary>
/// LinkId stays 0 unless assigned after construction.
/// </summary>
public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

			/// <summary>
			/// Passes the headers to the base, then stores the link id.
			/// </summary>
			public GetLinkRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int linkId) : base(soCredentials, timeZone)
        {
            
		// Sent as the single Order 0 element of the GetLink wrapper, with no range check here.
		LinkId = linkId;
		
        }
                               
    }

}
