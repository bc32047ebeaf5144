/*
 * Describes the ai_chat_turn table to the query layer. The constructor builds one typed field
 * object per column and registers them with the base TableInfo, and read-only properties hand
 * those objects out for building SQL. Definition fetches the table's dictionary entry from
 * QuadaDor.GetCurrent() on first use and caches it, and DictionaryTableNumber reads through it. A
 * join property links associate_id to the associate table, and two helpers build parameterised
 * restrictions on associate_id alone or together with chat_id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Data
{
   /// <summary>
   /// Table info-class for the table ai_chat_turn (C#)
   /// </summary>
   [ExcludeFromCodeCoverage]
   [DatabaseTable("ai_chat_turn")]
   public class AiChatTurnTableInfo : TableInfo 
   {
      /// <summary>
      /// The name of the table.
      /// </summary>
      public const string DictionaryTableName = "ai_chat_turn";

      /// <summary>Dictionary table number</summary>
      public int DictionaryTableNumber
      {
         get
         {
            // Reads through Definition, so the first access triggers the dictionary lookup and
            // later ones use the cached entry.
            return (Definition.TableNumber);
         }
      }

      /// <summary>
      /// Use interface Definition or static member DictionaryTableNumber. This one will return the Dictionary definition with the wrong TableNumber.
      /// </summary>
      [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
      public static SoTable RuntimeDefinition
      {
         get
         {
            // Marked obsolete with error set to true, so any reference to it fails to compile; it
            // also repeats the lookup on every call, with no cache.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
         }
      }
      /// <summary>Definition object from the data dictionary</summary>
      public override SoTable Definition
      {
         get
         {
            // A caller that finds _definition null looks the table up inside _defLock; once it is
            // assigned, later calls return the stored object without taking the lock.
            if (_definition == null)
            {
               lock (_defLock)
               {
                  // The lookup is keyed by DictionaryTableName, so that constant must match the
                  // dictionary's name for this table.
                  _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
               }
            }

            return (_definition);
         }
      }

      /// <summary>Syncronization object for getting the property Definition</summary>
      private object _defLock = new object();
      /// <summary>Definition object</summary>
      private SoTable _definition = null;

      internal AiChatTurnTableInfo():base(DictionaryTableName)
      {
          // Each field object takes this table as owner, a data type and a column name; these name
          // strings must agree with the DatabaseField attributes on the fields below.
          _aiChatTurnId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "ai_chat_turn_id");
          _associateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "associate_id");
          _chatId = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NVarChar, "chat_id");
          _timestamp = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "timestamp");
          _userPrompt = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "user_prompt");
          _userDisplaytext = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "user_displaytext");
          _botResponse = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "bot_response");
          _botActions = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "bot_actions");
          _attachments = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "attachments");
          // Comes after all nine assignments because the array copies the current field values; a
          // field assigned after this call would be registered as null. The base class receives
          // the fields in this order.
          RegisterFields(new FieldInfo[]
          {
              _aiChatTurnId, 
              _associateId, 
              _chatId, 
              _timestamp, 
              _userPrompt, 
              _userDisplaytext, 
              _botResponse, 
              _botActions, 
              _attachments
          });
      }

     //Table fields
      [DatabaseField("ai_chat_turn_id")] private readonly Int32FieldInfo _aiChatTurnId;
      /// <summary>
      /// These readonly fields are set only in the constructor, so each property below returns the
      /// same object for the life of this instance.
      /// </summary>
      [DatabaseField("associate_id")] private readonly Int32FieldInfo _associateId;
      [DatabaseField("chat_id")] private readonly StringFieldInfo _chatId;
      [DatabaseField("timestamp")] private readonly DateTimeFieldInfo _timestamp;
      [DatabaseField("user_prompt")] private readonly StringFieldInfo _userPrompt;
      [DatabaseField("user_displaytext")] private readonly StringFieldInfo _userDisplaytext;
      [DatabaseField("bot_response")] private readonly StringFieldInfo _botResponse;
      [DatabaseField("bot_actions")] private readonly StringFieldInfo _botActions;
      [DatabaseField("attachments")] private readonly StringFieldInfo _attachments;

      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AiChatTurnId { get { return _aiChatTurnId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.Int32FieldInfo AssociateId { get { return _associateId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo ChatId { get { return _chatId; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.DateTimeFieldInfo Timestamp { get { return _timestamp; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo UserPrompt { get { return _userPrompt; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo UserDisplaytext { get { return _userDisplaytext; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo BotResponse { get { return _botResponse; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo BotActions { get { return _botActions; } }
      /// <summary>ScriptField info-object</summary>
      public ZenreTix.Data.SQL.StringFieldInfo Attachments { get { return _attachments; } }


      
      
     #region Relations
     /// <summary>
     /// Inner Join -----------------------------------------
     /// </summary>
      public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
      {
          get
          {
              // Builds a new join object on each access, pairing this table's associate_id with
              // the associate table's AssociateId; as an inner join it keeps only turns whose
              // associate_id matches an associate row.
              AssociateTableInfo table = TablesInfo.GetAssociateTableInfo();
              return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(table.AssociateId));
          }
      }
     /// <summary>
     /// End Inner Join --------------------------------------
     /// </summary>

     #endregion


      #region Indexes

      public ZenreTix.Data.SQL.Restriction IdxAssociateId(int associateId)
      {
            // Binds the value as a query parameter, not as inline text; for example,
            // IdxAssociateId(42) yields associate_id equal to a parameter holding 42.
            return AssociateId.Equal(S.Parameter(associateId));
      }

      public ZenreTix.Data.SQL.Restriction IdxAssociateIdChatId(int associateId, string chatId)
      {

            // Both conditions must hold: IdxAssociateIdChatId(42, "abc") matches only rows where
            // associate_id equals 42 and chat_id equals "abc".
            return AssociateId.Equal(S.Parameter(associateId))
               .And(ChatId.Equal(S.Parameter(chatId)));
      }
      #endregion
   }
   
}
