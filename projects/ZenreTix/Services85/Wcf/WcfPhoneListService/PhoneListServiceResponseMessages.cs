/*
 * Defines the reply messages for the phone list operations as wrapped WCF message contracts
 * derived from SoWcfResponse, all in the Services85 namespace. The five search and listing replies
 * carry a PhoneListItem array, AddToFavorites returns an int, GetPreferences returns a
 * PhoneListPreferences, and SetPreferences has no body. Each class pairs an empty constructor,
 * which leaves Response at its default, with one that forwards the time zone header to the base
 * class and, where there is a body, stores the result.
 */
namespace ZenreTix.Services85.Wcf.WcfPhoneListService
{
	using System.ServiceModel;
	using System.Xml.Serialization;


	[MessageContract( WrapperName = "SearchResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SearchResponse : SoWcfResponse
	{
		/// <summary>
		/// MessageBodyMember sets no Name, so the element is named Response after the field, in the
		/// Services85 namespace, and Order = 0 makes it the only child of the wrapper.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListItem[] Response;

		public SearchResponse()
		{
		}

		public SearchResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : base(timeZone)
		{
			// Response refers to the caller's array itself, so changes made to that array after
			// construction show up in this message.
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SearchWithPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SearchWithPreferencesResponse : SoWcfResponse
	{
		/// <summary>
		/// Same body as SearchResponse, and the two differ only in the wrapper element name.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListItem[] Response;

		public SearchWithPreferencesResponse()
		{
		}

		public SearchWithPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "GetDepartmentPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetDepartmentPhonesResponse : SoWcfResponse
	{
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListItem[] Response;

		public GetDepartmentPhonesResponse()
		{
		}

		public GetDepartmentPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "GetFavoritesPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetFavoritesPhonesResponse : SoWcfResponse
	{
		/// <summary>
		/// Same array body as the other listing replies, under the GetFavoritesPhonesResponse
		/// wrapper.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListItem[] Response;

		public GetFavoritesPhonesResponse()
		{
		}

		public GetFavoritesPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "GetContactPhonesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetContactPhonesResponse : SoWcfResponse
	{
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListItem[] Response;

		public GetContactPhonesResponse()
		{
		}

		public GetContactPhonesResponse(SoTimeZoneHeader timeZone, PhoneListItem[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "AddToFavoritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class AddToFavoritesResponse : SoWcfResponse
	{
		/// <summary>
		/// A value type, so the parameterless constructor leaves it at 0 rather than null.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public System.Int32 Response;

		public AddToFavoritesResponse()
		{
		}

		/// <summary>
		/// The parameter is int, the C# alias of the System.Int32 used for the field.
		/// </summary>
		public AddToFavoritesResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "GetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetPreferencesResponse : SoWcfResponse
	{
		/// <summary>
		/// A single preferences object rather than an array; it stays null after the parameterless
		/// constructor.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PhoneListPreferences Response;

		public GetPreferencesResponse()
		{
		}

		public GetPreferencesResponse(SoTimeZoneHeader timeZone, PhoneListPreferences response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SetPreferencesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SetPreferencesResponse : SoWcfResponse
	{

		/// <summary>
		/// No body member, so the wrapper element is empty.
		/// </summary>
		public SetPreferencesResponse()
		{
		}

		public SetPreferencesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
