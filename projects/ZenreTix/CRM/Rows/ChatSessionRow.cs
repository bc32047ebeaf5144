namespace ZenreTix.CRM.Rows {
	/// <summary cref="INTERNAL.ChatSessionRow, QuadaDor">
	/// <para>
	/// This class represents one or more rows from the <b>ChatSession</b> table as an object (<c>ChatSessionRow</c>).
	///
	/// It is returned from the <see cref="ZenreTix.CRM.Rows.ChatSessionRow.CustomSearch"/> table search method and
	/// from the static factory methods <see cref="ZenreTix.CRM.Rows.ChatSessionRow.GetFromIdxChatSessionIdAsync(int, System.Threading.CancellationToken)"/> and <see cref="ZenreTix.CRM.Rows.ChatSessionRow.GetFromCustomSearch(ZenreTix.CRM.Rows.ChatSessionRow.CustomSearch)"/>.
	/// </para>
	/// <para>
	/// The purpose of this class is to avoid adding to large numbers of parameters to constructors and methods that modify rows in this database table (like INSERT, UPDATE, or DELETE).
	///
	/// Use it like this:
	/// <code>
	/// using ZenreTix.CRM.Rows;
	///
	/// // Create an instance:
	/// ChatSessionRow instance = ChatSessionRow.CreateNew();
	///
	/// // Fill in data
	///          instance.TopicId = 42;
	///          instance.UserId = 42;
	///          instance.CustomerId = 42;
	///          instance.CustomerAlias = \"Some string value\";
	///          instance.Status = ZenreTix.Data.ChatSessionStatus.  < Unknown | New | Waiting | InProgress | Left | Completed | Pending > ;
	///          instance.WhenRequested = DateTime.Now;
	///          instance.WhenStarted = DateTime.Now;
	///          instance.WhenEnded = DateTime.Now;
	///          instance.Idle = DateTime.Now;
	///          instance.CustomerFetch = DateTime.Now;
	///          instance.SessionKey = \"Some string value\";
	///          instance.InitialQueuePos = 42;
	///          instance.CustomerHost = \"Some string value\";
	///          instance.AlertLevel = 42;
	///          instance.Rank = 42;
	///          instance.Name = \"Some string value\";
	///          instance.CompanyName = \"Some string value\";
	///          instance.Email = \"Some string value\";
	///          instance.Phone = \"Some string value\";
	///          instance.FirstMessage = \"Some string value\";
	///          instance.LastMessage = \"Some string value\";
	///          instance.Flags = ZenreTix.Data.ChatSessionFlags. < None | Disabled | Chatbot > ;
	///          instance.ProjectId = 42;
	///          instance.SaleId = 42;
	///          instance.TicketId = 42;
	///          instance.ContactId = 42;
	///          instance.TransferTo = 42;
	///          instance.Consented = 42;
	///          instance.ChatbotIsactive = 42;
	///          instance.Country = 42;
	///          instance.Rating = 42;

	/// </code>
	///
	/// </para>
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ChatSessionRow : ZenreTix.CRM.Rows.TableRowBase {

		// used internally by the ctor
		private ZenreTix.CRM.Data.ChatSessionTableInfo _tableInfo;

		// persisted fields
		protected int _persistedChatSessionId = 0; // value of ChatSession.ChatSessionId
		/// <summary>
		/// The persisted fields hold the last loaded or saved values. IsDirty, the update parameter
		/// set and Reset all compare against or copy from these.
		/// </summary>
		protected int _persistedTopicId = -1; // value of ChatSession.TopicId
		protected int _persistedUserId = -1; // value of ChatSession.UserId
		protected int _persistedCustomerId = -1; // value of ChatSession.CustomerId
		protected string _persistedCustomerAlias = string.Empty; // value of ChatSession.CustomerAlias
		protected ZenreTix.Data.ChatSessionStatus _persistedStatus = (ZenreTix.Data.ChatSessionStatus)0; // value of ChatSession.Status
		protected System.DateTime _persistedWhenRequested = System.DateTime.MinValue; // value of ChatSession.WhenRequested
		protected System.DateTime _persistedWhenStarted = System.DateTime.MinValue; // value of ChatSession.WhenStarted
		protected System.DateTime _persistedWhenEnded = System.DateTime.MinValue; // value of ChatSession.WhenEnded
		protected System.DateTime _persistedIdle = System.DateTime.MinValue; // value of ChatSession.Idle
		protected System.DateTime _persistedCustomerFetch = System.DateTime.MinValue; // value of ChatSession.CustomerFetch
		protected string _persistedSessionKey = string.Empty; // value of ChatSession.SessionKey
		protected int _persistedInitialQueuePos = 0; // value of ChatSession.InitialQueuePos
		protected string _persistedCustomerHost = string.Empty; // value of ChatSession.CustomerHost
		protected int _persistedAlertLevel = 0; // value of ChatSession.AlertLevel
		protected int _persistedRank = 0; // value of ChatSession.Rank
		protected string _persistedName = string.Empty; // value of ChatSession.Name
		protected string _persistedCompanyName = string.Empty; // value of ChatSession.CompanyName
		protected string _persistedEmail = string.Empty; // value of ChatSession.Email
		protected string _persistedPhone = string.Empty; // value of ChatSession.Phone
		protected string _persistedFirstMessage = string.Empty; // value of ChatSession.FirstMessage
		protected string _persistedLastMessage = string.Empty; // value of ChatSession.LastMessage
		protected ZenreTix.Data.ChatSessionFlags _persistedFlags = (ZenreTix.Data.ChatSessionFlags)0; // value of ChatSession.Flags
		protected int _persistedProjectId = 0; // value of ChatSession.ProjectId
		protected int _persistedSaleId = 0; // value of ChatSession.SaleId
		protected int _persistedTicketId = 0; // value of ChatSession.TicketId
		protected int _persistedContactId = 0; // value of ChatSession.ContactId
		protected int _persistedTransferTo = 0; // value of ChatSession.TransferTo
		protected short _persistedConsented = 0; // value of ChatSession.Consented
		protected short _persistedChatbotIsactive = 0; // value of ChatSession.ChatbotIsactive
		protected int _persistedCountry = 0; // value of ChatSession.Country
		protected int _persistedRating = 0; // value of ChatSession.Rating

		// current state of row's fields
		protected int _currentChatSessionId = 0; // current value of ChatSession.ChatSessionId
		/// <summary>
		/// TopicId, UserId and CustomerId start at -1, not 0. Persisted and current use the same
		/// start value, so a fresh row is not dirty on its own.
		/// </summary>
		protected int _currentTopicId = -1; // current value of ChatSession.TopicId
		protected int _currentUserId = -1; // current value of ChatSession.UserId
		protected int _currentCustomerId = -1; // current value of ChatSession.CustomerId
		protected string _currentCustomerAlias = string.Empty; // current value of ChatSession.CustomerAlias
		protected ZenreTix.Data.ChatSessionStatus _currentStatus = (ZenreTix.Data.ChatSessionStatus)0; // current value of ChatSession.Status
		protected System.DateTime _currentWhenRequested = System.DateTime.MinValue; // current value of ChatSession.WhenRequested
		protected System.DateTime _currentWhenStarted = System.DateTime.MinValue; // current value of ChatSession.WhenStarted
		protected System.DateTime _currentWhenEnded = System.DateTime.MinValue; // current value of ChatSession.WhenEnded
		protected System.DateTime _currentIdle = System.DateTime.MinValue; // current value of ChatSession.Idle
		protected System.DateTime _currentCustomerFetch = System.DateTime.MinValue; // current value of ChatSession.CustomerFetch
		protected string _currentSessionKey = string.Empty; // current value of ChatSession.SessionKey
		protected int _currentInitialQueuePos = 0; // current value of ChatSession.InitialQueuePos
		protected string _currentCustomerHost = string.Empty; // current value of ChatSession.CustomerHost
		protected int _currentAlertLevel = 0; // current value of ChatSession.AlertLevel
		protected int _currentRank = 0; // current value of ChatSession.Rank
		protected string _currentName = string.Empty; // current value of ChatSession.Name
		protected string _currentCompanyName = string.Empty; // current value of ChatSession.CompanyName
		protected string _currentEmail = string.Empty; // current value of ChatSession.Email
		protected string _currentPhone = string.Empty; // current value of ChatSession.Phone
		protected string _currentFirstMessage = string.Empty; // current value of ChatSession.FirstMessage
		protected string _currentLastMessage = string.Empty; // current value of ChatSession.LastMessage
		protected ZenreTix.Data.ChatSessionFlags _currentFlags = (ZenreTix.Data.ChatSessionFlags)0; // current value of ChatSession.Flags
		protected int _currentProjectId = 0; // current value of ChatSession.ProjectId
		protected int _currentSaleId = 0; // current value of ChatSession.SaleId
		protected int _currentTicketId = 0; // current value of ChatSession.TicketId
		protected int _currentContactId = 0; // current value of ChatSession.ContactId
		protected int _currentTransferTo = 0; // current value of ChatSession.TransferTo
		protected short _currentConsented = 0; // current value of ChatSession.Consented
		protected short _currentChatbotIsactive = 0; // current value of ChatSession.ChatbotIsactive
		protected int _currentCountry = 0; // current value of ChatSession.Country
		protected int _currentRating = 0; // current value of ChatSession.Rating


		/// <summary>Creates the row linked to an index-like search object.</summary>
		/// <param name="idx">Search object whose restriction (and order) attributes will be applied to queries on this row object.</param>
		internal protected ChatSessionRow(ChatSessionRowIdxBase idx) : base(idx) {
			// Without a search object, the shared ChatSession table info is used. With one, the
			// row takes the same table info as the search, so queries and loads agree on columns.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = ZenreTix.Data.TablesInfo.GetChatSessionTableInfo();
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CreateNew, QuadaDor">
		/// <summary>Creates a new, unsaved <b>ChatSessionRow</b> object.</summary>
		///
		///
		/// <example>
		/// To create a new, unsaved row and save it (this will result in an INSERT SQL operation), type:
		/// <code>
		/// 	using ZenreTix.CRM.Rows;
		///
		/// 	ChatSessionRow row = ChatSessionRow.CreateNew();
		///
		///
		/// 	row.Save();
		/// </code>
		///
		/// </example>
		/// </summary>
		public static ChatSessionRow CreateNew()
		{
			// The class factory may hand back a subclass. The cast fails if the registered type is
			// not a ChatSessionRow.
			return (ChatSessionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ChatSessionRow));
		}
		/// <summary>
		/// The row is made through CreateNew, so any type registered with the class factory is
		/// used, and that type must still be a ChatSessionRow.
		/// </summary>
		public static ChatSessionRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.ChatSessionTableInfo tableInfo)
		{
			ChatSessionRow row = ChatSessionRow.CreateNew();
			// If the reader has no key value, Load is skipped and a new, empty row is returned
			// rather than null. IsNew stays true in that case.
			if (reader[tableInfo.ChatSessionId] != null)
				row.Load(reader, tableInfo);
			return row;
		}
		/// <summary cref="INTERNAL.ChatSessionRow.GetFromCustomSearch, QuadaDor">
		/// <summary>Finds one row by using a search (<i>SELECT</i>) object.</summary>
		/// <para>
		/// 	Example of how to use this:
		/// 	<code>
		/// 		using ZenreTix.CRM.Rows;
		///
		/// 		ChatSessionRow row = ChatSessionRow.GetFromCustomSearch(instance.CreateCustomSearch()); // the resulting row depends on the sample search provided.
		/// 		Console.WriteLine(row.ToString()); // summarises the field names + values of the row
		/// 	</code>
		/// </para>
		/// </summary>
		/// <param name="query">Search (<c>CustomSearch</c>) object. If this is <i>null</i> the first row from the corresponding table is returned.</param>
		/// <returns>Exactly one row from the database otherwise an exception is thrown (e.g. if the restriction does not return exactly one row).</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ChatSessionRow> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.ChatSessionRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The query must not be null, because the lookup is called on it as an instance
			// method.
			return await query.ToChatSessionRowAsync(cancellationToken);
		}
		/// <summary cref="INTERNAL.ChatSessionRow.GetFromIdxChatSessionId, QuadaDor">
		/// <summary>Finds one row by using the primary key.</summary>
		/// <para>
		/// 	Example of how to use this:
		/// 	<code>
		/// 		using ZenreTix.CRM.Rows;
		///
		/// 		ChatSessionRow row = await ChatSessionRow.GetFromIdxChatSessionIdAsync(...); // ChatSessionId + 42 is found
		/// 		Console.WriteLine(row.ToString()); // summarises the field names + values of the row
		/// 	</code>
		/// </para>
		/// </summary>
		/// <param name="chatSessionId">Input argument.</param>
		/// <returns>Exactly one row from the database otherwise an exception is thrown (e.g. if the restriction does not return exactly one row).</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<ChatSessionRow> GetFromIdxChatSessionIdAsync(System.Int32 chatSessionId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The key search object is passed on to the new row, so the row's load uses the
			// equality restriction on ChatSessionId.
			ZenreTix.CRM.Rows.ChatSessionRow.IdxChatSessionId idxPrimaryKey = new ZenreTix.CRM.Rows.ChatSessionRow.IdxChatSessionId(chatSessionId);
			return await idxPrimaryKey.ToChatSessionRowAsync(cancellationToken);
		}
		/// <summary cref="INTERNAL.ChatSessionRow.TableInfo, QuadaDor">
		/// <summary>
		/// Get a meta-data description (<i>ChatSessionTableInfo</i> object) of this table (<c>ChatSession</c>).
		/// </summary>
		/// <remarks>
		/// <para>
		/// 	<b>Example of how to use:</b> <br/>
		/// 	<code>
		/// 	   // Get a description of all the fields in ZenreTix.ChatSessionTableInfo.	static int Main(string[] args) {		TableInfo tableInfo = ChatSessionTableInfo.Info;		return 0;	} </code>
		/// </para>
		/// </remarks>
		/// </summary>
		/// <value>Singleton with meta-data of the corresponding table.</value>
		public override ZenreTix.Data.SQL.TableInfo TableInfo {
			get { return _tableInfo; }
		}
		/// <summary cref="INTERNAL.ChatSessionRow.ChatSessionTableInfo, QuadaDor">
		/// <summary>
		/// Get a meta-data description (<i>ChatSessionTableInfo</i> object) of this table (<c>ChatSession</c>).
		/// </summary>
		/// <remarks>
		/// <para>
		/// 	<b>Example of how to use:</b> <br/>
		/// 	<code>
		/// 	   // Get a description of all the fields in ZenreTix.ChatSessionTableInfo.	static int Main(string[] args) {		TableInfo tableInfo = ChatSessionTableInfo.Info;		return 0;	} </code>
		/// </para>
		/// </remarks>
		/// </summary>
		/// <value>Singleton with meta-data of the corresponding table.</value>
		public ZenreTix.CRM.Data.ChatSessionTableInfo ChatSessionTableInfo {
			get { return _tableInfo; }
		}


		/// <summary>
		/// This method sets fields to default values, as defined by the supplied strategy.
		/// </summary>
		/// <param name="strategy">Defines what default values are applied.</param>
		/// <param name="cancellationToken">A cancellation token to use for aborting this method.</param>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Which defaults are applied is decided by RowDefaulter according to the strategy.
			await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		/// <summary>
		/// Creates a pretty debug-string with the values in the row.
		/// </summary>
		/// <returns>A string that summarizes the contents of the row.</returns>
		public override string ToString() {
			// Empty strings are left out. Every string that is present is followed by ", ", so a
			// trailing separator remains.
			string str = "ChatSession ";
			if (IsNew) { str += "[New] "; }
			if (IsDirty) { str += "[Dirty] "; }
			// The current key is shown, which is 0 for a row that was never saved.
			str += "(" + ChatSessionId + ") ";
			if (_currentCustomerAlias != string.Empty) { str += _currentCustomerAlias + ", "; }
			if (_currentSessionKey != string.Empty) { str += _currentSessionKey + ", "; }
			if (_currentCustomerHost != string.Empty) { str += _currentCustomerHost + ", "; }
			if (_currentName != string.Empty) { str += _currentName + ", "; }
			if (_currentCompanyName != string.Empty) { str += _currentCompanyName + ", "; }
			if (_currentEmail != string.Empty) { str += _currentEmail + ", "; }
			if (_currentPhone != string.Empty) { str += _currentPhone + ", "; }
			if (_currentFirstMessage != string.Empty) { str += _currentFirstMessage + ", "; }
			if (_currentLastMessage != string.Empty) { str += _currentLastMessage + ", "; }
			return str;
		}

		// used internally by base-class to set the current value of the primary key
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
			// The current key is sent as a 32-bit integer parameter.
			get { return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentChatSessionId)); }
		}
		// returns the primary key defined for the table
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
			get { return _tableInfo.ChatSessionId; }
		}
		public override bool IsNew {
			// A row counts as new only while the persisted key is 0. After a successful save,
			// OnSavedAsync copies the current key into the persisted one, and that is what turns
			// the row into an existing one.
			get { return _persistedChatSessionId == 0; }
		}
		/// <summary>
		/// Use this property to reset the IsNew-property of the row-class.
		/// This method is mainly used when synchronizing between databases.
		/// </summary>
		public override void SetRowAsNew() {
			// Setting the persisted key to 0 makes IsNew true.
			_persistedChatSessionId = 0;
			// The current key becomes -1, which differs from the persisted 0, so IsDirty also
			// becomes true and the next save builds the full insert parameter set.
			_currentChatSessionId = -1;
		}

		/// <summary>
		/// Every field is compared, including the key, so changing only the key also marks the row
		/// dirty.
		/// </summary>
		public override bool IsDirty {
			get { return
					_currentChatSessionId != _persistedChatSessionId ||
					_currentTopicId != _persistedTopicId ||
					_currentUserId != _persistedUserId ||
					_currentCustomerId != _persistedCustomerId ||
					_currentCustomerAlias != _persistedCustomerAlias ||
					_currentStatus != _persistedStatus ||
					_currentWhenRequested != _persistedWhenRequested ||
					_currentWhenStarted != _persistedWhenStarted ||
					_currentWhenEnded != _persistedWhenEnded ||
					_currentIdle != _persistedIdle ||
					_currentCustomerFetch != _persistedCustomerFetch ||
					_currentSessionKey != _persistedSessionKey ||
					_currentInitialQueuePos != _persistedInitialQueuePos ||
					_currentCustomerHost != _persistedCustomerHost ||
					_currentAlertLevel != _persistedAlertLevel ||
					_currentRank != _persistedRank ||
					_currentName != _persistedName ||
					_currentCompanyName != _persistedCompanyName ||
					_currentEmail != _persistedEmail ||
					_currentPhone != _persistedPhone ||
					_currentFirstMessage != _persistedFirstMessage ||
					_currentLastMessage != _persistedLastMessage ||
					_currentFlags != _persistedFlags ||
					_currentProjectId != _persistedProjectId ||
					_currentSaleId != _persistedSaleId ||
					_currentTicketId != _persistedTicketId ||
					_currentContactId != _persistedContactId ||
					_currentTransferTo != _persistedTransferTo ||
					_currentConsented != _persistedConsented ||
					_currentChatbotIsactive != _persistedChatbotIsactive ||
					_currentCountry != _persistedCountry ||
					_currentRating != _persistedRating || false;
			}
		}
		/// <summary>
		/// The parameters depend on IsNew. A new row sends every column, including the current key,
		/// so it can be inserted. An existing row sends only the columns whose current value
		/// differs from the persisted one.
		/// </summary>
		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs { get {
			ZenreTix.Data.SQL.ArgumentParameterCollection collection = new ZenreTix.Data.SQL.ArgumentParameterCollection();
			if (IsNew) {
				collection[_tableInfo.ChatSessionId] = ZenreTix.Data.S.Parameter(_currentChatSessionId);
				collection[_tableInfo.TopicId] = ZenreTix.Data.S.Parameter(_currentTopicId);
				collection[_tableInfo.UserId] = ZenreTix.Data.S.Parameter(_currentUserId);
				collection[_tableInfo.CustomerId] = ZenreTix.Data.S.Parameter(_currentCustomerId);
				collection[_tableInfo.CustomerAlias] = ZenreTix.Data.S.Parameter(_currentCustomerAlias);
				// Enum columns are sent as short, and OnLoad unboxes them as short. Changing the
				// width on one side only breaks either the load or the save.
				collection[_tableInfo.Status] = ZenreTix.Data.S.Parameter((short)_currentStatus, true);
				collection[_tableInfo.WhenRequested] = ZenreTix.Data.S.Parameter(_currentWhenRequested);
				collection[_tableInfo.WhenStarted] = ZenreTix.Data.S.Parameter(_currentWhenStarted);
				collection[_tableInfo.WhenEnded] = ZenreTix.Data.S.Parameter(_currentWhenEnded);
				collection[_tableInfo.Idle] = ZenreTix.Data.S.Parameter(_currentIdle);
				collection[_tableInfo.CustomerFetch] = ZenreTix.Data.S.Parameter(_currentCustomerFetch);
				collection[_tableInfo.SessionKey] = ZenreTix.Data.S.Parameter(_currentSessionKey);
				collection[_tableInfo.InitialQueuePos] = ZenreTix.Data.S.Parameter(_currentInitialQueuePos);
				collection[_tableInfo.CustomerHost] = ZenreTix.Data.S.Parameter(_currentCustomerHost);
				collection[_tableInfo.AlertLevel] = ZenreTix.Data.S.Parameter(_currentAlertLevel);
				collection[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
				collection[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
				collection[_tableInfo.CompanyName] = ZenreTix.Data.S.Parameter(_currentCompanyName);
				collection[_tableInfo.Email] = ZenreTix.Data.S.Parameter(_currentEmail);
				collection[_tableInfo.Phone] = ZenreTix.Data.S.Parameter(_currentPhone);
				collection[_tableInfo.FirstMessage] = ZenreTix.Data.S.Parameter(_currentFirstMessage);
				collection[_tableInfo.LastMessage] = ZenreTix.Data.S.Parameter(_currentLastMessage);
				// The flags are narrowed to short like Status, so any enum value beyond the short
				// range would be truncated here.
				collection[_tableInfo.Flags] = ZenreTix.Data.S.Parameter((short)_currentFlags, true);
				collection[_tableInfo.ProjectId] = ZenreTix.Data.S.Parameter(_currentProjectId);
				collection[_tableInfo.SaleId] = ZenreTix.Data.S.Parameter(_currentSaleId);
				collection[_tableInfo.TicketId] = ZenreTix.Data.S.Parameter(_currentTicketId);
				collection[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(_currentContactId);
				collection[_tableInfo.TransferTo] = ZenreTix.Data.S.Parameter(_currentTransferTo);
				// Consented and ChatbotIsactive are short fields and are passed with the same
				// extra true argument as the enum columns.
				collection[_tableInfo.Consented] = ZenreTix.Data.S.Parameter(_currentConsented, true);
				collection[_tableInfo.ChatbotIsactive] = ZenreTix.Data.S.Parameter(_currentChatbotIsactive, true);
				collection[_tableInfo.Country] = ZenreTix.Data.S.Parameter(_currentCountry);
				collection[_tableInfo.Rating] = ZenreTix.Data.S.Parameter(_currentRating);
			} else {
				// An update is keyed on the persisted id. If the current key had been changed,
				// this would write to a different row than the one loaded, so it throws instead.
				if (_currentChatSessionId != _persistedChatSessionId)
					throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. ChatSession.ChatSessionId) should be the same for an SQL UPDATE command!");
 				// If nothing but unchanged fields exist, the update collection ends up empty.
 				if (_currentTopicId != _persistedTopicId)
					collection[_tableInfo.TopicId] = ZenreTix.Data.S.Parameter(_currentTopicId);
 				if (_currentUserId != _persistedUserId)
					collection[_tableInfo.UserId] = ZenreTix.Data.S.Parameter(_currentUserId);
 				if (_currentCustomerId != _persistedCustomerId)
					collection[_tableInfo.CustomerId] = ZenreTix.Data.S.Parameter(_currentCustomerId);
 				if (_currentCustomerAlias != _persistedCustomerAlias)
					collection[_tableInfo.CustomerAlias] = ZenreTix.Data.S.Parameter(_currentCustomerAlias);
 				if (_currentStatus != _persistedStatus)
					collection[_tableInfo.Status] = ZenreTix.Data.S.Parameter((short)_currentStatus, true);
 				if (_currentWhenRequested != _persistedWhenRequested)
					collection[_tableInfo.WhenRequested] = ZenreTix.Data.S.Parameter(_currentWhenRequested);
 				if (_currentWhenStarted != _persistedWhenStarted)
					collection[_tableInfo.WhenStarted] = ZenreTix.Data.S.Parameter(_currentWhenStarted);
 				if (_currentWhenEnded != _persistedWhenEnded)
					collection[_tableInfo.WhenEnded] = ZenreTix.Data.S.Parameter(_currentWhenEnded);
 				if (_currentIdle != _persistedIdle)
					collection[_tableInfo.Idle] = ZenreTix.Data.S.Parameter(_currentIdle);
 				if (_currentCustomerFetch != _persistedCustomerFetch)
					collection[_tableInfo.CustomerFetch] = ZenreTix.Data.S.Parameter(_currentCustomerFetch);
 				if (_currentSessionKey != _persistedSessionKey)
					collection[_tableInfo.SessionKey] = ZenreTix.Data.S.Parameter(_currentSessionKey);
 				if (_currentInitialQueuePos != _persistedInitialQueuePos)
					collection[_tableInfo.InitialQueuePos] = ZenreTix.Data.S.Parameter(_currentInitialQueuePos);
 				if (_currentCustomerHost != _persistedCustomerHost)
					collection[_tableInfo.CustomerHost] = ZenreTix.Data.S.Parameter(_currentCustomerHost);
 				if (_currentAlertLevel != _persistedAlertLevel)
					collection[_tableInfo.AlertLevel] = ZenreTix.Data.S.Parameter(_currentAlertLevel);
 				if (_currentRank != _persistedRank)
					collection[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank);
 				if (_currentName != _persistedName)
					collection[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
 				if (_currentCompanyName != _persistedCompanyName)
					collection[_tableInfo.CompanyName] = ZenreTix.Data.S.Parameter(_currentCompanyName);
 				if (_currentEmail != _persistedEmail)
					collection[_tableInfo.Email] = ZenreTix.Data.S.Parameter(_currentEmail);
 				if (_currentPhone != _persistedPhone)
					collection[_tableInfo.Phone] = ZenreTix.Data.S.Parameter(_currentPhone);
 				if (_currentFirstMessage != _persistedFirstMessage)
					collection[_tableInfo.FirstMessage] = ZenreTix.Data.S.Parameter(_currentFirstMessage);
 				if (_currentLastMessage != _persistedLastMessage)
					collection[_tableInfo.LastMessage] = ZenreTix.Data.S.Parameter(_currentLastMessage);
 				if (_currentFlags != _persistedFlags)
					collection[_tableInfo.Flags] = ZenreTix.Data.S.Parameter((short)_currentFlags, true);
 				if (_currentProjectId != _persistedProjectId)
					collection[_tableInfo.ProjectId] = ZenreTix.Data.S.Parameter(_currentProjectId);
 				if (_currentSaleId != _persistedSaleId)
					collection[_tableInfo.SaleId] = ZenreTix.Data.S.Parameter(_currentSaleId);
 				if (_currentTicketId != _persistedTicketId)
					collection[_tableInfo.TicketId] = ZenreTix.Data.S.Parameter(_currentTicketId);
 				if (_currentContactId != _persistedContactId)
					collection[_tableInfo.ContactId] = ZenreTix.Data.S.Parameter(_currentContactId);
 				if (_currentTransferTo != _persistedTransferTo)
					collection[_tableInfo.TransferTo] = ZenreTix.Data.S.Parameter(_currentTransferTo);
 				if (_currentConsented != _persistedConsented)
					collection[_tableInfo.Consented] = ZenreTix.Data.S.Parameter(_currentConsented, true);
 				if (_currentChatbotIsactive != _persistedChatbotIsactive)
					collection[_tableInfo.ChatbotIsactive] = ZenreTix.Data.S.Parameter(_currentChatbotIsactive, true);
 				if (_currentCountry != _persistedCountry)
					collection[_tableInfo.Country] = ZenreTix.Data.S.Parameter(_currentCountry);
 				if (_currentRating != _persistedRating)
					collection[_tableInfo.Rating] = ZenreTix.Data.S.Parameter(_currentRating);
			}
			return collection;
		} }
		/// <summary cref="INTERNAL.ChatSessionRow.ChatSessionId, QuadaDor">
		/// <summary>The chat session number.</summary>
		///
		///
		/// </summary>
		public virtual int ChatSessionId {
			get { return _currentChatSessionId; }
		}
		/// <summary cref="INTERNAL.ChatSessionRow.TopicId, QuadaDor">
		/// <summary>The chat servers topic id for this row.</summary>
		///
		///
		/// </summary>
		public virtual int TopicId {
			get {
				return _currentTopicId;
			}
			set {
				if (_currentTopicId != value)
					_currentTopicId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.UserId, QuadaDor">
		/// <summary>User involved in the chat session.</summary>
		///
		///
		/// </summary>
		public virtual int UserId {
			get {
				return _currentUserId;
			}
			set {
				if (_currentUserId != value)
					_currentUserId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CustomerId, QuadaDor">
		/// <summary>The number of the Customer entity from the database.</summary>
		///
		///
		/// </summary>
		public virtual int CustomerId {
			get {
				return _currentCustomerId;
			}
			set {
				if (_currentCustomerId != value)
					_currentCustomerId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CustomerAlias, QuadaDor">
		/// <summary>The name users on the chat server see.</summary>
		///
		///
		/// </summary>
		public virtual string CustomerAlias {
			get {
				return _currentCustomerAlias;
			}
			set {
				if (_currentCustomerAlias != value)
					_currentCustomerAlias = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Status, QuadaDor">
		/// <summary>The current status of the chat session. One of: Unknown, New, Waiting, InProgress, Left, Completed, Pending.</summary>
		///
		///
		/// </summary>
		public virtual ZenreTix.Data.ChatSessionStatus Status {
			get {
				return _currentStatus;
			}
			set {
				if (_currentStatus != value)
					_currentStatus = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.WhenRequested, QuadaDor">
		/// <summary>When the chatsession was requested.</summary>
		///
		///
		/// </summary>
		public virtual System.DateTime WhenRequested {
			get {
				return _currentWhenRequested;
			}
			set {
				if (_currentWhenRequested != value)
					_currentWhenRequested = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.WhenStarted, QuadaDor">
		/// <summary>When the chatsession was started.</summary>
		///
		///
		/// </summary>
		public virtual System.DateTime WhenStarted {
			get {
				return _currentWhenStarted;
			}
			set {
				if (_currentWhenStarted != value)
					_currentWhenStarted = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.WhenEnded, QuadaDor">
		/// <summary>When the chatsession ended.</summary>
		///
		///
		/// </summary>
		public virtual System.DateTime WhenEnded {
			get {
				return _currentWhenEnded;
			}
			set {
				if (_currentWhenEnded != value)
					_currentWhenEnded = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Idle, QuadaDor">
		/// <summary>The last time someone or something wrote something in the session.</summary>
		///
		///
		/// </summary>
		public virtual System.DateTime Idle {
			get {
				return _currentIdle;
			}
			set {
				if (_currentIdle != value)
					_currentIdle = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CustomerFetch, QuadaDor">
		/// <summary>When a customer has reconnected after a session loss, the default timeout tells us how long we allow them to reconnect before cancelling the session for good.</summary>
		///
		///
		/// </summary>
		public virtual System.DateTime CustomerFetch {
			get {
				return _currentCustomerFetch;
			}
			set {
				if (_currentCustomerFetch != value)
					_currentCustomerFetch = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.SessionKey, QuadaDor">
		/// <summary>Unique key, in case we lose session and want to be able to reconnect.</summary>
		///
		///
		/// <remarks>
		///
		/// This field is UNIQUE.</remarks>
		/// </summary>
		public virtual string SessionKey {
			get {
				return _currentSessionKey;
			}
			set {
				if (_currentSessionKey != value)
					_currentSessionKey = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.InitialQueuePos, QuadaDor">
		/// <summary>What position the chathandler wrote for this session when the customer entered the waiting queue.</summary>
		///
		///
		/// </summary>
		public virtual int InitialQueuePos {
			get {
				return _currentInitialQueuePos;
			}
			set {
				if (_currentInitialQueuePos != value)
					_currentInitialQueuePos = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CustomerHost, QuadaDor">
		/// <summary>The hostname of the customer. (Not necessarily a WAN IP).</summary>
		///
		///
		/// </summary>
		public virtual string CustomerHost {
			get {
				return _currentCustomerHost;
			}
			set {
				if (_currentCustomerHost != value)
					_currentCustomerHost = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.AlertLevel, QuadaDor">
		/// <summary>Used by the chat handler to store the current alert level for this session (used for colour-sorting in list).</summary>
		///
		///
		/// </summary>
		public virtual int AlertLevel {
			get {
				return _currentAlertLevel;
			}
			set {
				if (_currentAlertLevel != value)
					_currentAlertLevel = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Rank, QuadaDor">
		/// <summary>Used by the chat handler to store the current rank of this chatsession.</summary>
		///
		///
		/// </summary>
		public virtual int Rank {
			get {
				return _currentRank;
			}
			set {
				if (_currentRank != value)
					_currentRank = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Name, QuadaDor">
		/// <summary>Name of the requester.</summary>
		///
		///
		/// </summary>
		public virtual string Name {
			get {
				return _currentName;
			}
			set {
				if (_currentName != value)
					_currentName = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.CompanyName, QuadaDor">
		/// <summary>The name of the person or company requesting the session.</summary>
		///
		///
		/// </summary>
		public virtual string CompanyName {
			get {
				return _currentCompanyName;
			}
			set {
				if (_currentCompanyName != value)
					_currentCompanyName = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Email, QuadaDor">
		/// <summary>The email address of the person requesting the sesison.</summary>
		///
		///
		/// </summary>
		public virtual string Email {
			get {
				return _currentEmail;
			}
			set {
				if (_currentEmail != value)
					_currentEmail = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Phone, QuadaDor">
		/// <summary>The phone (or cell) number of the person requesting the session.</summary>
		///
		///
		/// </summary>
		public virtual string Phone {
			get {
				return _currentPhone;
			}
			set {
				if (_currentPhone != value)
					_currentPhone = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.FirstMessage, QuadaDor">
		/// <summary>The first message written in the session.</summary>
		///
		///
		/// </summary>
		public virtual string FirstMessage {
			get {
				return _currentFirstMessage;
			}
			set {
				if (_currentFirstMessage != value)
					_currentFirstMessage = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.LastMessage, QuadaDor">
		/// <summary>The last message written in the session.</summary>
		///
		///
		/// </summary>
		public virtual string LastMessage {
			get {
				return _currentLastMessage;
			}
			set {
				if (_currentLastMessage != value)
					_currentLastMessage = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Flags, QuadaDor">
		/// <summary>Various flags.</summary>
		///
		///
		/// </summary>
		public virtual ZenreTix.Data.ChatSessionFlags Flags {
			get {
				return _currentFlags;
			}
			set {
				if (_currentFlags != value)
					_currentFlags = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.ProjectId, QuadaDor">
		/// <summary>The projectid of the converted session (if any).</summary>
		///
		///
		/// </summary>
		public virtual int ProjectId {
			get {
				return _currentProjectId;
			}
			set {
				if (_currentProjectId != value)
					_currentProjectId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.SaleId, QuadaDor">
		/// <summary>The saleid of the converted session (if any).</summary>
		///
		///
		/// </summary>
		public virtual int SaleId {
			get {
				return _currentSaleId;
			}
			set {
				if (_currentSaleId != value)
					_currentSaleId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.TicketId, QuadaDor">
		/// <summary>The ticketid of the converted session (if any).</summary>
		///
		///
		/// </summary>
		public virtual int TicketId {
			get {
				return _currentTicketId;
			}
			set {
				if (_currentTicketId != value)
					_currentTicketId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.ContactId, QuadaDor">
		/// <summary>The contactid of the converted session (if any).</summary>
		///
		///
		/// </summary>
		public virtual int ContactId {
			get {
				return _currentContactId;
			}
			set {
				if (_currentContactId != value)
					_currentContactId = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.TransferTo, QuadaDor">
		/// <summary>The id of the agent to transfer the session to (user id).
		///
		/// 0 or missing value means the session will be handled by SuperChat.
		/// -1 mean that it will be 'picked up' by anyone not otherwise occupied.
		/// </summary>
		///
		///
		/// </summary>
		public virtual int TransferTo {
			get {
				return _currentTransferTo;
			}
			set {
				if (_currentTransferTo != value)
					_currentTransferTo = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Consented, QuadaDor">
		/// <summary>If customer has consented to more data in session.</summary>
		///
		///
		/// </summary>
		public virtual short Consented {
			get {
				return _currentConsented;
			}
			set {
				if (_currentConsented != value)
					_currentConsented = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.ChatbotIsactive, QuadaDor">
		/// <summary>Flag that shows if chatbot is active.</summary>
		///
		///
		/// </summary>
		public virtual short ChatbotIsactive {
			get {
				return _currentChatbotIsactive;
			}
			set {
				if (_currentChatbotIsactive != value)
					_currentChatbotIsactive = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Country, QuadaDor">
		/// <summary>The country code from the country settings.</summary>
		///
		///
		/// </summary>
		public virtual int Country {
			get {
				return _currentCountry;
			}
			set {
				if (_currentCountry != value)
					_currentCountry = value;
			}
		}
		/// <summary cref="INTERNAL.ChatSessionRow.Rating, QuadaDor">
		/// <summary>The rating has to be 1-5 stars.</summary>
		///
		///
		/// </summary>
		public virtual int Rating {
			get {
				return _currentRating;
			}
			set {
				if (_currentRating != value)
					_currentRating = value;
			}
		}

		/// <summary>
		/// Reset throws away all unsaved edits, including a changed key, by copying every persisted
		/// value back into the current fields.
		/// </summary>
		protected override void Reset() {
			_currentChatSessionId = _persistedChatSessionId;
			_currentTopicId = _persistedTopicId;
			_currentUserId = _persistedUserId;
			_currentCustomerId = _persistedCustomerId;
			_currentCustomerAlias = _persistedCustomerAlias;
			_currentStatus = _persistedStatus;
			_currentWhenRequested = _persistedWhenRequested;
			_currentWhenStarted = _persistedWhenStarted;
			_currentWhenEnded = _persistedWhenEnded;
			_currentIdle = _persistedIdle;
			_currentCustomerFetch = _persistedCustomerFetch;
			_currentSessionKey = _persistedSessionKey;
			_currentInitialQueuePos = _persistedInitialQueuePos;
			_currentCustomerHost = _persistedCustomerHost;
			_currentAlertLevel = _persistedAlertLevel;
			_currentRank = _persistedRank;
			_currentName = _persistedName;
			_currentCompanyName = _persistedCompanyName;
			_currentEmail = _persistedEmail;
			_currentPhone = _persistedPhone;
			_currentFirstMessage = _persistedFirstMessage;
			_currentLastMessage = _persistedLastMessage;
			_currentFlags = _persistedFlags;
			_currentProjectId = _persistedProjectId;
			_currentSaleId = _persistedSaleId;
			_currentTicketId = _persistedTicketId;
			_currentContactId = _persistedContactId;
			_currentTransferTo = _persistedTransferTo;
			_currentConsented = _persistedConsented;
			_currentChatbotIsactive = _persistedChatbotIsactive;
			_currentCountry = _persistedCountry;
			_currentRating = _persistedRating;
		}
		/// <summary>
		/// The table info passed in replaces the one from the constructor. The cast throws if it is
		/// not a ChatSessionTableInfo.
		/// </summary>
		protected override void OnLoad (ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
			_tableInfo = (global::ZenreTix.CRM.Data.ChatSessionTableInfo)tableInfo;
			// Each column is unboxed to its exact type. A DBNull or a different numeric type in
			// the reader throws InvalidCastException, so the columns must be non-null with these
			// types.
			_persistedChatSessionId = ((System.Int32)reader[_tableInfo.ChatSessionId]);
			_persistedTopicId = ((System.Int32)reader[_tableInfo.TopicId]);
			_persistedUserId = ((System.Int32)reader[_tableInfo.UserId]);
			_persistedCustomerId = ((System.Int32)reader[_tableInfo.CustomerId]);
			_persistedCustomerAlias = ((System.String)reader[_tableInfo.CustomerAlias]);
			// The stored short is unboxed first and only then turned into the enum. Unboxing
			// straight to the enum type would fail.
			_persistedStatus = ((ZenreTix.Data.ChatSessionStatus)(short)reader[_tableInfo.Status]);
			_persistedWhenRequested = ((System.DateTime)reader[_tableInfo.WhenRequested]);
			_persistedWhenStarted = ((System.DateTime)reader[_tableInfo.WhenStarted]);
			_persistedWhenEnded = ((System.DateTime)reader[_tableInfo.WhenEnded]);
			_persistedIdle = ((System.DateTime)reader[_tableInfo.Idle]);
			_persistedCustomerFetch = ((System.DateTime)reader[_tableInfo.CustomerFetch]);
			_persistedSessionKey = ((System.String)reader[_tableInfo.SessionKey]);
			_persistedInitialQueuePos = ((System.Int32)reader[_tableInfo.InitialQueuePos]);
			_persistedCustomerHost = ((System.String)reader[_tableInfo.CustomerHost]);
			_persistedAlertLevel = ((System.Int32)reader[_tableInfo.AlertLevel]);
			_persistedRank = ((System.Int32)reader[_tableInfo.Rank]);
			_persistedName = ((System.String)reader[_tableInfo.Name]);
			_persistedCompanyName = ((System.String)reader[_tableInfo.CompanyName]);
			_persistedEmail = ((System.String)reader[_tableInfo.Email]);
			_persistedPhone = ((System.String)reader[_tableInfo.Phone]);
			_persistedFirstMessage = ((System.String)reader[_tableInfo.FirstMessage]);
			_persistedLastMessage = ((System.String)reader[_tableInfo.LastMessage]);
			_persistedFlags = ((ZenreTix.Data.ChatSessionFlags)(short)reader[_tableInfo.Flags]);
			_persistedProjectId = ((System.Int32)reader[_tableInfo.ProjectId]);
			_persistedSaleId = ((System.Int32)reader[_tableInfo.SaleId]);
			_persistedTicketId = ((System.Int32)reader[_tableInfo.TicketId]);
			_persistedContactId = ((System.Int32)reader[_tableInfo.ContactId]);
			_persistedTransferTo = ((System.Int32)reader[_tableInfo.TransferTo]);
			_persistedConsented = ((System.Int16)reader[_tableInfo.Consented]);
			_persistedChatbotIsactive = ((System.Int16)reader[_tableInfo.ChatbotIsactive]);
			_persistedCountry = ((System.Int32)reader[_tableInfo.Country]);
			_persistedRating = ((System.Int32)reader[_tableInfo.Rating]);
			// Copying persisted into current after the load leaves the row not dirty.
			Reset();
		}
		protected override void SetPrimaryKey (int primaryKey) {
			_currentChatSessionId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// Persisted values are overwritten only when the save succeeded and SqlType is 0 or
			// IsUpdate. In every other case the row stays dirty, so a later save sends the same
			// changes again.
			if (bSucceeded && ((int)SqlType == 0 || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))
			{
				// After an insert this stores the key that SetPrimaryKey placed in the current
				// field. That makes IsNew false for the next save.
				_persistedChatSessionId = _currentChatSessionId;
				_persistedTopicId = _currentTopicId;
				_persistedUserId = _currentUserId;
				_persistedCustomerId = _currentCustomerId;
				_persistedCustomerAlias = _currentCustomerAlias;
				_persistedStatus = _currentStatus;
				_persistedWhenRequested = _currentWhenRequested;
				_persistedWhenStarted = _currentWhenStarted;
				_persistedWhenEnded = _currentWhenEnded;
				_persistedIdle = _currentIdle;
				_persistedCustomerFetch = _currentCustomerFetch;
				_persistedSessionKey = _currentSessionKey;
				_persistedInitialQueuePos = _currentInitialQueuePos;
				_persistedCustomerHost = _currentCustomerHost;
				_persistedAlertLevel = _currentAlertLevel;
				_persistedRank = _currentRank;
				_persistedName = _currentName;
				_persistedCompanyName = _currentCompanyName;
				_persistedEmail = _currentEmail;
				_persistedPhone = _currentPhone;
				_persistedFirstMessage = _currentFirstMessage;
				_persistedLastMessage = _currentLastMessage;
				_persistedFlags = _currentFlags;
				_persistedProjectId = _currentProjectId;
				_persistedSaleId = _currentSaleId;
				_persistedTicketId = _currentTicketId;
				_persistedContactId = _currentContactId;
				_persistedTransferTo = _currentTransferTo;
				_persistedConsented = _currentConsented;
				_persistedChatbotIsactive = _currentChatbotIsactive;
				_persistedCountry = _currentCountry;
				_persistedRating = _currentRating;
			}
			// The base handler runs after the persisted values are refreshed, so anything it
			// triggers already sees a clean row.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator) {
			// Each field is passed by ref, so the validator can replace current values. After
			// validation the row may become dirty even without any setter being called.
			rowValidator.ValidateField(ref _currentChatSessionId, _tableInfo.ChatSessionId);
			rowValidator.ValidateField(ref _currentTopicId, _tableInfo.TopicId);
			rowValidator.ValidateField(ref _currentUserId, _tableInfo.UserId);
			rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
			rowValidator.ValidateField(ref _currentCustomerAlias, _tableInfo.CustomerAlias);
			rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
			rowValidator.ValidateField(ref _currentWhenRequested, _tableInfo.WhenRequested);
			rowValidator.ValidateField(ref _currentWhenStarted, _tableInfo.WhenStarted);
			rowValidator.ValidateField(ref _currentWhenEnded, _tableInfo.WhenEnded);
			rowValidator.ValidateField(ref _currentIdle, _tableInfo.Idle);
			rowValidator.ValidateField(ref _currentCustomerFetch, _tableInfo.CustomerFetch);
			rowValidator.ValidateField(ref _currentSessionKey, _tableInfo.SessionKey);
			rowValidator.ValidateField(ref _currentInitialQueuePos, _tableInfo.InitialQueuePos);
			rowValidator.ValidateField(ref _currentCustomerHost, _tableInfo.CustomerHost);
			rowValidator.ValidateField(ref _currentAlertLevel, _tableInfo.AlertLevel);
			rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentCompanyName, _tableInfo.CompanyName);
			rowValidator.ValidateField(ref _currentEmail, _tableInfo.Email);
			rowValidator.ValidateField(ref _currentPhone, _tableInfo.Phone);
			rowValidator.ValidateField(ref _currentFirstMessage, _tableInfo.FirstMessage);
			rowValidator.ValidateField(ref _currentLastMessage, _tableInfo.LastMessage);
			rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
			rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
			rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
			rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentTransferTo, _tableInfo.TransferTo);
			rowValidator.ValidateField(ref _currentConsented, _tableInfo.Consented);
			rowValidator.ValidateField(ref _currentChatbotIsactive, _tableInfo.ChatbotIsactive);
			rowValidator.ValidateField(ref _currentCountry, _tableInfo.Country);
			rowValidator.ValidateField(ref _currentRating, _tableInfo.Rating);
		}

		/// <summary>
		/// Gets or sets the current value of a field by its name (case-insensitive, underscores ignored).
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <exception cref="System.ArgumentException">A unknown field-name was supplied.</exception>
		public override object this[string fieldName] {
			get {
				// The name is lowercased with the invariant culture and has its underscores
				// removed. For example, "Chat_Session_Id" and "CHATSESSIONID" both match
				// "chatsessionid". A null name throws NullReferenceException.
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				// "id" is accepted as an alias for the primary key.
				case "id":
				case "chatsessionid": return ChatSessionId;
				case "topicid": return TopicId;
				case "userid": return UserId;
				case "customerid": return CustomerId;
				case "customeralias": return CustomerAlias;
				case "status": return Status;
				case "whenrequested": return WhenRequested;
				case "whenstarted": return WhenStarted;
				case "whenended": return WhenEnded;
				case "idle": return Idle;
				case "customerfetch": return CustomerFetch;
				case "sessionkey": return SessionKey;
				case "initialqueuepos": return InitialQueuePos;
				case "customerhost": return CustomerHost;
				case "alertlevel": return AlertLevel;
				case "rank": return Rank;
				case "name": return Name;
				case "companyname": return CompanyName;
				case "email": return Email;
				case "phone": return Phone;
				case "firstmessage": return FirstMessage;
				case "lastmessage": return LastMessage;
				case "flags": return Flags;
				case "projectid": return ProjectId;
				case "saleid": return SaleId;
				case "ticketid": return TicketId;
				case "contactid": return ContactId;
				case "transferto": return TransferTo;
				case "consented": return Consented;
				case "chatbotisactive": return ChatbotIsactive;
				case "country": return Country;
				case "rating": return Rating;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set {
				switch (fieldName.ToLowerInvariant().Replace("_", "")) {
				case "id":
				case "chatsessionid":
					// The key can't be written through the indexer. It changes only through
					// SetPrimaryKey, UpdateRow or a load.
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
				// The casts unbox the value. It must be boxed as the exact field type, because a
				// boxed long or short for an int field throws InvalidCastException. A null value
				// throws for value-type fields but is accepted for string fields.
				case "topicid": TopicId = (int)value; return;
				case "userid": UserId = (int)value; return;
				case "customerid": CustomerId = (int)value; return;
				case "customeralias": CustomerAlias = (string)value; return;
				// Unboxing a boxed short into the enum type works, but a boxed int of the enum's
				// underlying value is needed if the enum is int-based. The value must match the
				// enum's underlying type.
				case "status": Status = (ZenreTix.Data.ChatSessionStatus)value; return;
				case "whenrequested": WhenRequested = (System.DateTime)value; return;
				case "whenstarted": WhenStarted = (System.DateTime)value; return;
				case "whenended": WhenEnded = (System.DateTime)value; return;
				case "idle": Idle = (System.DateTime)value; return;
				case "customerfetch": CustomerFetch = (System.DateTime)value; return;
				case "sessionkey": SessionKey = (string)value; return;
				case "initialqueuepos": InitialQueuePos = (int)value; return;
				case "customerhost": CustomerHost = (string)value; return;
				case "alertlevel": AlertLevel = (int)value; return;
				case "rank": Rank = (int)value; return;
				case "name": Name = (string)value; return;
				case "companyname": CompanyName = (string)value; return;
				case "email": Email = (string)value; return;
				case "phone": Phone = (string)value; return;
				case "firstmessage": FirstMessage = (string)value; return;
				case "lastmessage": LastMessage = (string)value; return;
				case "flags": Flags = (ZenreTix.Data.ChatSessionFlags)value; return;
				case "projectid": ProjectId = (int)value; return;
				case "saleid": SaleId = (int)value; return;
				case "ticketid": TicketId = (int)value; return;
				case "contactid": ContactId = (int)value; return;
				case "transferto": TransferTo = (int)value; return;
				case "consented": Consented = (short)value; return;
				case "chatbotisactive": ChatbotIsactive = (short)value; return;
				case "country": Country = (int)value; return;
				case "rating": Rating = (int)value; return;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This uses the same name rules and casts as the indexer setter, including the refusal to
		/// set the key.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value) {
			switch (fieldName.ToLowerInvariant().Replace("_", "")) {
			case "id":
			case "chatsessionid":
				throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
			case "topicid": TopicId = (int)value; return;
			case "userid": UserId = (int)value; return;
			case "customerid": CustomerId = (int)value; return;
			case "customeralias": CustomerAlias = (string)value; return;
			case "status": Status = (ZenreTix.Data.ChatSessionStatus)value; return;
			case "whenrequested": WhenRequested = (System.DateTime)value; return;
			case "whenstarted": WhenStarted = (System.DateTime)value; return;
			case "whenended": WhenEnded = (System.DateTime)value; return;
			case "idle": Idle = (System.DateTime)value; return;
			case "customerfetch": CustomerFetch = (System.DateTime)value; return;
			case "sessionkey": SessionKey = (string)value; return;
			case "initialqueuepos": InitialQueuePos = (int)value; return;
			case "customerhost": CustomerHost = (string)value; return;
			case "alertlevel": AlertLevel = (int)value; return;
			case "rank": Rank = (int)value; return;
			case "name": Name = (string)value; return;
			case "companyname": CompanyName = (string)value; return;
			case "email": Email = (string)value; return;
			case "phone": Phone = (string)value; return;
			case "firstmessage": FirstMessage = (string)value; return;
			case "lastmessage": LastMessage = (string)value; return;
			case "flags": Flags = (ZenreTix.Data.ChatSessionFlags)value; return;
			case "projectid": ProjectId = (int)value; return;
			case "saleid": SaleId = (int)value; return;
			case "ticketid": TicketId = (int)value; return;
			case "contactid": ContactId = (int)value; return;
			case "transferto": TransferTo = (int)value; return;
			case "consented": Consented = (short)value; return;
			case "chatbotisactive": ChatbotIsactive = (short)value; return;
			case "country": Country = (int)value; return;
			case "rating": Rating = (int)value; return;
			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary cref="INTERNAL.ChatSessionRow.GetPersistedFieldValue, QuadaDor">
		/// <summary>
		/// Returns the value the data row holds under a certain fieldname, if one has connected to the database.
		/// It will return the last value updated with.
		///
		/// The method is useful e.g. for a loghandler which subscribes to events of rows being deleted by a business logic,
		/// and the log designer wants entities' numbers from rows before the delete operation was carried out.
		/// </summary>
		/// <param name="field">The field to get the persisted value of.</param>
		/// <example>
		///   Some examples of database row metadata:
		/// <code>
		///        void MyDatabaseEventHandler(QuadaDorEventArgs e) {
		///        	if (e.DatabaseOperation==ZenreTix.Rdbms.DatabaseOperation.Delete()) {
		///        		if (e.DataRow is ContactRow) {
		///        			ContactRow contact = (ContactRow)e.DataRow;
		///
		///        			// read fields from e.DataRow supplied by the event-handling system.
		///        			SoContext.Log.WriteLine("ContactRow[ContactId=" + contact.GetPersistedFieldValue("ContactId") + ", Name=" + contact.GetPersistedFieldValue("Name") + ", OrgNr=" + contact.GetPersistedFieldValue("OrgNr") + ", Employees=" + contact.GetPersistedFieldValue("Employees") + ", Oid=" + contact.GetPersistedFieldValue("Oid") + ", ...]");
		///        		}
		///        	}
		///        }
		/// </code>
		/// </example>
		/// <remarks>
		/// The method will throw an exception if the field-name is unknown or unmapped.
		/// </remarks>
		/// <exception cref="System.ArgumentException">A unknown or unmapped field-name was supplied for an in-parameter.</exception>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			// The field must belong to this row's own table-info object when the row came from the
			// database, while a new row accepts any field of the same table. Fields of other
			// tables fall through and give null, not an exception.
			if ((field.Parent == TableInfo) && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "id":
					// Without read rights each case returns the same default the field starts
					// with, so a caller cannot tell a denied read from a stored default. The
					// switch takes only "id" for the key, not "chatsessionid".
					return _sentries.FieldRight(_tableInfo.ChatSessionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedChatSessionId	: 0;
				case "topicid":
					return _sentries.FieldRight(_tableInfo.TopicId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedTopicId	: -1;
				case "userid":
					return _sentries.FieldRight(_tableInfo.UserId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedUserId	: -1;
				case "customerid":
					return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCustomerId	: -1;
				case "customeralias":
					return _sentries.FieldRight(_tableInfo.CustomerAlias).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCustomerAlias	: string.Empty;
				case "status":
					return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedStatus	: (ZenreTix.Data.ChatSessionStatus)0;
				case "whenrequested":
					return _sentries.FieldRight(_tableInfo.WhenRequested).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedWhenRequested	: System.DateTime.MinValue;
				case "whenstarted":
					return _sentries.FieldRight(_tableInfo.WhenStarted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedWhenStarted	: System.DateTime.MinValue;
				case "whenended":
					return _sentries.FieldRight(_tableInfo.WhenEnded).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedWhenEnded	: System.DateTime.MinValue;
				case "idle":
					return _sentries.FieldRight(_tableInfo.Idle).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedIdle	: System.DateTime.MinValue;
				case "customerfetch":
					return _sentries.FieldRight(_tableInfo.CustomerFetch).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCustomerFetch	: System.DateTime.MinValue;
				case "sessionkey":
					return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedSessionKey	: string.Empty;
				case "initialqueuepos":
					return _sentries.FieldRight(_tableInfo.InitialQueuePos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedInitialQueuePos	: 0;
				case "customerhost":
					return _sentries.FieldRight(_tableInfo.CustomerHost).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCustomerHost	: string.Empty;
				case "alertlevel":
					return _sentries.FieldRight(_tableInfo.AlertLevel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedAlertLevel	: 0;
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedRank	: 0;
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedName	: string.Empty;
				case "companyname":
					return _sentries.FieldRight(_tableInfo.CompanyName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCompanyName	: string.Empty;
				case "email":
					return _sentries.FieldRight(_tableInfo.Email).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedEmail	: string.Empty;
				case "phone":
					return _sentries.FieldRight(_tableInfo.Phone).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedPhone	: string.Empty;
				case "firstmessage":
					return _sentries.FieldRight(_tableInfo.FirstMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedFirstMessage	: string.Empty;
				case "lastmessage":
					return _sentries.FieldRight(_tableInfo.LastMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedLastMessage	: string.Empty;
				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedFlags	: (ZenreTix.Data.ChatSessionFlags)0;
				case "projectid":
					return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedProjectId	: 0;
				case "saleid":
					return _sentries.FieldRight(_tableInfo.SaleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedSaleId	: 0;
				case "ticketid":
					return _sentries.FieldRight(_tableInfo.TicketId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedTicketId	: 0;
				case "contactid":
					return _sentries.FieldRight(_tableInfo.ContactId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedContactId	: 0;
				case "transferto":
					return _sentries.FieldRight(_tableInfo.TransferTo).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedTransferTo	: 0;
				case "consented":
					return _sentries.FieldRight(_tableInfo.Consented).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedConsented	: (short)0;
				case "chatbotisactive":
					return _sentries.FieldRight(_tableInfo.ChatbotIsactive).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedChatbotIsactive	: (short)0;
				case "country":
					return _sentries.FieldRight(_tableInfo.Country).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedCountry	: 0;
				case "rating":
					return _sentries.FieldRight(_tableInfo.Rating).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)	? _persistedRating	: 0;
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Null means the field belongs to another table, not that the value is empty.
			return null;
		}
		/// <summary cref="INTERNAL.ChatSessionRow.IsPersistedFieldValueKnown, QuadaDor">
		/// <summary>
		/// Returns True if the data row knows an old value of a certain fieldname.
		///
		/// The method is useful e.g. for a log handler which subscribes to events of UPDATE commands,
		/// and the log designer wants to only add a few fields (foreign keys) from the database row to the log.
		///
		/// The log designer could prefer only adding the fields to the log, for optimization sake, if they are already known by the row.
		/// </summary>
		/// <param name="field">The field to check.</param>
		/// <example>
		///   Some examples of database row metadata:
		/// <code>
		///        void MyDatabaseEventHandler(QuadaDorEventArgs e) {
		///        	if (e.DatabaseOperation==ZenreTix.Rdbms.DatabaseOperation.Delete()) {
		///        		if (e.DataRow is ContactRow) {
		///        			ContactRow contact = (ContactRow)e.DataRow;
		///        			// read fields from e.DataRow supplied by the event-handling system.
		///        			SoContext.Log.WriteLine("ContactRow[IsDirty=" + contact.IsDirty + ", InDatabase=" + contact.InDatabase + ", IsFetched(F.ContactId)=" + contact.IsPersistedFieldValueKnown("ContactId") + " ...]");
		///        		}
		///        	}
		///        }
		/// </code>
		/// </example>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue. The answer reflects read
			// rights only, and an unknown field name returns false instead of throwing.
			if ((field.Parent == TableInfo) && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
				switch (field.Name.ToLowerInvariant().Replace("_", "")) {
				case "id":
					return _sentries.FieldRight(_tableInfo.ChatSessionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "topicid":
					return _sentries.FieldRight(_tableInfo.TopicId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "userid":
					return _sentries.FieldRight(_tableInfo.UserId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "customerid":
					return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "customeralias":
					return _sentries.FieldRight(_tableInfo.CustomerAlias).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "status":
					return _sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "whenrequested":
					return _sentries.FieldRight(_tableInfo.WhenRequested).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "whenstarted":
					return _sentries.FieldRight(_tableInfo.WhenStarted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "whenended":
					return _sentries.FieldRight(_tableInfo.WhenEnded).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "idle":
					return _sentries.FieldRight(_tableInfo.Idle).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "customerfetch":
					return _sentries.FieldRight(_tableInfo.CustomerFetch).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "sessionkey":
					return _sentries.FieldRight(_tableInfo.SessionKey).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "initialqueuepos":
					return _sentries.FieldRight(_tableInfo.InitialQueuePos).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "customerhost":
					return _sentries.FieldRight(_tableInfo.CustomerHost).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "alertlevel":
					return _sentries.FieldRight(_tableInfo.AlertLevel).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "rank":
					return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "name":
					return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "companyname":
					return _sentries.FieldRight(_tableInfo.CompanyName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "email":
					return _sentries.FieldRight(_tableInfo.Email).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "phone":
					return _sentries.FieldRight(_tableInfo.Phone).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "firstmessage":
					return _sentries.FieldRight(_tableInfo.FirstMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "lastmessage":
					return _sentries.FieldRight(_tableInfo.LastMessage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "flags":
					return _sentries.FieldRight(_tableInfo.Flags).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "projectid":
					return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "saleid":
					return _sentries.FieldRight(_tableInfo.SaleId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "ticketid":
					return _sentries.FieldRight(_tableInfo.TicketId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "contactid":
					return _sentries.FieldRight(_tableInfo.ContactId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "transferto":
					return _sentries.FieldRight(_tableInfo.TransferTo).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "consented":
					return _sentries.FieldRight(_tableInfo.Consented).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "chatbotisactive":
					return _sentries.FieldRight(_tableInfo.ChatbotIsactive).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "country":
					return _sentries.FieldRight(_tableInfo.Country).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				case "rating":
					return _sentries.FieldRight(_tableInfo.Rating).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			return false;
		}

		/// <summary cref="INTERNAL.ChatSessionRow.GetFromCustomSearch, QuadaDor">
		/// <summary>Finds one row by using a search (<i>SELECT</i>) object.</summary>
		/// <para>
		/// 	Example of how to use this:
		/// 	<code>
		/// 		using ZenreTix.CRM.Rows;
		///
		/// 		ChatSessionRow row = ChatSessionRow.GetFromCustomSearch(instance.CreateCustomSearch()); // the resulting row depends on the sample search provided.
		/// 		Console.WriteLine(row.ToString()); // summarises the field names + values of the row
		/// 	</code>
		/// </para>
		/// </summary>
		/// <param name="query">Search (<c>CustomSearch</c>) object. If this is <i>null</i> the first row from the corresponding table is returned.</param>
		/// <returns>Exactly one row from the database otherwise an exception is thrown (e.g. if the restriction does not return exactly one row).</returns>
		public static ChatSessionRow GetFromCustomSearch(ZenreTix.CRM.Rows.ChatSessionRow.CustomSearch query)
		{
			return query.ToChatSessionRow();
		}

		/// <summary>
		/// This is the base for every search object of this table. It always binds to the shared
		/// ChatSession table info, and its To… methods create and load the rows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ChatSessionRowIdxBase : IdxBase<ZenreTix.CRM.Data.ChatSessionTableInfo>
		{
			public static implicit operator ChatSessionRow(ChatSessionRowIdxBase pThis)
			{
			    return pThis.ToChatSessionRow();
			}

			public static implicit operator ChatSessionRows(ChatSessionRowIdxBase pThis)
			{
			    return pThis.ToChatSessionRows();
			}

			protected ChatSessionRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetChatSessionTableInfo())
			{ }

			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ChatSessionTableInfo ChatSessionTableInfo {
				get { return TableInfo; }
			}
			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRowAsync, QuadaDor">
			/// <summary>Reads the first row (if any) by searching only the indexed columns in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="cancellationToken">A cancellation token to use for aborting this method.</param>
			/// <returns>If a row was found its values are copied to a new <c>ChatSessionRow</c> object, otherwise a null refence is returned.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ChatSessionRow> ToChatSessionRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing a null handler loads the row with no post-processing.
				return await ToChatSessionRowAsync(null, cancellationToken);
			}
			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRowAsync, QuadaDor">
			/// <summary>Reads the first row (if any) by searching only the indexed columns in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="handler">This parameter is optional. A load handler allows you to do post processing on the row object as it gets its values from the database.</param>
			/// <param name="cancellationToken">A cancellation token to use for aborting this method.</param>
			/// <returns>If a row was found its values are copied to a new <c>ChatSessionRow</c> object, otherwise a null refence is returned.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ChatSessionRow> ToChatSessionRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The search object itself is handed to the row's constructor, so the row takes
				// over its restriction, order and table info for RowLoadAsync.
				ZenreTix.CRM.Rows.ChatSessionRow row = (ZenreTix.CRM.Rows.ChatSessionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ChatSessionRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRowsAsync, QuadaDor">
			/// <summary>Reads all rows satisfying the restriction in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="cancellationToken">A cancellation token to use for aborting this method.</param>
			/// <returns>A collection-like object containing the row objects as value objects, <b>can be empty</b>.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ChatSessionRows> ToChatSessionRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing a null factory lets the framework create default row instances.
				return await ToChatSessionRowsAsync(null, cancellationToken);
			}
			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRowsAsync, QuadaDor">
			/// <summary>Reads all rows satisfying the restriction in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="tableRowHandlerFactory">This parameter is optional. Load handlers are callback methods called by the framework when it has, and especially before it creates new table row instances. <br></br> This parameter can be used to control the class being instantiated. <br></br> The factory method should return a default instance of the row-class if it does not want to control the instantiation.</param>
			/// <param name="cancellationToken">A cancellation token to use for aborting this method.</param>
			/// <returns>A collection-like object containing the row objects as value objects, <b>can be empty</b>.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ChatSessionRows> ToChatSessionRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built around this search object and loads every row matching
				// its restriction. When nothing matches it is empty, not null.
				ZenreTix.CRM.Rows.ChatSessionRows rows = new ZenreTix.CRM.Rows.ChatSessionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRow, QuadaDor">
			/// <summary>Reads the first row (if any) by searching only the indexed columns in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <returns>If a row was found its values are copied to a new <c>ChatSessionRow</c> object, otherwise a null refence is returned.</returns>
			public ZenreTix.CRM.Rows.ChatSessionRow ToChatSessionRow()
			{
				return ToChatSessionRow(null);
			}
			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRow, QuadaDor">
			/// <summary>Reads the first row (if any) by searching only the indexed columns in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="handler">This parameter is optional. A load handler allows you to do post processing on the row object as it gets its values from the database.</param>
			/// <returns>If a row was found its values are copied to a new <c>ChatSessionRow</c> object, otherwise a null refence is returned.</returns>
			public ZenreTix.CRM.Rows.ChatSessionRow ToChatSessionRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
			{
				// This is the blocking counterpart of ToChatSessionRowAsync and builds the row the
				// same way.
				ZenreTix.CRM.Rows.ChatSessionRow row = (ZenreTix.CRM.Rows.ChatSessionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ChatSessionRow), new object[] {this});
				row.RowLoad(handler);
				return row;
			}

			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRows, QuadaDor">
			/// <summary>Reads all rows satisfying the restriction in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <returns>A collection-like object containing the row objects as value objects, <b>can be empty</b>.</returns>
			public ZenreTix.CRM.Rows.ChatSessionRows ToChatSessionRows()
			{
				return ToChatSessionRows(null);
			}
			/// <summary cref="ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase.ToChatSessionRows, QuadaDor">
			/// <summary>Reads all rows satisfying the restriction in an object-of-search (either <c>ChatSessionRow.CustomSearch</c> or <b>UniqueIdx</b> object.).</summary>
			/// <param name="tableRowHandlerFactory">This parameter is optional. Load handlers are callback methods called by the framework when it has, and especially before it creates new table row instances. <br></br> This parameter can be used to control the class being instantiated. <br></br> The factory method should return a default instance of the row-class if it does not want to control the instantiation.</param>
			/// <returns>A collection-like object containing the row objects as value objects, <b>can be empty</b>.</returns>
			public ZenreTix.CRM.Rows.ChatSessionRows ToChatSessionRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ZenreTix.CRM.Rows.ChatSessionRows rows = new ZenreTix.CRM.Rows.ChatSessionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class ChatSessionRowIdx : ChatSessionRowIdxBase
		{
		}

		/// <summary>
		/// This search object matches exactly one primary key value and presets that key on the row
		/// it creates.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxChatSessionId : ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdx
		{
			private System.Int32 _chatSessionId;
			public IdxChatSessionId(System.Int32 chatSessionId)
			{
				_chatSessionId = chatSessionId;
			}

			/// <summary>
			/// Only the current key is set, and the persisted key is left as it is. Before a load,
			/// the row therefore reports dirty and stays new until OnLoad fills the persisted
			/// values.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
			{
				((ZenreTix.CRM.Rows.ChatSessionRow)baseRow)._currentChatSessionId = _chatSessionId;
			}

			/// <summary>
			/// The key is sent as a parameter, not as literal text in the restriction.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get {
				return TableInfo.ChatSessionId.Equal(ZenreTix.Data.S.Parameter(_chatSessionId));
			} }
		}

		/// <summary cref="INTERNAL.ChatSessionRow.CustomSearch, QuadaDor">
		/// <summary>
		/// Search object to use in conjunction with the <see cref="ZenreTix.CRM.Rows.ChatSessionRow.GetFromCustomSearch"/> static factory method.
		/// Can be used in many contexts and as many times as wanted.
		/// </summary>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			/// <summary cref="INTERNAL.ChatSessionRow.CustomSearch.CustomSearch, QuadaDor">
			/// <summary>
			/// Constructs a new search-object.
			///
			/// Typically you want to apply an restriction right away using the <c>Restriction</c> property.
			/// </summary>
			/// </summary>
			public  CustomSearch()
			{
				// The order object is created up front, so OrderBy is never null even if no
				// ordering is added.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to copy into the row, so nothing is preset on it.
			/// </summary>
			public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
			{ }
			/// <summary>
			/// This stays null until a restriction is set or added.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get {
				return _restriction;
			} }
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get {
				return _orderBy;
			} }

			/// <summary>Get/set the restriction (search condition) for the search-object.</summary>
			public ZenreTix.Data.SQL.Restriction Restriction {
				get { return _restriction; }
				set { _restriction = value; }
			}
			/// <summary>Get the order by object for the search-object.</summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy {
				get { return _orderBy; }
			}
			/// <summary>Adds an &quot;and&quot; operator condition to the restriction.</summary>
			/// <param name="rightHandSide">The new condition will occur on the right hand side of the old restriction, like this: [Old-Condition] AND [New-Condition].</param>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first condition added becomes the whole restriction. For example,
				// RestrictionAnd(A) followed by RestrictionOr(B) gives A OR B, and a further
				// RestrictionAnd(C) gives (A OR B) AND C.
				if (_restriction == null) { _restriction = rightHandSide; return; }
				_restriction = _restriction.And(rightHandSide);
			}
			/// <summary>Adds an &quot;or&quot; operator condition to the restriction</summary>
			/// <param name="rightHandSide">The new condition will occur on the right hand side of the old restriction, like this: [Old-Condition] OR [New-Condition].</param>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// This starts the same way as RestrictionAnd when no restriction exists yet.
				if (_restriction == null) { _restriction = rightHandSide; return; }
				_restriction = _restriction.Or(rightHandSide);
			}

		}
	}
}
