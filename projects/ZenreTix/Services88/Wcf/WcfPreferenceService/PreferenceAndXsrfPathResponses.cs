/*
 * Defines the reply message shapes for a preference and XSRF-path service over WCF, one class per
 * operation. Each class is a wrapped message contract deriving from SoWcfResponse, and its
 * non-default constructor hands the time zone value to that base before storing the operation's
 * result. Classes for operations that return data declare one public body field, always named
 * Response, in the shared namespace. Delete, update and set operations declare no body field of
 * their own, so their reply carries only what the base class contributes.
 */
using System.ServiceModel;


namespace ZenreTix.Services88.Wcf.WcfPreferenceService
{
	// Create wrapper for Save

	[MessageContract(WrapperName = "SavePreferenceEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SavePreferenceEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// The element name on the wire comes from the field name, since the attribute gives no
		/// Name. Renaming this field, or any other Response field below, changes the XML that
		/// existing clients read. Order 0 places it first among this class's body members.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Preference Response;

		/// <summary>
		/// Leaves Response at null and does not call the time-zone base constructor. A reply built
		/// this way carries no preference until the field is assigned.
		/// </summary>
		public SavePreferenceEntityResponse()
		{
		}

		/// <summary>
		/// The base constructor runs before Response is set, so the base's state is ready when the
		/// field is filled. A null response is stored as given.
		/// </summary>
		public SavePreferenceEntityResponse(SoTimeZoneHeader timeZone, Preference response)
			: base(timeZone)
		{
			// The Preference reference is stored, not copied. Later changes the caller makes to
			// that object before the reply is sent will show in the message.
			this.Response = response;
		}
	}

	// Create wrapper for Delete

	[MessageContract(WrapperName = "DeletePreferenceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeletePreferenceResponse : SoWcfResponse
	{
		/// <summary>
		/// Has no body field, so both constructors differ only in whether a time zone reaches the
		/// base.
		/// </summary>
		public DeletePreferenceResponse()
		{
		}

		/// <summary>
		/// The only data this reply can carry is the time zone passed to the base; success is
		/// implied by the reply arriving.
		/// </summary>
		public DeletePreferenceResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	// Create wrapper for DeleteCollection

	[MessageContract(WrapperName = "DeletePreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeletePreferencesResponse : SoWcfResponse
	{
		public DeletePreferencesResponse()
		{
		}

		public DeletePreferencesResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	// Create wrapper for GetPreferenceByName

	[MessageContract(WrapperName = "GetPreferenceByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceByNameResponse : SoWcfResponse
	{
		/// <summary>
		/// Same layout as the save reply above, a single Preference under the element Response, but
		/// wrapped under a different element name.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Preference Response;

		public GetPreferenceByNameResponse()
		{
		}

		public GetPreferenceByNameResponse(SoTimeZoneHeader timeZone, Preference response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}


	// Create wrapper for GetPreferenceByNameAndId

	[MessageContract(WrapperName = "GetPreferenceByNameAndIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceByNameAndIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds the one preference found for a name and id pair. Nothing here marks a miss, so a
		/// caller must treat null as the empty case.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Preference Response;

		public GetPreferenceByNameAndIdResponse()
		{
		}

		public GetPreferenceByNameAndIdResponse(SoTimeZoneHeader timeZone, Preference response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}


	// Create wrapper for GetNetServicesStatusUrl

	[MessageContract(WrapperName = "GetNetServicesStatusUrlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetNetServicesStatusUrlResponse : SoWcfResponse
	{
		/// <summary>
		/// A plain string body member, so a null value and an empty string are different values for
		/// the receiver.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Response;

		public GetNetServicesStatusUrlResponse()
		{
		}

		public GetNetServicesStatusUrlResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for UpdateNetServicesStatus

	[MessageContract(WrapperName = "UpdateNetServicesStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class UpdateNetServicesStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// Keeps the update reply a distinct wrapped message even though it holds no result field.
		/// </summary>
		public UpdateNetServicesStatusResponse()
		{
		}

		public UpdateNetServicesStatusResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	// Create wrapper for GetXsrfPaths

	[MessageContract(WrapperName = "GetXsrfPathsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetXsrfPathsResponse : SoWcfResponse
	{
		/// <summary>
		/// The path list is sent as one Response element that holds the items, in array order.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string[] Response;

		public GetXsrfPathsResponse()
		{
		}

		/// <summary>
		/// The array reference is kept as is, so adding to or clearing the caller's array before
		/// sending changes what goes out. Passing null differs from passing an empty array.
		/// </summary>
		public GetXsrfPathsResponse(SoTimeZoneHeader timeZone, string[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for SetXsrfPaths

	[MessageContract(WrapperName = "SetXsrfPathsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SetXsrfPathsResponse : SoWcfResponse
	{
		/// <summary>
		/// Mirrors GetXsrfPathsResponse but returns nothing, so a client must call the get
		/// operation again to see the stored paths.
		/// </summary>
		public SetXsrfPathsResponse()
		{
		}

		public SetXsrfPathsResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	// Create wrapper for GetPreferenceDescription

	[MessageContract(WrapperName = "GetPreferenceDescriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceDescriptionResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a PreferenceDescription, not a Preference, which sets this group of replies
		/// apart from the earlier ones.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription Response;

		public GetPreferenceDescriptionResponse()
		{
		}

		public GetPreferenceDescriptionResponse(SoTimeZoneHeader timeZone, PreferenceDescription response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for GetFromSectionAndKey

	[MessageContract(WrapperName = "GetFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetFromSectionAndKeyResponse : SoWcfResponse
	{
		/// <summary>
		/// Same body type as the description reply, looked up by section and key instead.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription Response;

		public GetFromSectionAndKeyResponse()
		{
		}

		public GetFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for GetAll

	[MessageContract(WrapperName = "GetAllResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds every description as an array, and the reference is stored without a copy, as in
		/// the other array replies.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription[] Response;

		public GetAllResponse()
		{
		}

		public GetAllResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for GetAllFromSection

	[MessageContract(WrapperName = "GetAllFromSectionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAllFromSectionResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds only the descriptions from one section. With no matches it may be empty or null,
		/// depending on what the caller passes in.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription[] Response;

		public GetAllFromSectionResponse()
		{
		}

		public GetAllFromSectionResponse(SoTimeZoneHeader timeZone, PreferenceDescription[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for SaveFromSectionAndKey

	[MessageContract(WrapperName = "SaveFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveFromSectionAndKeyResponse : SoWcfResponse
	{
		/// <summary>
		/// Returns the description as saved, so a client can read back any values set during the
		/// save.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescription Response;

		public SaveFromSectionAndKeyResponse()
		{
		}

		public SaveFromSectionAndKeyResponse(SoTimeZoneHeader timeZone, PreferenceDescription response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for DeleteFromSectionAndKey

	[MessageContract(WrapperName = "DeleteFromSectionAndKeyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteFromSectionAndKeyResponse : SoWcfResponse
	{
		/// <summary>
		/// Like the other delete replies, it confirms the call only by arriving and carries no
		/// removed item.
		/// </summary>
		public DeleteFromSectionAndKeyResponse()
		{
		}

		public DeleteFromSectionAndKeyResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}

	// Create wrapper for GetPreferenceDescriptionLine

	[MessageContract(WrapperName = "GetPreferenceDescriptionLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceDescriptionLineResponse : SoWcfResponse
	{
		/// <summary>
		/// Carries a single PreferenceDescriptionLine, one entry belonging to a description.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescriptionLine Response;

		public GetPreferenceDescriptionLineResponse()
		{
		}

		public GetPreferenceDescriptionLineResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for GetPreferenceDescriptionLineFromIdAndValue

	[MessageContract(WrapperName = "GetPreferenceDescriptionLineFromIdAndValueResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceDescriptionLineFromIdAndValueResponse : SoWcfResponse
	{
		/// <summary>
		/// Same body type as the line reply above, found by id and value. A null Response is the
		/// only possible sign of no match.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescriptionLine Response;

		public GetPreferenceDescriptionLineFromIdAndValueResponse()
		{
		}

		public GetPreferenceDescriptionLineFromIdAndValueResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for GetPreferenceDescriptionLinesByPrefDescId

	[MessageContract(WrapperName = "GetPreferenceDescriptionLinesByPrefDescIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetPreferenceDescriptionLinesByPrefDescIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Returns all lines for one description id, with array order kept from the caller's array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescriptionLine[] Response;

		public GetPreferenceDescriptionLinesByPrefDescIdResponse()
		{
		}

		public GetPreferenceDescriptionLinesByPrefDescIdResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}

	// Create wrapper for SavePreferenceDescriptionLines

	[MessageContract(WrapperName = "SavePreferenceDescriptionLinesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SavePreferenceDescriptionLinesResponse : SoWcfResponse
	{
		/// <summary>
		/// Echoes the saved lines as an array, so the count and order match whatever the caller
		/// supplies to the constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PreferenceDescriptionLine[] Response;

		public SavePreferenceDescriptionLinesResponse()
		{
		}

		public SavePreferenceDescriptionLinesResponse(SoTimeZoneHeader timeZone, PreferenceDescriptionLine[] response)
			: base(timeZone)
		{
			// Stores the caller's array reference, so the service's copy of the lines and the
			// outgoing message share the same elements.
			this.Response = response;
		}
	}
}
