/*
 * Defines the request message contracts for CRM script operations. These cover creating a default
 * script entity, and saving, deleting or fetching one by numeric id. They also cover running or
 * validating a script by numeric id or by include id, and getting, saving or deleting a script by
 * unique identifier. Each class is a wrapped WCF message: its body elements sit inside a wrapper
 * element named after the operation, and all of them share one namespace. Every class offers an
 * empty constructor, one that only hands the credentials and time-zone headers to
 * SoWcfAuthenticatedRequest, and, where it has body fields, one that also fills those fields.
 * Fields left unset keep their C# defaults (0 for Int32 ids, null for strings and objects) and are
 * sent that way.
 */
using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix;

namespace ZenreTix.Services87.Wcf.WcfCRMScriptService
{
    [MessageContract(
    WrapperName="CreateDefaultCRMScriptEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class CreateDefaultCRMScriptEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Leaves the header values to what the base class's own parameterless constructor sets.
		/// This class declares no body members, so nothing else is carried.
		/// </summary>
		public CreateDefaultCRMScriptEntityRequest()
		{
		}
		/// <summary>
		/// Only forwards the credentials and time-zone headers. The CreateDefaultCRMScriptEntity
		/// wrapper element goes out with no child elements, because this class declares no body
		/// members.
		/// </summary>
		public CreateDefaultCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="SaveCRMScriptEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class SaveCRMScriptEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// With Order=0 and no Name given, the entity is written as the first body element, named
        /// after the field, CRMScriptEntity. Renaming the field therefore changes the element name
        /// in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CRMScriptEntity CRMScriptEntity;
		public SaveCRMScriptEntityRequest()
		{
		}
		/// <summary>
		/// Sets only the headers, so CRMScriptEntity stays null until it is assigned.
		/// </summary>
		public SaveCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// The base constructor fills the headers first, and then the entity reference is stored as
		/// given, without being copied.
		/// </summary>
		public SaveCRMScriptEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        CRMScriptEntity cRMScriptEntity) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptEntity = cRMScriptEntity;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="DeleteCRMScriptEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class DeleteCRMScriptEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// The id is the only body element. When it is not set, it is sent as 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 CRMScriptEntityId;
		public DeleteCRMScriptEntityRequest()
		{
		}
		public DeleteCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Same pattern as the other three-argument constructors: headers go through the base, and
		/// then the id is stored unchanged.
		/// </summary>
		public DeleteCRMScriptEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 cRMScriptEntityId) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptEntityId = cRMScriptEntityId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="GetCRMScriptEntity",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class GetCRMScriptEntityRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Same shape as DeleteCRMScriptEntityRequest, with one Int32 body element. It differs only
        /// in the wrapper name, GetCRMScriptEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 CRMScriptEntityId;
		public GetCRMScriptEntityRequest()
		{
		}
		public GetCRMScriptEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public GetCRMScriptEntityRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 cRMScriptEntityId) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptEntityId = cRMScriptEntityId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="ExecuteScript",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class ExecuteScriptRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Order 0 and Order 1 place CRMScriptId before Parameters inside the ExecuteScript
        /// wrapper. Swapping the Order values would change the sequence of elements in the message
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 CRMScriptId;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public StringDictionary Parameters;
		public ExecuteScriptRequest()
		{
		}
		public ExecuteScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Example: new ExecuteScriptRequest(creds, tz, 42, parms) sends CRMScriptId 42 followed by
		/// the Parameters element. parms is stored by reference, so changes made to it before
		/// sending are included.
		/// </summary>
		public ExecuteScriptRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 cRMScriptId,
                        StringDictionary parameters) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptId = cRMScriptId;
			this.Parameters = parameters;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="ExecuteScriptByIncludeId",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class ExecuteScriptByIncludeIdRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Selects the script by a string include id instead of the numeric id that
        /// ExecuteScriptRequest uses. The Parameters element still follows it at Order 1.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String CRMScriptIncludeId;
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public StringDictionary Parameters;
		public ExecuteScriptByIncludeIdRequest()
		{
		}
		public ExecuteScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public ExecuteScriptByIncludeIdRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String cRMScriptIncludeId,
                        StringDictionary parameters) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptIncludeId = cRMScriptIncludeId;
			this.Parameters = parameters;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="ValidateScript",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class ValidateScriptRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Carries just the script id. Unlike ExecuteScriptRequest, there is no Parameters element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.Int32 CRMScriptId;
		public ValidateScriptRequest()
		{
		}
		public ValidateScriptRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public ValidateScriptRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.Int32 cRMScriptId) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptId = cRMScriptId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="ValidateScriptByIncludeId",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class ValidateScriptByIncludeIdRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// String counterpart of ValidateScriptRequest. The constructor does no checking, so null
        /// or empty include ids pass straight into the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String CRMScriptIncludeId;
		public ValidateScriptByIncludeIdRequest()
		{
		}
		public ValidateScriptByIncludeIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public ValidateScriptByIncludeIdRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String cRMScriptIncludeId) : 
				base(soCredentials, timeZone)
		{
			this.CRMScriptIncludeId = cRMScriptIncludeId;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="GetCRMScriptByUniqueIdentifier",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class GetCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Looks up a script by the string UniqueIdentifier rather than by an Int32 id.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String UniqueIdentifier;
		public GetCRMScriptByUniqueIdentifierRequest()
		{
		}
		public GetCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public GetCRMScriptByUniqueIdentifierRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String uniqueIdentifier) : 
				base(soCredentials, timeZone)
		{
			this.UniqueIdentifier = uniqueIdentifier;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="SaveCRMScriptByUniqueIdentifier",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class SaveCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
	{
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String UniqueIdentifier;
        /// <summary>
        /// The script travels as the second body element, after UniqueIdentifier. Its element name
        /// follows the field's spelling, Crmscript, not the CRMScript spelling used elsewhere in
        /// this file.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public Script Crmscript;
		public SaveCRMScriptByUniqueIdentifierRequest()
		{
		}
		public SaveCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		/// <summary>
		/// Both values are stored unchanged, with no check that the identifier relates to the
		/// script object.
		/// </summary>
		public SaveCRMScriptByUniqueIdentifierRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String uniqueIdentifier,
                        Script crmscript) : 
				base(soCredentials, timeZone)
		{
			this.UniqueIdentifier = uniqueIdentifier;
			this.Crmscript = crmscript;
		}
	}
    [System.ServiceModel.MessageContract(
    WrapperName="DeleteCRMScriptByUniqueIdentifier",
	WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
	IsWrapped=true)]
	public partial class DeleteCRMScriptByUniqueIdentifierRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>
        /// Takes only the identifier, so no script body is sent with this request.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public System.String UniqueIdentifier;
		public DeleteCRMScriptByUniqueIdentifierRequest()
		{
		}
		public DeleteCRMScriptByUniqueIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		public DeleteCRMScriptByUniqueIdentifierRequest(                        
                        SoCredentialsHeader soCredentials,
                        SoTimeZoneHeader timeZone,
                        System.String uniqueIdentifier) : 
				base(soCredentials, timeZone)
		{
			this.UniqueIdentifier = uniqueIdentifier;
		}
	}
}
