/*
 * Defines the request messages for the license operations of a WCF service, with one wrapped
 * message contract per operation, named by its WrapperName, and each parameter as a body element
 * in one shared namespace. Every class derives from SoWcfAuthenticatedRequest and offers the same
 * constructors: an empty one, one that hands credentials and time zone to the base, and, where the
 * operation has parameters, one that also fills the body fields. A caller builds a request, and
 * WCF writes its body members in ascending Order inside the wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
	/// <summary>
	/// IsWrapped set to true puts the body members inside one element named RemoveLicenseFromDB in
	/// the given namespace; renaming the wrapper or the namespace changes the XML on the wire, so
	/// both sides must change together.
	/// </summary>
	[MessageContract(WrapperName = "RemoveLicenseFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class RemoveLicenseFromDBRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string ModuleOwner;
		
		/// <summary>
		/// Implicitly runs the base's parameterless constructor and leaves ModuleOwner null; fields
		/// can be set after construction.
		/// </summary>
		public RemoveLicenseFromDBRequest()
		{
		}
		
		/// <summary>
		/// Hands credentials and time zone to the base while ModuleOwner stays null, so a caller
		/// using this form must set ModuleOwner itself.
		/// </summary>
		public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public RemoveLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string moduleOwner) : base(soCredentials, timeZone)
		{
			ModuleOwner = moduleOwner;
		}
	}
	
	/// <summary>
	/// This request and AddLicenseFromFileRequest below have the same single FileContent member, so
	/// only the wrapper name tells the two operations apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetLicenseFromFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetLicenseFromFileRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Travels as one string element holding whatever text the caller puts here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string FileContent;
		
		public GetLicenseFromFileRequest()
		{
		}
		
		public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileContent) : base(soCredentials, timeZone)
		{
			FileContent = fileContent;
		}
	}
	
	[MessageContract(WrapperName = "GetShopUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetShopUrlRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string OwnerName;
		
		public GetShopUrlRequest()
		{
		}
		
		public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetShopUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName) : base(soCredentials, timeZone)
		{
			OwnerName = ownerName;
		}
	}
	
	/// <summary>
	/// Declares no body members, so the GetUserLicensesMDOList wrapper goes out empty, and anything
	/// else the request carries comes from the base class.
	/// </summary>
	[MessageContract(WrapperName = "GetUserLicensesMDOList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUserLicensesMDOListRequest : SoWcfAuthenticatedRequest
	{
		public GetUserLicensesMDOListRequest()
		{
		}
		
		public GetUserLicensesMDOListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
	
	/// <summary>
	/// Orders 0 and 1 place OwnerName before ModuleName inside the wrapper, and changing these
	/// numbers reorders the elements on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetModuleLicenseFromDB", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetModuleLicenseFromDBRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string OwnerName;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string ModuleName;
		
		public GetModuleLicenseFromDBRequest()
		{
		}
		
		public GetModuleLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetModuleLicenseFromDBRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string ownerName, string moduleName) : base(soCredentials, timeZone)
		{
			OwnerName = ownerName;
			ModuleName = moduleName;
		}
	}
	
	[MessageContract(WrapperName = "AddLicenseFromFile", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AddLicenseFromFileRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string FileContent;
		
		public AddLicenseFromFileRequest()
		{
		}
		
		public AddLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public AddLicenseFromFileRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fileContent) : base(soCredentials, timeZone)
		{
			FileContent = fileContent;
		}
	}
	
	/// <summary>
	/// AssociateId is an int, so a request built with the empty or two-argument constructor sends 0
	/// for it.
	/// </summary>
	[MessageContract(WrapperName = "GetThirdPartyLicenseAssignments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetThirdPartyLicenseAssignmentsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int AssociateId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string ModuleOwner;
		
		public GetThirdPartyLicenseAssignmentsRequest()
		{
		}
		
		public GetThirdPartyLicenseAssignmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetThirdPartyLicenseAssignmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			ModuleOwner = moduleOwner;
		}
	}
	
	/// <summary>
	/// This request and UnassignThirdPartyLicensesRequest have identical bodies: associate, owner,
	/// then an array of license names, in that order. Only the wrapper name selects the operation.
	/// </summary>
	[MessageContract(WrapperName = "AssignThirdPartyLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AssignThirdPartyLicensesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int AssociateId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string ModuleOwner;
		
		/// <summary>
		/// The first two constructors leave this null, which differs from an empty array. The
		/// constructor below stores the caller's array reference, so later changes to that array
		/// show up here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string[] ModuleLicenseNames;
		
		public AssignThirdPartyLicensesRequest()
		{
		}
		
		public AssignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public AssignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			ModuleOwner = moduleOwner;
			ModuleLicenseNames = moduleLicenseNames;
		}
	}
	
	[MessageContract(WrapperName = "UnassignThirdPartyLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class UnassignThirdPartyLicensesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int AssociateId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string ModuleOwner;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string[] ModuleLicenseNames;
		
		public UnassignThirdPartyLicensesRequest()
		{
		}
		
		public UnassignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Sets the same three values as the assign request, each matching its body member.
		/// </summary>
		public UnassignThirdPartyLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, string moduleOwner, string[] moduleLicenseNames) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			ModuleOwner = moduleOwner;
			ModuleLicenseNames = moduleLicenseNames;
		}
	}
}
