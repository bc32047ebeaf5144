/*
 * Defines the request messages for a document service as WCF message contracts, one class per
 * operation, each wrapping its public fields in an element named after that operation. Every class
 * derives from SoWcfAuthenticatedRequest and follows the same shape: an empty constructor, one
 * that forwards the credentials and time-zone headers to the base class, and one that also fills
 * every body field. The Order values fix the sequence of body elements in the message, so client
 * and service must agree on the same contracts. No class validates or copies its inputs; arrays,
 * strings and dictionaries are stored as the references passed in.
 */
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// IsWrapped=true puts Filename inside a GetTempFile element in the given namespace; renaming
	/// WrapperName or the namespace changes the XML that peers expect, even if the C# class name
	/// stays the same.
	/// </summary>
	[MessageContract(WrapperName="GetTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetTempFileRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Every body member in this file repeats the wrapper namespace; the member name and this
		/// namespace together form the element name, so changing either changes what a peer must
		/// match.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Filename;
		
		/// <summary>
		/// Leaves Filename null and the headers at whatever the base parameterless constructor
		/// sets, so callers using it must assign fields before sending.
		/// </summary>
		public GetTempFileRequest()
		{
		}
		
		/// <summary>
		/// Sets only the headers through the base constructor; Filename stays null until assigned.
		/// </summary>
		public GetTempFileRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Headers go to the base constructor first, then the filename is stored as given, with no
		/// check for null or empty.
		/// </summary>
		public GetTempFileRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string filename) : 
				base(soCredentials, timeZone)
		{
			this.Filename = filename;
		}
	}
	
	/// <summary>
	/// Same fields and constructors as GetTempFileRequest but wrapped as DeleteTempFile, so the two
	/// messages differ only by wrapper name.
	/// </summary>
	[MessageContract(WrapperName="DeleteTempFile", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteTempFileRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Filename;
		
		public DeleteTempFileRequest()
		{
		}
		
		public DeleteTempFileRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public DeleteTempFileRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string filename) : 
				base(soCredentials, timeZone)
		{
			this.Filename = filename;
		}
	}
	
	/// <summary>
	/// Carries three body members; Order 0, 1 and 2 write Filename, Personal and Stream in that
	/// sequence inside the SetTemplateStream wrapper.
	/// </summary>
	[MessageContract(WrapperName="SetTemplateStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Filename;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public bool Personal;
		
		/// <summary>
		/// The byte array is held by reference, so changes a caller makes to that array after
		/// construction and before sending show up in the message.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public byte[] Stream;
		
		/// <summary>
		/// Personal defaults to false and Stream to null when this constructor is used.
		/// </summary>
		public SetTemplateStreamRequest()
		{
		}
		
		public SetTemplateStreamRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Assigns the three fields in the same sequence as their Order values; the byte array is
		/// not copied.
		/// </summary>
		public SetTemplateStreamRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string filename, bool personal, byte[] stream) : 
				base(soCredentials, timeZone)
		{
			this.Filename = filename;
			this.Personal = personal;
			this.Stream = stream;
		}
	}
	
	/// <summary>
	/// Seven integer ids and a culture string; an id left unset stays 0, because the empty and
	/// header-only constructors never touch these fields.
	/// </summary>
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateNewPhysicalDocumentFromTemplateRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ContactId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int PersonId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public int AppointmentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public int SaleId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
		public int SelectionId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
		public int ProjectId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
		public string UiCulture;
		
		public CreateNewPhysicalDocumentFromTemplateRequest()
		{
		}
		
		public CreateNewPhysicalDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Parameters appear in the same sequence as Order 0 to 7, so for example the fifth integer
		/// argument becomes SaleId at Order 4. The merge requests further down place ProjectId and
		/// SelectionId before AppointmentId, so argument lists cannot be copied between these
		/// constructors by position.
		/// </summary>
		public CreateNewPhysicalDocumentFromTemplateRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int contactId, int personId, int appointmentId, int documentId, int saleId, int selectionId, int projectId, string uiCulture) : 
				base(soCredentials, timeZone)
		{
			this.ContactId = contactId;
			this.PersonId = personId;
			this.AppointmentId = appointmentId;
			this.DocumentId = documentId;
			this.SaleId = saleId;
			this.SelectionId = selectionId;
			this.ProjectId = projectId;
			this.UiCulture = uiCulture;
		}
	}
	
	/// <summary>
	/// Carries custom tags and values as two separate string arrays; nothing here checks that they
	/// are non-null or of equal length, so any pairing by index rests on the caller.
	/// </summary>
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariables", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int AssociateId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string[] CustomTags;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public string[] CustomValues;
		
		public SubstituteMergeDocumentTemplateVariablesRequest()
		{
		}
		
		public SubstituteMergeDocumentTemplateVariablesRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores both arrays by reference; arrays of lengths 3 and 2, for example, are accepted
		/// unchanged by this constructor.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, int associateId, string[] customTags, string[] customValues) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.AssociateId = associateId;
			this.CustomTags = customTags;
			this.CustomValues = customValues;
		}
	}
	
	/// <summary>
	/// Variant of SubstituteMergeDocumentTemplateVariablesRequest that replaces the two arrays with
	/// one StringDictionary in CustomTags at Order 2, so the message has three body elements
	/// instead of four.
	/// </summary>
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariables2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariables2Request : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int AssociateId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public StringDictionary CustomTags;
		
		public SubstituteMergeDocumentTemplateVariables2Request()
		{
		}
		
		public SubstituteMergeDocumentTemplateVariables2Request(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SubstituteMergeDocumentTemplateVariables2Request(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, int associateId, StringDictionary customTags) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.AssociateId = associateId;
			this.CustomTags = customTags;
		}
	}
	
	/// <summary>
	/// Wraps a single TemplateVariablesParameters object as its only body member, so all inputs of
	/// SubstituteTemplateVariablesEx travel inside that one element.
	/// </summary>
	[MessageContract(WrapperName="SubstituteTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteTemplateVariablesExRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public TemplateVariablesParameters Parameters;
		
		public SubstituteTemplateVariablesExRequest()
		{
		}
		
		public SubstituteTemplateVariablesExRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SubstituteTemplateVariablesExRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, TemplateVariablesParameters parameters) : 
				base(soCredentials, timeZone)
		{
			// Keeps the reference passed in; a null parameters object is stored without complaint.
			this.Parameters = parameters;
		}
	}
	
	/// <summary>
	/// Only a document id in the body; a message built with the empty or header-only constructor
	/// sends DocumentId 0.
	/// </summary>
	[MessageContract(WrapperName="VerifyGetDocumentStream", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class VerifyGetDocumentStreamRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		public VerifyGetDocumentStreamRequest()
		{
		}
		
		public VerifyGetDocumentStreamRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public VerifyGetDocumentStreamRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
		}
	}
	
	/// <summary>
	/// Extends the merge substitution with eight ids ahead of the tag arrays, so CustomTags sits at
	/// Order 8 and CustomValues at Order 9.
	/// </summary>
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariablesEx", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesExRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int MergeDocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int ContactId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public int PersonId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int ProjectId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public int SelectionId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
		public int AppointmentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
		public int SaleId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
		public string[] CustomTags;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=9)]
		public string[] CustomValues;
		
		public SubstituteMergeDocumentTemplateVariablesExRequest()
		{
		}
		
		public SubstituteMergeDocumentTemplateVariablesExRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Argument order matches Order 0 through 9 exactly: mergeDocumentId first, then contactId,
		/// personId, projectId, selectionId, appointmentId, documentId, saleId, then the two
		/// arrays.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesExRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, string[] customTags, string[] customValues) : 
				base(soCredentials, timeZone)
		{
			this.MergeDocumentId = mergeDocumentId;
			this.ContactId = contactId;
			this.PersonId = personId;
			this.ProjectId = projectId;
			this.SelectionId = selectionId;
			this.AppointmentId = appointmentId;
			this.DocumentId = documentId;
			this.SaleId = saleId;
			this.CustomTags = customTags;
			this.CustomValues = customValues;
		}
	}
	
	/// <summary>
	/// Same id layout as SubstituteMergeDocumentTemplateVariablesExRequest, but one
	/// StringDictionary at Order 8 replaces both arrays; inserting a member before it would shift
	/// its position for every peer.
	/// </summary>
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariablesEx2", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesEx2Request : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int MergeDocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int ContactId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public int PersonId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
		public int ProjectId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
		public int SelectionId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
		public int AppointmentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=7)]
		public int SaleId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=8)]
		public StringDictionary CustomTags;
		
		public SubstituteMergeDocumentTemplateVariablesEx2Request()
		{
		}
		
		public SubstituteMergeDocumentTemplateVariablesEx2Request(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the dictionary reference without copying it, after the eight ids in their Order
		/// sequence.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesEx2Request(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int mergeDocumentId, int contactId, int personId, int projectId, int selectionId, int appointmentId, int documentId, int saleId, StringDictionary customTags) : 
				base(soCredentials, timeZone)
		{
			this.MergeDocumentId = mergeDocumentId;
			this.ContactId = contactId;
			this.PersonId = personId;
			this.ProjectId = projectId;
			this.SelectionId = selectionId;
			this.AppointmentId = appointmentId;
			this.DocumentId = documentId;
			this.SaleId = saleId;
			this.CustomTags = customTags;
		}
	}
	
	/// <summary>
	/// VersionId is a string and may be left null; WriteableUrl is a plain bool, so a message built
	/// without the full constructor carries false.
	/// </summary>
	[MessageContract(WrapperName="GetDocumentUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetDocumentUrlRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string VersionId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public bool WriteableUrl;
		
		public GetDocumentUrlRequest()
		{
		}
		
		public GetDocumentUrlRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetDocumentUrlRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, string versionId, bool writeableUrl) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.VersionId = versionId;
			this.WriteableUrl = writeableUrl;
		}
	}
	
	/// <summary>
	/// AllowedReturnType is a string array kept by reference; with the empty or header-only
	/// constructor it stays null and DocumentId stays 0.
	/// </summary>
	[MessageContract(WrapperName="DeletePhysicalDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeletePhysicalDocumentRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string[] AllowedReturnType;
		
		public DeletePhysicalDocumentRequest()
		{
		}
		
		public DeletePhysicalDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public DeletePhysicalDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, string[] allowedReturnType) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.AllowedReturnType = allowedReturnType;
		}
	}
	
	/// <summary>
	/// Carries the document id and the new name; the constructor stores NewFilename as given,
	/// without trimming or validation.
	/// </summary>
	[MessageContract(WrapperName="RenameDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class RenameDocumentRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string NewFilename;
		
		public RenameDocumentRequest()
		{
		}
		
		public RenameDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public RenameDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, string newFilename) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.NewFilename = newFilename;
		}
	}
	
	/// <summary>
	/// Only the document id; this request and CheckoutDocumentRequest both put DocumentId at Order
	/// 0.
	/// </summary>
	[MessageContract(WrapperName="GetCheckoutState", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetCheckoutStateRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		public GetCheckoutStateRequest()
		{
		}
		
		public GetCheckoutStateRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetCheckoutStateRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
		}
	}
	
	/// <summary>
	/// Same layout as DeletePhysicalDocumentRequest, but the array member is named
	/// AllowedReturnTypes, plural, and that name is what appears as the element in the message.
	/// </summary>
	[MessageContract(WrapperName="CheckoutDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CheckoutDocumentRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int DocumentId;
		
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string[] AllowedReturnTypes;
		
		public CheckoutDocumentRequest()
		{
		}
		
		public CheckoutDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Headers go to the base, then documentId and the array reference are stored; nothing
		/// checks that the id is positive.
		/// </summary>
		public CheckoutDocumentRequest(SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int documentId, string[] allowedReturnTypes) : 
				base(soCredentials, timeZone)
		{
			this.DocumentId = documentId;
			this.AllowedReturnTypes = allowedReturnTypes;
		}
	}
}
