/*
 * Defines the request messages for the preference operations of a WCF service, each a wrapped
 * message contract in the same namespace as the license requests. Every class derives from
 * SoWcfAuthenticatedRequest and hands credentials and time zone to the base. Classes that carry
 * data add one body member at Order 0 and a constructor that fills it. The three create-default
 * requests have no body. The four save requests carry a whole PreferenceDescription,
 * PreferenceDescriptionLine, Preference or TabOrder object. The two delete requests and
 * GetPreference carry an int id, and GetTabOrder carries a tab name string.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfPreferenceService
{
	/// <summary>
	/// Declares no body members, so the CreateDefaultPreference wrapper element goes out empty, and
	/// anything else the request carries comes from the base class.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultPreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultPreferenceRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultPreferenceRequest()
		{
		}
		
		public CreateDefaultPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
	
	/// <summary>
	/// Has the same empty shape as CreateDefaultPreferenceRequest; only the wrapper name differs,
	/// and that name alone selects the operation.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultPreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultPreferenceDescriptionRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultPreferenceDescriptionRequest()
		{
		}
		
		public CreateDefaultPreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
	
	[MessageContract(WrapperName = "SavePreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SavePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The whole description object goes out as one body element. The first two constructors
		/// leave it null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription PreferenceDescription;
		
		public SavePreferenceDescriptionRequest()
		{
		}
		
		public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SavePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceDescription preferenceDescription) : base(soCredentials, timeZone)
		{
			// The field shares its name with its type PreferenceDescription, and this. makes plain
			// that the field is being assigned.
			this.PreferenceDescription = preferenceDescription;
		}
	}
	
	[MessageContract(WrapperName = "DeletePreferenceDescription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeletePreferenceDescriptionRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int key, so a request built without the three-argument constructor sends 0 as the id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PreferenceDescriptionId;
		
		public DeletePreferenceDescriptionRequest()
		{
		}
		
		public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public DeletePreferenceDescriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionId) : base(soCredentials, timeZone)
		{
			PreferenceDescriptionId = preferenceDescriptionId;
		}
	}
	
	/// <summary>
	/// Like the other create-default requests, this has no body members and only its wrapper name
	/// selects the operation.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultPreferenceDescriptionLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultPreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultPreferenceDescriptionLineRequest()
		{
		}
		
		public CreateDefaultPreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
	
	[MessageContract(WrapperName = "SavePreferenceDescriptionLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SavePreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Save sends the whole line object, while the delete request below needs only the line's
		/// int id.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescriptionLine PreferenceDescriptionLine;
		
		public SavePreferenceDescriptionLineRequest()
		{
		}
		
		public SavePreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SavePreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PreferenceDescriptionLine preferenceDescriptionLine) : base(soCredentials, timeZone)
		{
			// As above, this. marks the field, whose name matches its type.
			this.PreferenceDescriptionLine = preferenceDescriptionLine;
		}
	}
	
	[MessageContract(WrapperName = "DeletePreferenceDescriptionLine", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeletePreferenceDescriptionLineRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Defaults to 0 unless the three-argument constructor sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int PreferenceDescriptionLineId;
		
		public DeletePreferenceDescriptionLineRequest()
		{
		}
		
		public DeletePreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public DeletePreferenceDescriptionLineRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int preferenceDescriptionLineId) : base(soCredentials, timeZone)
		{
			PreferenceDescriptionLineId = preferenceDescriptionLineId;
		}
	}
	
	[MessageContract(WrapperName = "SavePreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SavePreferenceRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The full Preference object is the only body member, and it stays null unless set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Preference Preference;
		
		public SavePreferenceRequest()
		{
		}
		
		public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SavePreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Preference preference) : base(soCredentials, timeZone)
		{
			this.Preference = preference;
		}
	}

	/// <summary>
	/// This request sends a whole TabOrder object, while GetTabOrderRequest below asks for one by
	/// its TabName string.
	/// </summary>
	[MessageContract(WrapperName = "SaveTabOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveTabOrderRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public TabOrder TabOrder;
		
		public SaveTabOrderRequest()
		{
		}
		
		public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public SaveTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TabOrder tabOrder) : base(soCredentials, timeZone)
		{
			this.TabOrder = tabOrder;
		}
	}
	
	[MessageContract(WrapperName = "GetTabOrder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetTabOrderRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Left null by the first two constructors, so a caller must set it before sending.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string TabName;
		
		public GetTabOrderRequest()
		{
		}
		
		public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetTabOrderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tabName) : base(soCredentials, timeZone)
		{
			TabName = tabName;
		}
	}

	/// <summary>
	/// The body member is named Id and carries a single int, which is 0 when the three-argument
	/// constructor is not used.
	/// </summary>
	[MessageContract(WrapperName = "GetPreference", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int Id;
		
		public GetPreferenceRequest()
		{
		}
		
		public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		public GetPreferenceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
		{
			Id = id;
		}
	}
}
