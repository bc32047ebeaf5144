/*
 * Defines the wrapped WCF request messages for the phone list: a text search with or without
 * preferences, phone lookups by department or contact id, the favorites list, adding a contact to
 * favorites, and reading or writing preferences. Every class derives from
 * SoWcfAuthenticatedRequest and hands the credentials and time zone to its base constructor. Body
 * members are written in ascending Order inside the element named by WrapperName in the shared
 * namespace. GetFavoritesPhones and GetPreferences declare no body member.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfPhoneListService {
	[MessageContract(WrapperName="Search", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SearchRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// With the header-only constructor, SearchString stays null, the string default, because
		/// nothing here supplies an empty string instead.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string SearchString;
        public SearchRequest() { }
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public SearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString) : base(soCredentials,timeZone) {
			this.SearchString = searchString;
        }
	}
	[MessageContract(WrapperName="SearchWithPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SearchWithPreferencesRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// SearchString is written first (Order=0) and Preferences second (Order=1) inside the
		/// wrapper. Swapping the Order values reorders the XML elements, so senders and receivers
		/// must agree on them.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string SearchString;
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public PhoneListPreferences Preferences;
        public SearchWithPreferencesRequest() { }
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// Both arguments are stored as given, without checks, so passing null preferences leaves
        /// that member null.
        /// </summary>
        public SearchWithPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string searchString, PhoneListPreferences preferences) : base(soCredentials,timeZone) {
			this.SearchString = searchString;
			this.Preferences = preferences;
        }
	}
	[MessageContract(WrapperName="GetDepartmentPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetDepartmentPhonesRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// DepartmentId is 0 unless the three-argument constructor is used or the field is
		/// assigned.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int DepartmentId;
        public GetDepartmentPhonesRequest() { }
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public GetDepartmentPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int departmentId) : base(soCredentials,timeZone) {
			this.DepartmentId = departmentId;
        }
	}
	/// <summary>
	/// There is no body member, so the wrapper element is empty and only the header data goes with
	/// the request.
	/// </summary>
	[MessageContract(WrapperName="GetFavoritesPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetFavoritesPhonesRequest : SoWcfAuthenticatedRequest {
        public GetFavoritesPhonesRequest() { }
        public GetFavoritesPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
	}
	[MessageContract(WrapperName="GetContactPhones", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetContactPhonesRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// GetContactPhones and AddToFavorites both carry a lone ContactId at Order=0, so their
		/// bodies differ only in the wrapper name.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;
        public GetContactPhonesRequest() { }
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        public GetContactPhonesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials,timeZone) {
			this.ContactId = contactId;
        }
	}
	[MessageContract(WrapperName="AddToFavorites", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class AddToFavoritesRequest : SoWcfAuthenticatedRequest {
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public int ContactId;
        public AddToFavoritesRequest() { }
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// Stores the id as given; a negative or zero value is not rejected here.
        /// </summary>
        public AddToFavoritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials,timeZone) {
			this.ContactId = contactId;
        }
	}
	/// <summary>
	/// This request has no body, so it sends only the header data.
	/// </summary>
	[MessageContract(WrapperName="GetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPreferencesRequest : SoWcfAuthenticatedRequest {
        public GetPreferencesRequest() { }
        public GetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
	}
	[MessageContract(WrapperName="SetPreferences", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SetPreferencesRequest : SoWcfAuthenticatedRequest {
		/// <summary>
		/// This is the same PhoneListPreferences type used by SearchWithPreferences, so a change to
		/// that type alters both messages.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public PhoneListPreferences Preferences;
        public SetPreferencesRequest() { }
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone) {}
        /// <summary>
        /// The preferences reference is stored as given, not copied.
        /// </summary>
        public SetPreferencesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, PhoneListPreferences preferences) : base(soCredentials,timeZone) {
			this.Preferences = preferences;
        }
	}
}
