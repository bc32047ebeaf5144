using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
	/// <summary>
	/// Enumeration for commands of iCalendar-method types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CalMethod
	{
		/// <summary>
		/// The method is unknown
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Adding something to the appointment, for example a one-off an exception, a time zone etc. Requires separate handling.
		/// </summary>
		[EnumMember]
		Add = 1,
		/// <summary>
		/// Cancelling a meeting
		/// </summary>
		[EnumMember]
		Cancel = 2,
		/// <summary>
		/// "Not yet supported"
		/// </summary>
		[EnumMember]
		Counter = 3,
		/// <summary>
		/// "Not yet supported"
		/// </summary>        
		[EnumMember]
		DeclineCounter = 4,
		/// <summary>
		/// Publish a new meeting
		/// </summary>        
		[EnumMember]
		Publish = 5,
		/// <summary>
		/// "Not yet supported"
		/// </summary>
		[EnumMember]
		Refresh = 6,
		/// <summary>
		/// Answering to appointment, can be accepted, tentative or declined
		/// </summary>        
		[EnumMember]
		Reply = 7,
		/// <summary>
		/// Update an existing meeting
		/// </summary>
		[EnumMember]
		Request = 8
	}
	/// <summary>
	/// Enumeration for participation status types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CalReplyStatus
	{
		/// <summary>
		/// The status is unknown.
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// The participant has accepted the meeting.
		/// </summary>
		[EnumMember]
		Accepted = 1,
		/// <summary>
		/// The participant has declined the meeting.
		/// </summary>
		[EnumMember]
		Declined = 2,
		/// <summary>
		/// The participant has tentatively accepted the meeting.
		/// </summary>
		[EnumMember]
		Tentative = 3
	}
	/// <summary>
	/// Enumeration for the change password type
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChangePasswordType
	{
		/// <summary>
		/// The password is changed from an email or link
		/// </summary>
		[EnumMember] Email = 0,
		/// <summary>
		/// The password is changed when the password has expired
		/// </summary>
		[EnumMember] Password = 1,
	}
	/// <summary>
	/// This enumeration gives different types of special Chat messages.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChatMessageSpecialType : short
	{
		/// <summary>
		/// Not special
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Indicates it is a welcome message
		/// </summary>
		[EnumMember]
		Welcome = 1,
		/// <summary>
		/// The SpecialData contains a list of urls
		/// </summary>
		[EnumMember]
		Url = 2,
		/// <summary>
		/// The customer has been blocked from starting more sessions
		/// All following sessions will be ignored
		/// </summary>
		[EnumMember]
		Block = 3,
		/// <summary>
		/// Indicates that a new session has been started
		/// </summary>
		[EnumMember]
		NewSession = 5,
		/// <summary>
		/// Indicates that a session has been transfered between services
		/// </summary>
		[EnumMember]
		TransferedSession = 6,
		/// <summary>
		/// Indicates that something went wrong
		/// </summary>
		[EnumMember]
		Error = 7,
		/// <summary>
		/// The session was deleted
		/// </summary>
		[EnumMember]
		SessionDeleted = 8,
		/// <summary>
		/// Indicates that the FAQ search suceeded
		/// </summary>
		[EnumMember]
		FaqSuccessQuestion = 9,
		/// <summary>
		/// Indicates that the session was closed by the user
		/// </summary>
		[EnumMember]
		ClosedByUser = 10,
		/// <summary>
		/// Indicates that the session was closed by the customer
		/// </summary>
		[EnumMember]
		ClosedByCustomer = 11,
		/// <summary>
		/// Indicates that the session was closed by the system because
		/// it was inactive for too long
		/// </summary>
		[EnumMember]
		ClosedByIdle = 12,
		/// <summary>
		/// Indicates that a transfer was rejected by the user
		/// </summary>
		[EnumMember]
		TransferRejected = 13,
		/// <summary>
		/// No member has the value 4, which falls between Block and NewSession. This is not a flags
		/// enum, so a value of 4 has no contract name and the serializer cannot write it.
		/// </summary>
		[EnumMember]
		ReopenedByCustomer = 14,
		/// <summary>
		/// Indicates that the customer clicked a predefined response
		/// </summary>
		[EnumMember]
		ClickedOption = 15,
		[EnumMember]
		BotMessage = 16,
		[EnumMember]
		Options = 17
	}
	/// <summary>
	/// Different message originators.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChatMessageType : short
	{
		/// <summary>
		/// Zero is the default of an unset field, so a message whose type was never set reads as
		/// Invalid rather than as a direction.
		/// </summary>
		[EnumMember]
		Invalid = 0,
		[EnumMember]
		ToCustomer = 1,
		[EnumMember]
		ToUser = 2,
		/// <summary>
		/// Per the summary of ChatMessageSpecialType, special chat messages are typed further by
		/// that enum.
		/// </summary>
		[EnumMember]
		Special = 3
	}
	/// <summary>
	/// Enumeration for chat session state flags
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChatSessionFlags : short
	{
		/// <summary>
		/// The customer is typing a message
		/// </summary>
		CustomerIsTyping = 0,
		/// <summary>
		/// The user is typing a message
		/// </summary>
		[EnumMember]
		UserIsTyping = 1
	}
	/// <summary>
	/// Enumeration for chat session status
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChatSessionStatus : short
	{
		/// <summary>
		/// Zero is the default of an unset field, so a session whose status was never set reads as
		/// Invalid.
		/// </summary>
		[EnumMember]
		Invalid = 0,
		[EnumMember]
		PreChatForm = 1,
		[EnumMember]
		Faq = 2,
		[EnumMember]
		OfflineForm = 3,
		[EnumMember]
		InQueue = 4,
		[EnumMember]
		CustomerLast = 5,
		[EnumMember]
		UserLast = 6,
		[EnumMember]
		Finished = 7,
		[EnumMember]
		Deleted = 8,
		[EnumMember]
		Closed = 9,
		[EnumMember]
		RequestPosted = 10,
		/// <summary>
		/// ClosedFromQueue is a separate value, not Closed plus a flag. A test that looks only for
		/// Closed (9) does not match 11, and neither test matches Finished (7).
		/// </summary>
		[EnumMember]
		ClosedFromQueue = 11
	}
	/// <summary>
	/// An enumeration for widget sizes
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ChatWidgetSize : int
	{
		/// <summary>
		/// Normal is zero, so a widget with no size set is Normal.
		/// </summary>
		[EnumMember]
		Normal = 0,
		[EnumMember]
		Large = 1,
	}
	/// <summary>
	/// The state of a checked out document
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CheckoutState : int
	{
		/// <summary>
		/// The document is not checked out
		/// </summary>
		[EnumMember]
		NotCheckedOut = 0,
		/// <summary>
		/// The document is checked out by the current user
		/// </summary>
		[EnumMember]
		CheckedOutOwn = 1,
		/// <summary>
		/// The document is checked out by another user
		/// </summary>
		[EnumMember]
		CheckedOutOther = 2,
		/// <summary>
		/// The document repository does not support locking/checking out
		/// </summary>
		[EnumMember]
		LockingNotSupported = 3
	}
	/// <summary>
	/// Enumeration of color index
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ColorIndex : int
	{
		/// <summary>
		/// Light blue
		/// </summary>
		[EnumMember]
		LightBlue = 0,
		/// <summary>
		/// Dark blue
		/// </summary>
		[EnumMember]
		DarkBlue = 1,
		/// <summary>
		/// Light gray
		/// </summary>
		[EnumMember]
		LightGray = 2,
		/// <summary>
		/// Dark gray
		/// </summary>
		[EnumMember]
		DarkGray = 3,
		/// <summary>
		/// Light green
		/// </summary>
		[EnumMember]
		LightGreen = 4,
		/// <summary>
		/// Dark green
		/// </summary>
		[EnumMember]
		DarkGreen = 5,
		/// <summary>
		/// Light yellow
		/// </summary>
		[EnumMember]
		LightYellow = 6,
		/// <summary>
		/// Dark yellow
		/// </summary>
		[EnumMember]
		DarkYellow = 7,
		/// <summary>
		/// Light red
		/// </summary>
		[EnumMember]
		LightRed = 8,
		/// <summary>
		/// Dark red
		/// </summary>
		[EnumMember]
		DarkRed = 9,
		/// <summary>
		/// Alt. blue
		/// </summary>
		[EnumMember]
		BlueAlt1 = 10,
		/// <summary>
		/// Alt. blue
		/// </summary>
		[EnumMember]
		BlueAlt2 = 11,
		/// <summary>
		/// Alt. blue
		/// </summary>
		[EnumMember]
		BlueAlt3 = 12,
		/// <summary>
		/// Alt. gray
		/// </summary>
		[EnumMember]
		GrayAlt1 = 13,
		/// <summary>
		/// Alt. gray
		/// </summary>
		[EnumMember]
		GrayAlt2 = 14,
		/// <summary>
		/// Alt. gray
		/// </summary>
		[EnumMember]
		GrayAlt3 = 15,
		/// <summary>
		/// Alt. green
		/// </summary>
		[EnumMember]
		GreenAlt1 = 16,
		/// <summary>
		/// Alt. green
		/// </summary>
		[EnumMember]
		GreenAlt2 = 17,
		/// <summary>
		/// Alt. green
		/// </summary>
		[EnumMember]
		GreenAlt3 = 18,
		/// <summary>
		/// Alt. yellow
		/// </summary>
		[EnumMember]
		YellowAlt1 = 19,
		/// <summary>
		/// Alt. yellow
		/// </summary>
		[EnumMember]
		YellowAlt2 = 20,
		/// <summary>
		/// Alt. yellow
		/// </summary>
		[EnumMember]
		YellowAlt3 = 21,
		/// <summary>
		/// Alt. red
		/// </summary>
		[EnumMember]
		RedAlt1 = 22,
		/// <summary>
		/// Alt. red
		/// </summary>
		[EnumMember]
		RedAlt2 = 23,
		/// <summary>
		/// Alt. red
		/// </summary>
		[EnumMember]
		RedAlt3 = 24
	}
	/// <summary>
	/// Enumeration of action flags
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CommandAction : int
	{
		/// <summary>
		/// Implicit resolution of command action
		/// Normally yes/ok for status, but may be
		/// changed due to change in verbosity
		/// </summary>
		[EnumMember]
		Implicit = 0,
		/// <summary>
		/// Supported user actions: Yes / No
		/// </summary>
		[EnumMember]
		YesNo = 1,
		/// <summary>
		/// Supported user actions: OK / cancel
		/// </summary>
		[EnumMember]
		OkCancel = 2,
		/// <summary>
		/// Supported user actions: OK
		/// </summary>
		[EnumMember]
		Ok = 3
	}
	/// <summary>
	/// Enumeration of command action result
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CommandActionResult : int
	{
		/// <summary>
		/// Implicit resolution of command action
		/// Normally yes/ok for status, but may be
		/// changed due to change in verbosity
		/// </summary>
		[EnumMember]
		Implicit = 0,
		/// <summary>
		/// Yes
		/// </summary>
		[EnumMember]
		Yes = 1,
		/// <summary>
		/// Ok
		/// </summary>
		[EnumMember]
		Ok = 2,
		/// <summary>
		/// No
		/// </summary>
		[EnumMember]
		No = 3,
		/// <summary>
		/// Cancel
		/// </summary>
		[EnumMember]
		Cancel = 4
	}

	/// <summary>
	/// This is the kind of configuration data, Style or Options. Both names are EnumMembers and may
	/// appear in messages. Style is zero, so an unset field of this type reads as Style rather than
	/// as missing.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ConfigType : short
	{
		[EnumMember] Style = 0,
		[EnumMember] Options = 1
	}

	/// <summary>
	/// Enumeration for contact actions
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ContactAction
	{
		/// <summary>
		/// The event is not known/defined
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// The contact has been created
		/// </summary>
		[EnumMember]
		Created = 0x01,
		/// <summary>
		/// The contact has been updated
		/// </summary>
		[EnumMember]
		Updated = 0x02,
		/// <summary>
		/// Any kind of new activity (phone calls, written letters, emails,...)
		/// </summary>
		[EnumMember]
		NewActivity = 0x04,
		/// <summary>
		/// A follow-up/action has been completed. Use the next higher level "NewActivity"?
		/// </summary>
		[EnumMember]
		ActivityCompleted = 0x08,
		/// <summary>
		/// Any new person in the entity
		/// </summary>
		[EnumMember]
		PersonAdded = 0x10,
		/// <summary>
		/// Not yet used, but can be used to react to changes in persons level data
		/// </summary>
		[EnumMember]
		PersonUpdated = 0x20,
		/// <summary>
		/// Any document added. Unsure if there is a strict relation to the sale
		/// and/or project level or if it can also be handled from contact level
		/// </summary>
		[EnumMember]
		DocumentAdded = 0x40,

		/// <summary>
		/// All is the OR of the seven single flags, 0x01 + 0x02 + 0x04 + 0x08 + 0x10 + 0x20 + 0x40
		/// = 0x7F (127). It has no EnumMember, so its own name is not part of the contract, and a
		/// value with all seven bits set is written as the seven member names.
		/// </summary>
		All = Created | Updated | NewActivity | ActivityCompleted | PersonAdded | PersonUpdated | DocumentAdded,

		/// <summary>
		/// This bit, 0x80, lies outside All, so (All &amp; UndefinedValue128) is zero and a mask
		/// test against All never sees it. It is still an EnumMember, so a value that carries it
		/// can be serialized.
		/// </summary>
		[EnumMember]
		UndefinedValue128 = 0x80
	}
	/// <summary>
	/// Enumeration for access to contacts via different sources
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ContactSourceType
	{
		/// <summary>
		/// The state is unknown, may not list a source
		/// </summary>
		Unknown = 0,
		/// <summary>
		/// Retrieve list of contacts accessed via history only
		/// </summary>
		[EnumMember]
		History = 0x01,
		/// <summary>
		/// Retrieve list of contacts as seen in the diary
		/// </summary>
		[EnumMember]
		Diary = 0x02,
		/// <summary>
		/// Retrieve list of favorites only
		/// </summary>
		[EnumMember]
		Favorites = 0x04,
		/// <summary>
		/// Retrieve list of all contacts, that either have been accessed by history, diary favorites
		/// </summary>
		All = History | Diary | Favorites,
		/// <summary>
		/// This follows the same pattern as ContactAction. 0x08 lies outside All (0x07 = History |
		/// Diary | Favorites), so masking with All drops it. The EnumMember still lets values that
		/// carry it be serialized.
		/// </summary>
		[EnumMember]
		UndefinedValue8 = 0x08
	}
	/// <summary>
	/// Enumeration of credential control types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CredentialControlType : int
	{
		/// <summary>
		/// Display static text.
		/// </summary>
		[EnumMember]
		Static = 0,
		/// <summary>
		/// Display editable text.
		/// </summary>
		[EnumMember]
		Edit = 1,
		/// <summary>
		/// Display editable password.
		/// </summary>
		[EnumMember]
		Password = 2,
		/// <summary>
		/// Display a link (very similar to static text).
		/// </summary>
		[EnumMember]
		Link = 3,
		/// <summary>
		/// Hide this credential.
		/// </summary>
		[EnumMember]
		Hidden = 4
	}

	/// <summary>
	/// Enumeration of CRM Actor types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CrmActorType : short
	{
		/// <summary>
		/// Undefined
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Contact
		/// </summary>
		[EnumMember]
		Contact = 1,
		/// <summary>
		/// Person
		/// </summary>
		[EnumMember]
		Person = 2,
		/// <summary>
		/// Project
		/// </summary>
		[EnumMember]
		Project = 3,
		/// <summary>
		/// Sale
		/// </summary>
		[EnumMember]
		Sale = 4
	}

	/// <summary>
	/// Enumeration of Custom Field types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum CustomFieldType : int
	{
		/// <summary>
		/// Undefined type.
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Integer type.
		/// </summary>
		[EnumMember]
		Integer = 1,
		/// <summary>
		/// Short varchar(254) type.
		/// </summary>
		[EnumMember]
		ShortText = 2,
		/// <summary>
		/// Long text (varchar(max)) type.
		/// </summary>
		[EnumMember]
		LongText = 3,
		/// <summary>
		/// Date type.
		/// </summary>
		[EnumMember]
		Date = 4,
		/// <summary>
		/// Blob type.
		/// </summary>
		[EnumMember]
		Blob = 5,
		/// <summary>
		/// Checkbox (boolean) type.
		/// </summary>
		[EnumMember]
		Checkbox = 6,
		/// <summary>
		/// Single select list type.
		/// </summary>
		[EnumMember]
		MdoList = 7,
		/// <summary>
		/// Decimal type.
		/// </summary>
		[EnumMember]
		Decimal = 8,
		/// <summary>
		/// DateTime type.
		/// </summary>
		[EnumMember]
		DateTime = 9,
		/// <summary>
		/// Time type.
		/// </summary>
		[EnumMember]
		Time = 10,
		/// <summary>
		/// Time span type.
		/// </summary>
		[EnumMember]
		TimeSpan = 11,
		/// <summary>
		/// Relation to type (Foreign key).
		/// </summary>
		[EnumMember]
		RelationTo = 12,
		/// <summary>
		/// Attachment type.
		/// </summary>
		[EnumMember]
		Attachment = 13,
		/// <summary>
		/// Link to object type.
		/// </summary>
		[EnumMember]
		DynamicLink = 14,
		/// <summary>
		/// Multi select list type.
		/// </summary>
		[EnumMember]
		ListText = 15
	}
	/// <summary>
	/// This selects the currency in which a tile's Measure and DurationSpan fields are expressed,
	/// as the member comments below set out. None is zero, so an unset field means no conversion.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashTileCurrencyMode : short
	{
		/// <summary>
		/// No currency conversion
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// The Measure and DurationSpan fields will only be valid in
		/// the company's base currency. And will be converted to the current user's
		/// preferred currency for presentation.
		/// </summary>
		[EnumMember]
		Base = 1,
		/// <summary>
		/// The Measure and DurationSpan fields will be converted by the system
		/// to the currencies of the items found during the calculation. The conversion
		/// also accounts for that different users may use different currencies, based
		/// on their preference settings.
		/// </summary>
		[EnumMember]
		Own = 2,
		/// <summary>
		/// The Measure and DurationSpan fields will be in the currency
		/// specified in the CurrencyDomainId field (also in this same object). The conversion
		/// can be one of the system currencies, or a specific user currency.
		/// </summary>
		[EnumMember]
		Specified = 3
	}
	/// <summary>
	/// An enumeration of DashTile entity identifiers
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashTileEntityType : short
	{
		/// <summary>
		/// None is zero and is what an unset entity field holds.
		/// </summary>
		[EnumMember] None = 0,
		[EnumMember] Contact = 1,
		/// <summary>
		/// These numbers differ from DashboardTileEntityType, where Sale is 3 and Project is 2.
		/// Converting between the two enums has to go by name; casting the number picks the wrong
		/// entity.
		/// </summary>
		[EnumMember] Sale = 2,
		/// <summary>
		/// Project is 3 here, but 3 means Sale in DashboardTileEntityType.
		/// </summary>
		[EnumMember] Project = 3,
		[EnumMember] Appointment = 4,
		[EnumMember] Person = 5
	}
	/// <summary>
	/// An enumeration of measurements used to count the data set supplied to a dashboard tile
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashTileMeasure : short
	{
		/// <summary>
		/// None is zero, so a tile whose measure was never set reads as None.
		/// </summary>
		[EnumMember] None = 0,
		[EnumMember] CountAll = 1, // Generates a sum for entities that contains the the measured field, and a count for all others
		[EnumMember] Sum = 2,
		[EnumMember] Average = 3,
		[EnumMember] Max = 4,
		[EnumMember] Min = 5,
		/// <summary>
		/// Count (6) is a separate code from CountAll (1), which per its own comment mixes a sum
		/// and a count.
		/// </summary>
		[EnumMember] Count = 6
	}
	/// <summary>
	/// An enumeration of dashboard tile types
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashTileType : short
	{
		/// <summary>
		/// None is zero and is what an unset tile type holds.
		/// </summary>
		[EnumMember] None = 0,
		[EnumMember] Pie = 1,
		/// <summary>
		/// List is 2 here but 3 in DashboardTileType. BigNum is 3 here but Bignum is 4 there. A
		/// numeric cast from this enum to that one therefore turns List into Bignum's neighbour and
		/// BigNum into List.
		/// </summary>
		[EnumMember] List = 2,
		[EnumMember] BigNum = 3,
		[EnumMember] Bar = 4,
		[EnumMember] Line = 5,
		[EnumMember] Area = 6,
		[EnumMember] Column = 7,
		[EnumMember] CombinedBarLine = 8,
		[EnumMember] CombinedColumnLine = 9,
		[EnumMember] WebPanel = 10,
		[EnumMember] HTML = 11,
	}
	/// <summary>
	/// An enumeration of dashboard tile usages
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashTileUsage : short
	{
		/// <summary>
		/// None has no EnumMember, so it has no name of its own in the contract. Dashboard |
		/// Selection = 3 marks a tile used in both places.
		/// </summary>
		None = 0,
		[EnumMember] Dashboard = 1,
		[EnumMember] Selection = 2,
	}

	/// <summary>
	/// The layout of a Dashboard
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashboardLayout : int
	{
		/// <summary>
		/// Undefined Dashboard Layout
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Dashboard with one tile
		/// </summary>
		[EnumMember]
		One = 1,
		/// <summary>
		/// Dashboard with two tiles, left and right
		/// </summary>
		[EnumMember]
		TwoVerticalSplit = 2,
		/// <summary>
		/// Dashboard with three tiles, left, middle and right
		/// </summary>
		[EnumMember]
		ThreeESplit = 3,
		/// <summary>
		/// Dashboard with two tiles, top and bottom
		/// </summary>
		[EnumMember]
		TwoHorizontalSplit = 4,
		/// <summary>
		/// Dashboard with three tiles, one wide top over two narrow bottom
		/// </summary>
		[EnumMember]
		ThreeTSplit = 5,
		/// <summary>
		/// Dashboard with four tiles, one top left, tow top right, one bottom
		/// </summary>
		[EnumMember]
		Four = 7
	}
	/// <summary>
	/// The type of entity that the Dashboard Tile represents
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashboardTileEntityType : int
	{
		/// <summary>
		/// Undefined data object type
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Company data object type
		/// </summary>
		[EnumMember]
		Company = 1,
		/// <summary>
		/// Project data object type
		/// </summary>
		[EnumMember]
		Project = 2,
		/// <summary>
		/// Sale data object type
		/// </summary>
		[EnumMember]
		Sale = 3,
		/// <summary>
		/// Product data object type
		/// </summary>
		[EnumMember]
		Product = 4,
		/// <summary>
		/// Activity data object type
		/// </summary>
		[EnumMember]
		Activity = 5,
		/// <summary>
		/// Document data object type
		/// </summary>
		[EnumMember]
		Document = 6,
		/// <summary>
		/// Link to an html resource or calculated page
		/// </summary>
		[EnumMember]
		WebPanel = 7,
		/// <summary>
		/// Followup entity type
		/// </summary>
		[EnumMember]
		Followup = 8
	}
	/// <summary>
	/// An indicator of the type of Dashboard Tile Option
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashboardTileOptionType : int
	{
		/// <summary>
		/// Undefined value
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// String property
		/// </summary>
		[EnumMember]
		String = 1,
		/// <summary>
		/// Integer property
		/// </summary>
		[EnumMember]
		Integer = 2,
		/// <summary>
		/// Boolean property
		/// </summary>
		[EnumMember]
		Boolean = 3,
		/// <summary>
		/// List property
		/// </summary>
		[EnumMember]
		List = 4
	}
	/// <summary>
	/// The type of dashboard being rendered.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DashboardTileType : int
	{
		/// <summary>
		/// Undefined dashboard tile type
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Provides a chart visualization in the tile area
		/// </summary>
		[EnumMember]
		Chart = 1,
		/// <summary>
		/// Provides a webpage within the tile area
		/// </summary>
		[EnumMember]
		Web = 2,
		/// <summary>
		/// Provides a data grid visualization in the tile area
		/// </summary>
		[EnumMember]
		List = 3,
		/// <summary>
		/// Provides a simple text large value visualization in the tile area
		/// </summary>
		[EnumMember]
		Bignum = 4,
	}
	/// <summary>
	/// Enumeration for modified states
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DeltaState : short
	{
		/// <summary>
		/// The state is unknown, may not list a delta
		/// </summary>
		[EnumMember] Unknown = 0,
		/// <summary>
		/// The state is in draft
		/// </summary>
		[EnumMember] Draft = 1,
		/// <summary>
		/// The state is in published
		/// </summary>
		[EnumMember] Published = 2
	}
	/// <summary>
	/// Enumeration for referenced types
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DeltaType : short
	{
		/// <summary>
		/// The type is unknown, may not list a
		/// </summary>
		[EnumMember] Unknown = 0,
		/// <summary>
		/// System tables. Must not be referenced
		/// </summary>
		[EnumMember] System = 1,
		[EnumMember] WebPanel = 2,
		[EnumMember] CustomFields = 3,
		[EnumMember] Customized = 4
	}
	/// <summary>
	/// The type of design the template was created in.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DesignType : short
	{
		/// <summary>
		/// The design is unknown, may not list a design
		/// </summary>
		[EnumMember] Unknown = 0,
		/// <summary>
		/// The design is in the Classic/HTML Editor
		/// </summary>
		[EnumMember] SOEditor = 1,
		/// <summary>
		/// The design is in Unlayer.com, a WYSIWYG email designer
		/// </summary>
		[EnumMember] Unlayer = 2,
	}

	/// <summary>
	/// Enumerates DocumentTemplate's directions
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocTmplDirection : short
	{
		/// <summary>
		/// The template direction is not known or does not apply
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// The document was received by the company
		/// </summary>
		[EnumMember]
		Incoming = 1,
		/// <summary>
		/// The document was sent to the contact
		/// </summary>
		[EnumMember]
		Outgoing = 2,
		/// <summary>
		/// Any template in either direction
		/// </summary>
		[EnumMember]
		SaintAll = 3
	}
	/// <summary>
	/// The type of meeting invitation action being performed
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocTmplInvitationType : short
	{
		/// <summary>
		/// Undefined Invitation Type
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// New Invitation
		/// </summary>
		[EnumMember]
		New = 1,
		/// <summary>
		/// Invitation update
		/// </summary>
		[EnumMember]
		Changed = 2,
		/// <summary>
		/// Invitation cancellation
		/// </summary>
		[EnumMember]
		Cancelled = 3
	}
	/// <summary>
	/// An enumeration of privacy options
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocTmplPrivacyType : short
	{
		/// <summary>
		/// No privacy service being applied
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Privacy notification is being sent to a registered user
		/// </summary>
		[EnumMember]
		PersonRegistered = 1
	}
	/// <summary>
	/// An enumeration of quote printer types
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocTmplQuoteType : short
	{
		/// <summary>
		/// Undefined quote template type
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Quotation is being sent in an email body
		/// </summary>
		[EnumMember]
		MailBody = 1,
		/// <summary>
		/// Quotation is an attachment to the document being sent
		/// </summary>
		[EnumMember]
		MainDocument = 2,
		/// <summary>
		/// Quotation is attached to another document as a line item
		/// </summary>
		[EnumMember]
		QuoteLines = 3,
		/// <summary>
		/// Confirmation template is being sent in the email body
		/// </summary>
		[EnumMember]
		ConfirmationMailBody = 4,
		/// <summary>
		/// Confirmation template is being sent as an attachment to other templates
		/// </summary>
		[EnumMember]
		ConfirmationLines = 5
	}
	/// <summary>
	/// Enum that indicates the template's type.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocTmplType : short
	{
		/// <summary>
		/// Template has an unknown state
		/// </summary>
		[EnumMember] Unknown = 0,
		/// <summary>
		/// Template is for appointments
		/// </summary>
		[EnumMember] Appointment = 1,
		/// <summary>
		/// Template is for documents
		/// </summary>
		[EnumMember] Document = 2,
		/// <summary>
		/// Template is for emails
		/// </summary>
		[EnumMember] Email = 3,
		/// <summary>
		/// Template is for faxes
		/// </summary>
		[EnumMember] Fax = 4,
		/// <summary>
		/// Template is for phone calls
		/// </summary>
		[EnumMember] Phone = 5,
		/// <summary>
		/// Template is for tasks
		/// </summary>
		[EnumMember] Todo = 6,
		/// <summary>
		/// Template is for merged emails, not yet completed
		/// </summary>
		[EnumMember] MergeDraft = 7,
		/// <summary>
		/// Template indicates that the merged email has completed
		/// </summary>
		[EnumMember] MergeFinal = 8,
		/// <summary>
		/// Template is for saved reports
		/// </summary>
		[EnumMember] SavedReport = 9
	}
	/// <summary>
	/// Enumeration of document lock semantics
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DocumentLockSemantics : int
	{
		/// <summary>
		/// No checkout/check-in functionality available, simple create, read, update and delete.
		/// </summary>
		[EnumMember]
		None = 0,
		/// <summary>
		/// Implement locking using checkout/check-in functionality.
		/// </summary>
		[EnumMember]
		Locking = 1,
		/// <summary>
		/// Implement versioning using checkout/fetch/check-in functionality.
		/// </summary>
		[EnumMember]
		Versioning = 2
	}
	/// <summary>
	/// An enumeration of domain operations
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum Domain : int
	{
		/// <summary>
		/// Undefined domain value
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Domain making use of Extra Tables
		/// </summary>
		[EnumMember]
		ExtraTables = 1,
		/// <summary>
		/// Domain making use of Screen Definitions
		/// </summary>
		[EnumMember]
		ScreenDefinitions = 2,
		/// <summary>
		/// Domain making use of Scripts
		/// </summary>
		[EnumMember]
		Scripts = 3,
		/// <summary>
		/// Domain making use of Selections
		/// </summary>
		[EnumMember]
		Selections = 4,
		/// <summary>
		/// Domain making use of external documents
		/// </summary>
		[EnumMember]
		ExternalDocuments = 5,
		/// <summary>
		/// Domain making use of User Groups
		/// </summary>
		[EnumMember]
		UserGroups = 6,
		/// <summary>
		/// Domain making use of email EDTs
		/// </summary>
		[EnumMember]
		ExternalDocumentRelatedToSpmMessage = 7,
		/// <summary>
		/// Domain making use of dashboards
		/// </summary>
		[EnumMember]
		Dashboards = 8
	}
	/// <summary>
	/// Durations are often refered to by scale (how long?), eg. "ProbabilityDuration".
	/// Durations are always value + unit. 3 days, 5 minutes, 2 hours, etc.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum DurationUnit : short
	{
		/// <summary>
		/// Unknown is zero, so an unset unit reads as Unknown. The units grow with the number, from
		/// Second (1) to Millenium (12), so comparing the numbers compares unit size; for example,
		/// Hour (3) &lt; Day (4). Member names are what the serializer writes, so renaming any of
		/// them changes the contract.
		/// </summary>
		[EnumMember] Unknown = 0,
		[EnumMember] Second = 1,
		[EnumMember] Minute = 2,
		[EnumMember] Hour = 3,
		[EnumMember] Day = 4,
		[EnumMember] Week = 5,
		/// <summary>
		/// From Month upward, a unit has no fixed length in seconds. One Month spans 28 to 31 days,
		/// so a duration in these units becomes a time span only against a calendar date.
		/// </summary>
		[EnumMember] Month = 6,
		[EnumMember] Quarter = 7,
		/// <summary>
		/// Quarter is three months and HalfYear is six, so 2 Quarter and 1 HalfYear cover the same
		/// span.
		/// </summary>
		[EnumMember] HalfYear = 8,
		[EnumMember] Year = 9,
		/// <summary>
		/// Decade, Century and Millenium are 10, 100 and 1000 years; for example, 3 Decade equals
		/// 30 Year.
		/// </summary>
		[EnumMember] Decade = 10,
		[EnumMember] Century = 11,
		[EnumMember] Millenium = 12
	}
	/// <summary>
	/// Enumeration of email flags
	/// </summary>
	[Flags]
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum EMailFlags : short
	{
		/// <summary>
		/// None has no EnumMember, so it has no name of its own in the contract. Flags combine by
		/// OR: Seen | Answered = 0x21 (33), and all six together give 0x3F (63), well inside the
		/// short range.
		/// </summary>
		None = 0,
		[EnumMember] Seen = 0x0001,
		[EnumMember] Deleted = 0x0002,
		[EnumMember] Recent = 0x0004,
		[EnumMember] Flagged = 0x0008,
		[EnumMember] Draft = 0x0010,
		[EnumMember] Answered = 0x0020
	}
	/// <summary>
	/// The types of merge
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum EMailMergeTargetType : int
	{
		/// <summary>
		/// Automatically determine type
		/// </summary>
		[EnumMember] BestFit = 0,
		/// <summary>
		/// Merged to e-mail
		/// </summary>
		[EnumMember] Electronic = 1,
		/// <summary>
		/// Merged for mass mailing
		/// </summary>
		[EnumMember] Mail = 2,
		/// <summary>
		/// Merged to fax
		/// </summary>
		[EnumMember] Fax = 3,
		/// <summary>
		/// Merged for printing to a printer
		/// </summary>
		[EnumMember] Printer = 4,
		/// <summary>
		/// Merged to XML (as a MS Word 2003 XML document)
		/// </summary>
		[EnumMember] Xml = 5,
		/// <summary>
		/// Merged to XML as a FAX (special purpose)
		/// </summary>
		[EnumMember] XmlFax = 6
	}
	/// <summary>
	/// Enumeration for email priority settings
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum EMailPriority : short
	{
		/// <summary>
		/// NoPriority is zero, so sorting by number puts it ahead of Highest, although it means no
		/// priority is set. The rest rank from Highest (1) to Lowest (5), and a smaller number is
		/// more urgent.
		/// </summary>
		[EnumMember] NoPriority = 0,
		[EnumMember] Highest = 1,
		[EnumMember] High = 2,
		/// <summary>
		/// Normal is 3, the middle of the 1 to 5 range.
		/// </summary>
		[EnumMember] Normal = 3,
		[EnumMember] Low = 4,
		[EnumMember] Lowest = 5
	}
	/// <summary>
	/// Enumeration for defining the status of a user
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum EjUserStatus : int
	{
		/// <summary>
		/// StatusNone is zero and is what an unset status holds; it is a separate code from
		/// StatusNormal (1).
		/// </summary>
		[EnumMember] StatusNone = 0,
		[EnumMember] StatusNormal = 1,
		[EnumMember] StatusNotAvailable = 2,
		[EnumMember] StatusDeleted = 3,
		[EnumMember] StatusReadOnly = 4,
		[EnumMember] StatusSpm = 5,
		/// <summary>
		/// This is not a flags enum. 127 is a code of its own, not a mix of 1 to 5, and the numbers
		/// 6 to 126 have no member, so the serializer cannot write them.
		/// </summary>
		[EnumMember] StatusSystem = 127
	}
	/// <summary>
	/// Enumeration of ERP Actor types.
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ErpActorType : short
	{
		/// <summary>
		/// Undefined
		/// </summary>
		[EnumMember]
		Unknown = 0,
		/// <summary>
		/// Customer
		/// </summary>
		[EnumMember]
		Customer = 1,
		/// <summary>
		/// Supplier
		/// </summary>
		[EnumMember]
		Supplier = 2,
		/// <summary>
		/// Partner
		/// </summary>
		[EnumMember]
		Partner = 3,
		/// <summary>
		/// Contact person
		/// </summary>
		[EnumMember]
		Person = 4,
		/// <summary>
		/// Project
		/// </summary>
		[EnumMember]
		Project = 5,
		/// <summary>
		/// Employee
		/// </summary>
		[EnumMember]
		Employee = 6,
		/// <summary>
		/// Sale
		/// </summary>
		[EnumMember]
		Sale = 7
	}
	/// <summary>
	/// Enumeration for ErpSyncResponseCode
	/// </summary>
	[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public enum ErpSyncResponseCode : int
	{
		/// <summary>
		/// No errors
		/// </summary>
		[EnumMember]
		NoError = 0,
		/// <summary>
		/// Errors connector has connections
		/// </summary>
		[EnumMember]
		ErrorConnectorHasConnections = 1,
		/// <summary>
		/// Error not found
		/// </summary>
		[EnumMember]
		ErrorNotFound = 2,
	}
}
