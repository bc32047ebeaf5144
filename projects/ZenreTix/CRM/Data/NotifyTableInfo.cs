/*
 * Describes the notify table for the data layer. The constructor builds seventeen typed column
 * descriptors bound to this instance and registers them with the base class in one call; getters
 * expose each one. Definition fetches the table's entry from the current QuadaDor dictionary on
 * first use and caches it. Ten join properties each fetch the target table's info and wrap an
 * equality between one foreign-key column here and that table's key in a new inner-join object.
 * The user, owner and second-user columns all point at the ejuser table.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Object = System.Object;
using ZenreTix.Data.Dictionary;


namespace ZenreTix.CRM.Data
{
  [ExcludeFromCodeCoverage]
  [DatabaseTable("notify")]
  public class NotifyTableInfo : TableInfo
  {    
  [DatabaseField("id")]
    private readonly Int32FieldInfo _notifyId;
  [DatabaseField("type")]
    private readonly Int32FieldInfo _type;
  [DatabaseField("expires")]
    private readonly DateTimeFieldInfo _expires;
  [DatabaseField("user_id")]
    private readonly Int32FieldInfo _userId;
  [DatabaseField("owner_id")]
    private readonly Int32FieldInfo _ownerId;
  [DatabaseField("ticket_id")]
    private readonly Int32FieldInfo _ticketId;
  [DatabaseField("user2_id")]
    private readonly Int32FieldInfo _user2Id;
  [DatabaseField("category_id")]
    private readonly Int32FieldInfo _categoryId;
  [DatabaseField("chat_topic_id")]
    private readonly Int32FieldInfo _chatTopicId;
  [DatabaseField("chat_nick_name")]
    private readonly StringFieldInfo _chatNickName;
  [DatabaseField("ticket_alert_id")]
    private readonly Int32FieldInfo _ticketAlertId;
  [DatabaseField("custom_message")]
    private readonly StringFieldInfo _customMessage;
  [DatabaseField("contact_id")]
    private readonly Int32FieldInfo _contactId;
  [DatabaseField("person_id")]
    private readonly Int32FieldInfo _personId;
  [DatabaseField("custom_url")]
    private readonly StringFieldInfo _customUrl;
  [DatabaseField("registered")]
    private readonly DateTimeFieldInfo _registered;
  [DatabaseField("registered_associate_id")]
    private readonly Int32FieldInfo _registeredAssociateId;

    /// <summary>
    /// Null until Definition first fetches the dictionary entry; later reads reuse the stored
    /// value.
    /// </summary>
    private SoTable _definition;
    public const string DictionaryTableName = "notify";
    /// <summary>
    /// Reads through Definition, so the first call here performs the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }

    /// <summary>
    /// Returns the table definition from the runtime dictionary.
    /// Obsolete: use a non-static member instead.
    /// </summary>
    /// <see cref="Definition"/>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

    public override SoTable Definition
    {
      get 
      { 
        // A null cache causes a lookup under the lock; a filled cache is returned without locking.
        if (_definition == null) 
          lock (_defLock)
          {
            _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; 
          }
        
        return _definition; 
      }
    }
  
    /// <summary>
    /// Set by a field initializer before the constructor body runs, so the lock exists before
    /// Definition is read.
    /// </summary>
    object _defLock = new object();

    internal NotifyTableInfo(): base("notify")
    {
      _notifyId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
      // The type column is described as a Bitset, while the value is held in a 32-bit integer
      // descriptor.
      _type = new Int32FieldInfo(this, FieldDataType.Bitset, "type");
      // Both expires and registered use DateTimeFieldInfo, but expires is declared as Date while
      // registered is declared as DateTime.
      _expires = new DateTimeFieldInfo(this, FieldDataType.Date, "expires");
      // user_id, owner_id and user2_id are separate integer columns; each gets its own join to
      // ejuser further down.
      _userId = new Int32FieldInfo(this, FieldDataType.Integer, "user_id");
      _ownerId = new Int32FieldInfo(this, FieldDataType.Integer, "owner_id");
      _ticketId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_id");
      _user2Id = new Int32FieldInfo(this, FieldDataType.Integer, "user2_id");
      _categoryId = new Int32FieldInfo(this, FieldDataType.Integer, "category_id");
      _chatTopicId = new Int32FieldInfo(this, FieldDataType.Integer, "chat_topic_id");
      // The three string columns here are chat_nick_name, custom_message and custom_url; none of
      // them has a join helper.
      _chatNickName = new StringFieldInfo(this, FieldDataType.String, "chat_nick_name");
      _ticketAlertId = new Int32FieldInfo(this, FieldDataType.Integer, "ticket_alert_id");
      _customMessage = new StringFieldInfo(this, FieldDataType.String, "custom_message");
      _contactId = new Int32FieldInfo(this, FieldDataType.Integer, "contact_id");
      _personId = new Int32FieldInfo(this, FieldDataType.Integer, "person_id");
      _customUrl = new StringFieldInfo(this, FieldDataType.String, "custom_url");
      _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
      _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
      // Registers all seventeen descriptors in one array, in declaration order; a column left out
      // would have a getter but no registration with the base class.
      RegisterFields(new FieldInfo[]{_notifyId, _type, _expires, _userId, _ownerId, _ticketId, _user2Id, _categoryId, _chatTopicId, _chatNickName, _ticketAlertId, _customMessage, _contactId, _personId, _customUrl, _registered, _registeredAssociateId});
    }

    public Int32FieldInfo NotifyId { get { return _notifyId; } }
    public Int32FieldInfo Type { get { return _type; } }
    public DateTimeFieldInfo Expires { get { return _expires; } }
    public Int32FieldInfo UserId { get { return _userId; } }
    public Int32FieldInfo OwnerId { get { return _ownerId; } }
    public Int32FieldInfo TicketId { get { return _ticketId; } }
    public Int32FieldInfo User2Id { get { return _user2Id; } }
    public Int32FieldInfo CategoryId { get { return _categoryId; } }
    public Int32FieldInfo ChatTopicId { get { return _chatTopicId; } }
    public StringFieldInfo ChatNickName { get { return _chatNickName; } }
    public Int32FieldInfo TicketAlertId { get { return _ticketAlertId; } }
    public StringFieldInfo CustomMessage { get { return _customMessage; } }
    public Int32FieldInfo ContactId { get { return _contactId; } }
    public Int32FieldInfo PersonId { get { return _personId; } }
    public StringFieldInfo CustomUrl { get { return _customUrl; } }
    public DateTimeFieldInfo Registered { get { return _registered; } }
    public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

    public TargetedInnerJoin<EjuserTableInfo> UserId_InnerJoin_Ejuser
    {
      get
      {
        // Fetches the ejuser table info on each read and builds a condition requiring user_id to
        // equal its EjuserId column.
        EjuserTableInfo ejuserTableInfo = TablesInfo.GetEjuserTableInfo();
        return new TargetedInnerJoin<EjuserTableInfo>(UserId.Equal(ejuserTableInfo.EjuserId));
      }
    } 
    public TargetedInnerJoin<EjuserTableInfo> OwnerId_InnerJoin_Ejuser
    {
      get
      {
        // Same target table as the user join, but the condition compares owner_id with EjuserId.
        EjuserTableInfo ejuserTableInfo = TablesInfo.GetEjuserTableInfo();
        return new TargetedInnerJoin<EjuserTableInfo>(OwnerId.Equal(ejuserTableInfo.EjuserId));
      }
    } 
    public TargetedInnerJoin<TicketTableInfo> TicketId_InnerJoin_Ticket
    {
      get
      {
        // Matches ticket_id against the ticket table's TicketId column; a new join object is built
        // on every read.
        TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
        return new TargetedInnerJoin<TicketTableInfo>(TicketId.Equal(ticketTableInfo.TicketId));
      }
    } 
    public TargetedInnerJoin<EjuserTableInfo> User2Id_InnerJoin_Ejuser
    {
      get
      {
        // Third join to ejuser, comparing user2_id with EjuserId; each ejuser join is a separate
        // object with its own condition.
        EjuserTableInfo ejuserTableInfo = TablesInfo.GetEjuserTableInfo();
        return new TargetedInnerJoin<EjuserTableInfo>(User2Id.Equal(ejuserTableInfo.EjuserId));
      }
    } 
    public TargetedInnerJoin<EjCategoryTableInfo> CategoryId_InnerJoin_EjCategory
    {
      get
      {
        // category_id is compared with the EjCategory table's EjCategoryId column.
        EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();
        return new TargetedInnerJoin<EjCategoryTableInfo>(CategoryId.Equal(ejCategoryTableInfo.EjCategoryId));
      }
    } 
    public TargetedInnerJoin<ChatTopicTableInfo> ChatTopicId_InnerJoin_ChatTopic
    {
      get
      {
        // chat_topic_id must equal the chat topic table's ChatTopicId column.
        ChatTopicTableInfo chatTopicTableInfo = TablesInfo.GetChatTopicTableInfo();
        return new TargetedInnerJoin<ChatTopicTableInfo>(ChatTopicId.Equal(chatTopicTableInfo.ChatTopicId));
      }
    } 
    public TargetedInnerJoin<TicketAlertTableInfo> TicketAlertId_InnerJoin_TicketAlert
    {
      get
      {
        // ticket_alert_id is matched against the ticket alert table's TicketAlertId column.
        TicketAlertTableInfo ticketAlertTableInfo = TablesInfo.GetTicketAlertTableInfo();
        return new TargetedInnerJoin<TicketAlertTableInfo>(TicketAlertId.Equal(ticketAlertTableInfo.TicketAlertId));
      }
    } 
    public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
    {
      get
      {
        // contact_id must equal the contact table's ContactId column.
        ContactTableInfo contactTableInfo = TablesInfo.GetContactTableInfo();
        return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(contactTableInfo.ContactId));
      }
    } 
    public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
    {
      get
      {
        // person_id is compared with the person table's PersonId column.
        PersonTableInfo personTableInfo = TablesInfo.GetPersonTableInfo();
        return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(personTableInfo.PersonId));
      }
    } 
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
      get
      {
        // registered_associate_id is matched against the associate table's AssociateId column;
        // registered itself has no join.
        AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
        return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(associateTableInfo.AssociateId));
      }
    } 
  } 
}
