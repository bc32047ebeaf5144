/*
 * Defines the wrapped SOAP request messages for the user service's operations, covering password
 * changes and checks, user-name checks, generated passwords, user type changes, licenses,
 * retirement, owner contacts, user resolution and user groups. Each class derives from
 * SoWcfAuthenticatedRequest, and each of its constructors that takes credential and time-zone
 * headers passes them to the base constructor. The class's own public fields carry the operation
 * arguments as body elements. Every class has the same three constructors: a parameterless one, a
 * headers-only one, and a full one that also copies each argument into the field of the same name.
 * WCF wraps the body elements in an element named by WrapperName in the Services86 namespace and
 * writes them in ascending Order, so the wire sequence follows those numbers.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfUserService
{
	/// <summary>
	/// Wrapped as a ChangeOwnPassword element holding OldPassword then NewPassword. No body field
	/// names whose password changes, unlike ChangePasswordFromNameRequest, which adds
	/// AssociateName.
	/// </summary>
	[MessageContract(WrapperName = "ChangeOwnPassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ChangeOwnPasswordRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Leaves OldPassword and NewPassword null, so a caller using this constructor must set
		/// both fields before the message is sent.
		/// </summary>
		public ChangeOwnPasswordRequest() {}

		/// <summary>
		/// Passes only the headers to the base class; the body fields stay null, as with the
		/// parameterless constructor.
		/// </summary>
		public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public ChangeOwnPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string oldPassword, string newPassword) : base(soCredentials, timeZone)
		{
			OldPassword = oldPassword;
			NewPassword = newPassword;
		}

		/// <summary>
		/// The Order values fix element position inside the wrapper. Renumbering them changes the
		/// message layout and breaks any peer that expects OldPassword first.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string OldPassword;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public string NewPassword;
	}
	/// <summary>
	/// Same as ChangeOwnPasswordRequest but with AssociateName added at Order 0, which moves
	/// OldPassword and NewPassword to Order 1 and 2.
	/// </summary>
	[MessageContract(WrapperName = "ChangePasswordFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ChangePasswordFromNameRequest : SoWcfAuthenticatedRequest
	{
		public ChangePasswordFromNameRequest() {}

		public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Parameter order matches the Order numbers: name, old password, new password.
		/// </summary>
		public ChangePasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName, string oldPassword, string newPassword) : base(soCredentials, timeZone)
		{
			AssociateName = associateName;
			OldPassword = oldPassword;
			NewPassword = newPassword;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string AssociateName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public string OldPassword;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public string NewPassword;
	}
	/// <summary>
	/// Four-field layout: AssociateId, Type, PersonId, then a string at Order 3. IsPasswordValid,
	/// IsPasswordValidWithReason, IsUserNameValidWithReason and GetValidUserName reuse this layout
	/// and differ only in wrapper name and the meaning of that last string.
	/// </summary>
	[MessageContract(WrapperName = "IsUserNameValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class IsUserNameValidRequest : SoWcfAuthenticatedRequest
	{
		public IsUserNameValidRequest() {}

		public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Copies the arguments in the same order as their Order values 0 to 3. With the
		/// headers-only constructor, AssociateId and PersonId stay 0, Type keeps its enum default
		/// and UserName stays null.
		/// </summary>
		public IsUserNameValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Type = type;
			PersonId = personId;
			UserName = userName;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		/// <summary>
		/// UserType is serialized as part of the body like any other member; its default is the
		/// enum's zero value when no constructor argument sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string UserName;
	}
	/// <summary>
	/// Same layout as IsUserNameValidRequest, except that the Order 3 string is Password instead of
	/// UserName.
	/// </summary>
	[MessageContract(WrapperName = "IsPasswordValid", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class IsPasswordValidRequest : SoWcfAuthenticatedRequest
	{
		public IsPasswordValidRequest() {}

		public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Arguments land in the fields in the order associateId, type, personId, password,
		/// matching Order 0 to 3.
		/// </summary>
		public IsPasswordValidRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string password) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Type = type;
			PersonId = personId;
			Password = password;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string Password;
	}
	/// <summary>
	/// The body carries only AssociateId. No password travels in this request; the message
	/// identifies the associate by id alone.
	/// </summary>
	[MessageContract(WrapperName = "SetGeneratedPassword", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SetGeneratedPasswordRequest : SoWcfAuthenticatedRequest
	{
		public SetGeneratedPasswordRequest() {}

		public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// With the headers-only or parameterless constructor, AssociateId stays 0.
		/// </summary>
		public SetGeneratedPasswordRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;
	}
	/// <summary>
	/// Name-based counterpart of SetGeneratedPasswordRequest: the associate is identified by the
	/// AssociateName string instead of an int id.
	/// </summary>
	[MessageContract(WrapperName = "SetGeneratedPasswordFromName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SetGeneratedPasswordFromNameRequest : SoWcfAuthenticatedRequest
	{
		public SetGeneratedPasswordFromNameRequest() {}

		public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// AssociateName is stored as given; a null argument leaves the field null.
		/// </summary>
		public SetGeneratedPasswordFromNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string associateName) : base(soCredentials, timeZone)
		{
			AssociateName = associateName;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public string AssociateName;
	}
	/// <summary>
	/// Field layout is identical to IsPasswordValidRequest. The two messages differ on the wire
	/// only by the wrapper element name, so both WrapperName values must stay distinct.
	/// </summary>
	[MessageContract(WrapperName = "IsPasswordValidWithReason", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class IsPasswordValidWithReasonRequest : SoWcfAuthenticatedRequest
	{
		public IsPasswordValidWithReasonRequest() {}

		public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// The argument list and field order mirror IsPasswordValidRequest exactly.
		/// </summary>
		public IsPasswordValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string password) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Type = type;
			PersonId = personId;
			Password = password;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string Password;
	}
	/// <summary>
	/// Field layout is identical to IsUserNameValidRequest; only the wrapper name
	/// IsUserNameValidWithReason tells them apart.
	/// </summary>
	[MessageContract(WrapperName = "IsUserNameValidWithReason", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class IsUserNameValidWithReasonRequest : SoWcfAuthenticatedRequest
	{
		public IsUserNameValidWithReasonRequest() {}

		public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Assigns associateId, type, personId and userName to the fields with Order 0 to 3.
		/// </summary>
		public IsUserNameValidWithReasonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Type = type;
			PersonId = personId;
			UserName = userName;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string UserName;
	}
	/// <summary>
	/// Carries a whole User object at Order 0 and the target UserType at Order 1, rather than an id
	/// as most other requests here do.
	/// </summary>
	[MessageContract(WrapperName = "ChangeUserType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ChangeUserTypeRequest : SoWcfAuthenticatedRequest
	{
		public ChangeUserTypeRequest() {}

		public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Stores the caller's User reference without copying it, so changes to that object before
		/// sending appear in the message.
		/// </summary>
		public ChangeUserTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, User user, UserType userType) : base(soCredentials, timeZone)
		{
			this.User = user;
			this.UserType = userType;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public User User;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType UserType;
	}
	/// <summary>
	/// The credential arrives as three separate strings (type, value, display value).
	/// ResolveUserFromInfoRequest instead bundles it in a Credential object.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultUserFromUserTypeAndCredential", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class CreateDefaultUserFromUserTypeAndCredentialRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultUserFromUserTypeAndCredentialRequest() {}

		public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Parameter order matches Order 0 to 4: userType, contactId, credentialType,
		/// credentialValue, credentialDisplayValue.
		/// </summary>
		public CreateDefaultUserFromUserTypeAndCredentialRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserType userType, int contactId, string credentialType, string credentialValue, string credentialDisplayValue) : base(soCredentials, timeZone)
		{
			this.UserType = userType;
			ContactId = contactId;
			this.CredentialType = credentialType;
			CredentialValue = credentialValue;
			CredentialDisplayValue = credentialDisplayValue;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public UserType UserType;

		/// <summary>
		/// ContactId is a plain int, so it is 0 rather than absent when the headers-only
		/// constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public int ContactId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public string CredentialType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string CredentialValue;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 4)]
		public string CredentialDisplayValue;
	}
	/// <summary>
	/// Same four-field layout as IsUserNameValidRequest: AssociateId, Type, PersonId and the
	/// candidate UserName.
	/// </summary>
	[MessageContract(WrapperName = "GetValidUserName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetValidUserNameRequest : SoWcfAuthenticatedRequest
	{
		public GetValidUserNameRequest() {}

		public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// Copies the four arguments into the fields with Order 0 to 3.
		/// </summary>
		public GetValidUserNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, UserType type, int personId, string userName) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Type = type;
			PersonId = personId;
			UserName = userName;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public UserType Type;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string UserName;
	}
	/// <summary>
	/// Carries only AssociateId, which stays 0 unless the full constructor or the caller sets it.
	/// </summary>
	[MessageContract(WrapperName = "RemoveLicenses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class RemoveLicensesRequest : SoWcfAuthenticatedRequest
	{
		public RemoveLicensesRequest() {}

		public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public RemoveLicensesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;
	}
	/// <summary>
	/// Carries AssociateId and a Retired flag. The flag is sent as given, so either value can be
	/// requested; it stays false with the shorter constructors.
	/// </summary>
	[MessageContract(WrapperName = "MakeRetired", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class MakeRetiredRequest : SoWcfAuthenticatedRequest
	{
		public MakeRetiredRequest() {}

		public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// associateId fills Order 0 and retired fills Order 1.
		/// </summary>
		public MakeRetiredRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int associateId, bool retired) : base(soCredentials, timeZone)
		{
			AssociateId = associateId;
			Retired = retired;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public bool Retired;
	}
	/// <summary>
	/// Carries only a ContactId. RemoveOwnerContactRequest has the same body, so only the wrapper
	/// name distinguishes the two operations.
	/// </summary>
	[MessageContract(WrapperName = "AddOwnerContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class AddOwnerContactRequest : SoWcfAuthenticatedRequest
	{
		public AddOwnerContactRequest() {}

		public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public AddOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
		{
			ContactId = contactId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int ContactId;
	}
	/// <summary>
	/// Mirror of AddOwnerContactRequest; the single ContactId field is identical and only
	/// WrapperName differs.
	/// </summary>
	[MessageContract(WrapperName = "RemoveOwnerContact", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class RemoveOwnerContactRequest : SoWcfAuthenticatedRequest
	{
		public RemoveOwnerContactRequest() {}

		public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public RemoveOwnerContactRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId) : base(soCredentials, timeZone)
		{
			ContactId = contactId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int ContactId;
	}
	/// <summary>
	/// Largest body here, with six members: ContactId, PersonName, two string arrays, UserType and
	/// a Credential object, written in that order.
	/// </summary>
	[MessageContract(WrapperName = "ResolveUserFromInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class ResolveUserFromInfoRequest : SoWcfAuthenticatedRequest
	{
		public ResolveUserFromInfoRequest() {}

		public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		/// <summary>
		/// The arrays and the Credential are stored by reference, not copied, so later edits by the
		/// caller show up in the message. Null arguments leave the fields null.
		/// </summary>
		public ResolveUserFromInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, string personName, string[] phoneNumbers, string[] emails, UserType userType, Credential credential) : base(soCredentials, timeZone)
		{
			ContactId = contactId;
			PersonName = personName;
			PhoneNumbers = phoneNumbers;
			Emails = emails;
			this.UserType = userType;
			this.Credential = credential;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int ContactId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)]
		public string PersonName;

		/// <summary>
		/// Each array is serialized as a sequence element. An empty array and a null array are
		/// different values in the field.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 2)]
		public string[] PhoneNumbers;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 3)]
		public string[] Emails;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 4)]
		public UserType UserType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 5)]
		public Credential Credential;
	}
	/// <summary>
	/// Carries only UserGroupId, which is 0 unless set by the full constructor or the caller.
	/// </summary>
	[MessageContract(WrapperName = "GetUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserGroupRequest : SoWcfAuthenticatedRequest
	{
		public GetUserGroupRequest() {}

		public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public GetUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userGroupId) : base(soCredentials, timeZone)
		{
			UserGroupId = userGroupId;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public int UserGroupId;
	}
	/// <summary>
	/// Carries a UserGroup object at Order 0; the constructor keeps the caller's reference rather
	/// than a copy.
	/// </summary>
	[MessageContract(WrapperName = "SaveUserGroup", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SaveUserGroupRequest : SoWcfAuthenticatedRequest
	{
		public SaveUserGroupRequest() {}

		public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}

		public SaveUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserGroup userGroup) : base(soCredentials, timeZone)
		{
			this.UserGroup = userGroup;
		}

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public UserGroup UserGroup;
	}
}
