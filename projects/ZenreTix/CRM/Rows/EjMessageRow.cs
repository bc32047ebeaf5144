/*
 * Holds one row of the EjMessage table as pairs of fields. One copy is a persisted snapshot from
 * the last load or successful save; the other is a current copy that edits change. OnLoad fills
 * the snapshot from an SoDataReader, and Reset copies it into the current fields. The typed
 * properties, the string indexer and InternalSetValue change the current fields, most of them
 * behind read and write checks on _sentries. IsDirty and InnerFieldValuePairs compare the two
 * copies: an insert gets every column, an update only the changed ones, and OnSavedAsync then
 * copies current into the snapshot. Nested index classes build a restriction, have ClassFactory
 * create a row or an EjMessageRows collection bound to them, and load it, while names starting
 * with "x_" and each lifecycle step are handed to an ExtraFieldsHelper owned by the row.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Every column appears twice, in a _persisted and a _current field of the same type, and the
    /// class keeps them in step by hand. Adding a column therefore means touching both
    /// declarations, both switches, InternalSetValue, GetPersistedFieldValue,
    /// IsPersistedFieldValueKnown, OnSavedAsync, Reset, IsDirty, OnLoad, both branches of
    /// InnerFieldValuePairs, Validate, ToString if it is a string, and a property.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjMessageRow : TableRowBase, IExtraFieldsHelper
    {
        /// <summary>
        /// Set by the constructor and replaced in OnLoad by the reader's table info. Every
        /// FieldInfo used for rights checks, reader columns and SQL parameters comes from this
        /// instance, and the TableInfo property returns it. That matters to the ReferenceEquals
        /// test in GetPersistedFieldValue, which only accepts fields whose parent is this very
        /// object once the row is saved.
        /// </summary>
        private EjMessageTableInfo _tableInfo;
        /// <summary>
        /// Built once in the constructor and never replaced. Load, Reset, defaults, validation,
        /// dirtiness, the save and the field-value pairs all forward to it, so extra fields go
        /// through the same lifecycle as the fixed columns, each time after them.
        /// </summary>
        private ExtraFieldsHelper _extraFields;

        /// <summary>
        /// The persisted values are the snapshot from the last load or successful save. IsNew,
        /// IsDirty and UPDATE building compare against them.
        /// </summary>
        protected int _persistedEjMessageId = 0; 
        /// <summary>
        /// Each snapshot starts at the value that the matching property getter and
        /// GetPersistedFieldValue return when read right is missing: -1 here, 1 for CreatedBy, 0
        /// for most numbers. An unloaded row and a hidden field therefore read alike.
        /// </summary>
        protected int _persistedTicketId = -1; 
        protected string _persistedSearchTitle = String.Empty; 
        protected DateTime _persistedCreatedAt = DateTime.MinValue; 
        protected int _persistedCreatedBy = 1; 
        /// <summary>
        /// Enum snapshots start at default, the member whose numeric value is 0. OnLoad reads these
        /// columns as short and InnerFieldValuePairs writes them as short, so only the row itself
        /// holds them as enums.
        /// </summary>
        protected TicketMessageType _persistedType = default(TicketMessageType);
        protected TicketMessageCategory _persistedMessageCategory = default(TicketMessageCategory);
        protected string _persistedAuthor = String.Empty; 
        protected TicketSecurityLevel _persistedSlevel = default(TicketSecurityLevel);
        protected string _persistedMessageId = String.Empty; 
        protected int _persistedTimeSpent = 0; 
        protected int _persistedTimeCharge = 0; 
        protected string _persistedBody = String.Empty; 
        protected string _persistedHtmlBody = String.Empty; 
        protected string _persistedEmailHeader = String.Empty; 
        protected string _persistedDebugInfo = String.Empty; 
        protected string _persistedMailSorter = String.Empty; 
        protected int _persistedCustomerId = -1; 
        protected int _persistedBodyAttachment = -1; 
        protected int _persistedHtmlBodyAttachment = -1; 
        /// <summary>
        /// The two short columns stay short on every path. OnLoad unboxes a short, the indexer
        /// setter expects a boxed short, GetPersistedFieldValue returns a boxed short, and the SQL
        /// parameter gets the extra true argument that every short-typed column receives.
        /// </summary>
        protected short _persistedHtmlBodyInlineConverted = 0; 
        protected int _persistedInbox = 0; 
        protected short _persistedImportant = 0; 
        protected string _persistedLanguage = String.Empty; 
        protected int _persistedSentiment = 0; 
        protected int _persistedSentimentConfidence = 0; 
        protected DateTime _persistedChangedAt = DateTime.MinValue; 
        protected int _persistedChangedBy = 0; 
        protected BadgeType _persistedBadge = default(BadgeType);

        /// <summary>
        /// The current values hold unsaved edits. Reset copies the snapshot back into them.
        /// </summary>
        protected int _currentEjMessageId;
        /// <summary>
        /// Each current field starts equal to its snapshot partner, including the key, since both
        /// are 0. A row fresh from CreateNew therefore reports IsNew true, and its fixed columns do
        /// not make it dirty until something is assigned.
        /// </summary>
        protected int _currentTicketId = -1;
        protected string _currentSearchTitle = String.Empty;
        protected DateTime _currentCreatedAt = DateTime.MinValue;
        protected int _currentCreatedBy = 1;
        protected TicketMessageType _currentType;
        protected TicketMessageCategory _currentMessageCategory;
        protected string _currentAuthor = String.Empty;
        protected TicketSecurityLevel _currentSlevel;
        protected string _currentMessageId = String.Empty;
        protected int _currentTimeSpent;
        protected int _currentTimeCharge;
        protected string _currentBody = String.Empty;
        protected string _currentHtmlBody = String.Empty;
        protected string _currentEmailHeader = String.Empty;
        protected string _currentDebugInfo = String.Empty;
        protected string _currentMailSorter = String.Empty;
        protected int _currentCustomerId = -1;
        protected int _currentBodyAttachment = -1;
        protected int _currentHtmlBodyAttachment = -1;
        protected short _currentHtmlBodyInlineConverted;
        protected int _currentInbox;
        protected short _currentImportant;
        protected string _currentLanguage = String.Empty;
        protected int _currentSentiment;
        protected int _currentSentimentConfidence;
        protected DateTime _currentChangedAt = DateTime.MinValue;
        protected int _currentChangedBy;
        protected BadgeType _currentBadge;
 
        #region IExtraFieldsHelper Members

        /// <summary>
        /// Hands out the row's own helper instance, so changes made through it are the same ones
        /// that IsDirty, Reset and the save see.
        /// </summary>
        public ExtraFieldsHelper GetExtraFieldsHelper()
        {
            return _extraFields;
        }

        #endregion

        /// <summary>
        /// Reading by name goes through the typed properties, so the same read-right fallbacks
        /// apply: for example, -1 for a hidden TicketId outside a save. A null name fails in
        /// ToLowerInvariant with a NullReferenceException before any lookup.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched case-insensitively and with underscores ignored, so
                // "Ticket_Id" and "TICKETID" both map to TicketId. A name starting with "x_" goes
                // to the extra fields with its original spelling.
                string normalizedFieldName = fieldName.ToLowerInvariant();
                // The prefix test runs on the lowercased copy, so "X_Color" also counts as an
                // extra field. The helper still receives the caller's spelling unchanged, so its
                // own lookup decides whether case matters there.
                if (normalizedFieldName.StartsWith("x_"))
                {
                    return _extraFields.GetValue(fieldName);
                }

                // Underscores are stripped only after the prefix test. "Html_Body_Attachment" and
                // "HTMLBODYATTACHMENT" both reach the "htmlbodyattachment" case, while any "x_"
                // name has already returned above.
                switch (normalizedFieldName.Replace("_", ""))
                {
                    // "id" is an alias for the primary key in every lookup of this class.
                    case "id": 
                    case "ejmessageid": 
                        // EjMessageId has no rights check, so the key is always readable by name,
                        // even when GetPersistedFieldValue would hide its snapshot.
                        return EjMessageId;
                    case "ticketid": 
                        // TicketId and the other checked properties return a fallback when read
                        // right is missing and no save is running. The indexer can therefore show
                        // -1 even when the column holds a real id.
                        return TicketId;
                    case "searchtitle": 
                        return SearchTitle;
                    case "createdat": 
                        return CreatedAt;
                    case "createdby": 
                        return CreatedBy;
                    case "type": 
                        // Enum and short columns come back boxed as their own type. A caller
                        // unboxing the "type" result must cast to TicketMessageType, and one
                        // unboxing "important" must cast to short; casting either straight to int
                        // throws InvalidCastException.
                        return Type;
                    case "messagecategory": 
                        return MessageCategory;
                    case "author": 
                        return Author;
                    case "slevel": 
                        return Slevel;
                    case "messageid": 
                        return MessageId;
                    case "timespent": 
                        return TimeSpent;
                    case "timecharge": 
                        return TimeCharge;
                    case "body": 
                        return Body;
                    case "htmlbody": 
                        return HtmlBody;
                    case "emailheader": 
                        return EmailHeader;
                    case "debuginfo": 
                        return DebugInfo;
                    case "mailsorter": 
                        return MailSorter;
                    case "customerid": 
                        return CustomerId;
                    case "bodyattachment": 
                        return BodyAttachment;
                    case "htmlbodyattachment": 
                        return HtmlBodyAttachment;
                    case "htmlbodyinlineconverted": 
                        return HtmlBodyInlineConverted;
                    case "inbox": 
                        return Inbox;
                    case "important": 
                        return Important;
                    case "language": 
                        return Language;
                    case "sentiment": 
                        return Sentiment;
                    case "sentimentconfidence": 
                        return SentimentConfidence;
                    case "changedat": 
                        return ChangedAt;
                    case "changedby": 
                        return ChangedBy;
                    case "badge": 
                        return Badge;
                    default: 
                        // The message repeats the name as the caller wrote it, not the normalized
                        // form used for matching.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
             // Values are cast with unboxing, so the boxed type must match exactly. For example, a
             // long for an int field throws InvalidCastException. Assignments go through the
             // properties, so write rights apply.
             set
            {
                string normalizedFieldName = fieldName.ToLowerInvariant();
                if (normalizedFieldName.StartsWith("x_"))
                {
                    // The value is handed to the helper exactly as it came; this method does not
                    // check that such an extra field exists.
                    _extraFields.SetValue(fieldName, value);
                    return;
                }

                switch (normalizedFieldName.Replace("_", ""))
                {
                    case "id": 
                    case "ejmessageid":
                        // The key is never assignable by name; it is set only through
                        // SetPrimaryKey or loading.
                        throw new SoException("It is not possible assign a value to the primary key.", true); 

                    case "ticketid": 
                        // Unboxing a null value into an int throws NullReferenceException, so a
                        // value-type column cannot be cleared by passing null through the indexer.
                        TicketId = (int)value;
                        break; 
                    case "searchtitle": 
                        // A reference cast accepts null, so a null string is stored. That null
                        // then differs from an empty snapshot, which makes the row dirty and, for
                        // a saved row, puts the column into the next UPDATE.
                        SearchTitle = (string)value;
                        break; 
                    case "createdat": 
                        CreatedAt = (DateTime)value;
                        break; 
                    case "createdby": 
                        CreatedBy = (int)value;
                        break; 
                    case "type": 
                        // The cast expects a boxed TicketMessageType, such as the value this
                        // indexer's getter returns for "type", so reading a value and writing it
                        // back round-trips.
                        Type = (TicketMessageType)value;
                        break; 
                    case "messagecategory": 
                        MessageCategory = (TicketMessageCategory)value;
                        break; 
                    case "author": 
                        Author = (string)value;
                        break; 
                    case "slevel": 
                        Slevel = (TicketSecurityLevel)value;
                        break; 
                    case "messageid": 
                        MessageId = (string)value;
                        break; 
                    case "timespent": 
                        TimeSpent = (int)value;
                        break; 
                    case "timecharge": 
                        TimeCharge = (int)value;
                        break; 
                    case "body": 
                        Body = (string)value;
                        break; 
                    case "htmlbody": 
                        HtmlBody = (string)value;
                        break; 
                    case "emailheader": 
                        EmailHeader = (string)value;
                        break; 
                    case "debuginfo": 
                        DebugInfo = (string)value;
                        break; 
                    case "mailsorter": 
                        MailSorter = (string)value;
                        break; 
                    case "customerid": 
                        CustomerId = (int)value;
                        break; 
                    case "bodyattachment": 
                        BodyAttachment = (int)value;
                        break; 
                    case "htmlbodyattachment": 
                        HtmlBodyAttachment = (int)value;
                        break; 
                    case "htmlbodyinlineconverted": 
                        // For example, passing the literal 1 boxes an int and throws
                        // InvalidCastException. The caller has to pass (short)1, as with
                        // "important" below.
                        HtmlBodyInlineConverted = (short)value;
                        break; 
                    case "inbox": 
                        Inbox = (int)value;
                        break; 
                    case "important": 
                        Important = (short)value;
                        break; 
                    case "language": 
                        Language = (string)value;
                        break; 
                    case "sentiment": 
                        Sentiment = (int)value;
                        break; 
                    case "sentimentconfidence": 
                        SentimentConfidence = (int)value;
                        break; 
                    case "changedat": 
                        ChangedAt = (DateTime)value;
                        break; 
                    case "changedby": 
                        ChangedBy = (int)value;
                        break; 
                    case "badge": 
                        Badge = (BadgeType)value;
                        break; 

                    default: 
                        // An unknown name throws before any field is touched, so a failed call
                        // leaves the row unchanged.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This mirrors the indexer setter, including its right checks and the refusal of the key.
        /// </summary>
        protected override void InternalSetValue(
            string fieldName,
            object value)
        {
            // The same properties are used here as in the indexer. A changed TicketId or
            // MessageCategory therefore also clears cached rights, and assigning a value equal to
            // the current one needs no write right.
            string normalizedFieldName = fieldName.ToLowerInvariant();
            if (normalizedFieldName.StartsWith("x_"))
            {
                _extraFields.SetValue(fieldName, value);
                return;
            }

            switch (normalizedFieldName.Replace("_", ""))
            {
                case "id": 
                case "ejmessageid":
                    throw new SoException("It is not possible assign a value to the primary key.", true); 

                case "ticketid": 
                    TicketId = (int)value;
                    break; 
                case "searchtitle": 
                    SearchTitle = (string)value;
                    break; 
                case "createdat": 
                    CreatedAt = (DateTime)value;
                    break; 
                case "createdby": 
                    CreatedBy = (int)value;
                    break; 
                case "type": 
                    Type = (TicketMessageType)value;
                    break; 
                case "messagecategory": 
                    MessageCategory = (TicketMessageCategory)value;
                    break; 
                case "author": 
                    Author = (string)value;
                    break; 
                case "slevel": 
                    Slevel = (TicketSecurityLevel)value;
                    break; 
                case "messageid": 
                    MessageId = (string)value;
                    break; 
                case "timespent": 
                    TimeSpent = (int)value;
                    break; 
                case "timecharge": 
                    TimeCharge = (int)value;
                    break; 
                case "body": 
                    Body = (string)value;
                    break; 
                case "htmlbody": 
                    HtmlBody = (string)value;
                    break; 
                case "emailheader": 
                    EmailHeader = (string)value;
                    break; 
                case "debuginfo": 
                    DebugInfo = (string)value;
                    break; 
                case "mailsorter": 
                    MailSorter = (string)value;
                    break; 
                case "customerid": 
                    CustomerId = (int)value;
                    break; 
                case "bodyattachment": 
                    BodyAttachment = (int)value;
                    break; 
                case "htmlbodyattachment": 
                    HtmlBodyAttachment = (int)value;
                    break; 
                case "htmlbodyinlineconverted": 
                    HtmlBodyInlineConverted = (short)value;
                    break; 
                case "inbox": 
                    Inbox = (int)value;
                    break; 
                case "important": 
                    Important = (short)value;
                    break; 
                case "language": 
                    Language = (string)value;
                    break; 
                case "sentiment": 
                    Sentiment = (int)value;
                    break; 
                case "sentimentconfidence": 
                    SentimentConfidence = (int)value;
                    break; 
                case "changedat": 
                    ChangedAt = (DateTime)value;
                    break; 
                case "changedby": 
                    ChangedBy = (int)value;
                    break; 
                case "badge": 
                    Badge = (BadgeType)value;
                    break; 

                default: 
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The condition reads as (same object and not new) or (same table and new). A saved
            // row answers only for its own table-info object, while a new row accepts any table
            // info for the same table. For any other field, it falls through and returns null.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matching uses the field's name, normalized the same way as in the indexer. The
                // FieldInfo object itself only takes part in the table test above.
                string normalizedFieldName = field.Name.ToLowerInvariant();
                if (normalizedFieldName.StartsWith("x_"))
                {
                    return _extraFields.GetPersistedFieldValue(field);
                }
                
                switch (normalizedFieldName.Replace("_", ""))
                {
                    case "id": 
                         // A caller without read right gets the field's initial value rather than
                         // the stored one. That value is 0 for the key, which is the same value
                         // IsNew treats as "not yet saved".
                         return _sentries.FieldRight(_tableInfo.EjMessageId).CanDo(EFieldRight.Read) ? _persistedEjMessageId : 0;
                    case "ticketid": 
                         // For example, without read right on TicketId the result is -1, exactly
                         // what a never-loaded row holds. A caller that must tell the two apart
                         // asks IsPersistedFieldValueKnown, which answers false for the hidden
                         // field.
                         return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : (int)-1;
                    case "searchtitle": 
                         // String columns use an if-return form with String.Empty as the hidden
                         // value; the outcome matches the ternary form of the other cases.
                         if (!_sentries.FieldRight(_tableInfo.SearchTitle).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedSearchTitle;
                    case "createdat": 
                         // A hidden date comes back as DateTime.MinValue, the starting value of
                         // its snapshot.
                         return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : DateTime.MinValue;
                    case "createdby": 
                         return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read) ? _persistedCreatedBy : 1;
                    case "type": 
                         // Enum columns return the boxed enum, or its default when hidden, never
                         // the short value that OnLoad read from the reader.
                         return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : default(TicketMessageType);
                    case "messagecategory": 
                         return _sentries.FieldRight(_tableInfo.MessageCategory).CanDo(EFieldRight.Read) ? _persistedMessageCategory : default(TicketMessageCategory);
                    case "author": 
                         if (!_sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedAuthor;
                    case "slevel": 
                         return _sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read) ? _persistedSlevel : default(TicketSecurityLevel);
                    case "messageid": 
                         if (!_sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedMessageId;
                    case "timespent": 
                         return _sentries.FieldRight(_tableInfo.TimeSpent).CanDo(EFieldRight.Read) ? _persistedTimeSpent : 0;
                    case "timecharge": 
                         return _sentries.FieldRight(_tableInfo.TimeCharge).CanDo(EFieldRight.Read) ? _persistedTimeCharge : 0;
                    case "body": 
                         if (!_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedBody;
                    case "htmlbody": 
                         if (!_sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedHtmlBody;
                    case "emailheader": 
                         if (!_sentries.FieldRight(_tableInfo.EmailHeader).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedEmailHeader;
                    case "debuginfo": 
                         if (!_sentries.FieldRight(_tableInfo.DebugInfo).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedDebugInfo;
                    case "mailsorter": 
                         if (!_sentries.FieldRight(_tableInfo.MailSorter).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedMailSorter;
                    case "customerid": 
                         return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : (int)-1;
                    case "bodyattachment": 
                         return _sentries.FieldRight(_tableInfo.BodyAttachment).CanDo(EFieldRight.Read) ? _persistedBodyAttachment : (int)-1;
                    case "htmlbodyattachment": 
                         return _sentries.FieldRight(_tableInfo.HtmlBodyAttachment).CanDo(EFieldRight.Read) ? _persistedHtmlBodyAttachment : (int)-1;
                    case "htmlbodyinlineconverted": 
                         // The short column is boxed as a short here. In both branches the caller
                         // gets a short, the same as in the Important case below.
                         return _sentries.FieldRight(_tableInfo.HtmlBodyInlineConverted).CanDo(EFieldRight.Read) ? _persistedHtmlBodyInlineConverted : (short)0;
                    case "inbox": 
                         return _sentries.FieldRight(_tableInfo.Inbox).CanDo(EFieldRight.Read) ? _persistedInbox : 0;
                    case "important": 
                         // Like the inline-converted flag above, this returns a boxed short. A
                         // caller that unboxes it must cast to short, not int.
                         return _sentries.FieldRight(_tableInfo.Important).CanDo(EFieldRight.Read) ? _persistedImportant : (short)0;
                    case "language": 
                         if (!_sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read))
                             return String.Empty;
                        return _persistedLanguage;
                    case "sentiment": 
                         return _sentries.FieldRight(_tableInfo.Sentiment).CanDo(EFieldRight.Read) ? _persistedSentiment : 0;
                    case "sentimentconfidence": 
                         return _sentries.FieldRight(_tableInfo.SentimentConfidence).CanDo(EFieldRight.Read) ? _persistedSentimentConfidence : 0;
                    case "changedat": 
                         return _sentries.FieldRight(_tableInfo.ChangedAt).CanDo(EFieldRight.Read) ? _persistedChangedAt : DateTime.MinValue;
                    case "changedby": 
                         return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read) ? _persistedChangedBy : 0;
                    case "badge": 
                         return _sentries.FieldRight(_tableInfo.Badge).CanDo(EFieldRight.Read) ? _persistedBadge : default(BadgeType);

                    default: 
                        // Unlike a field from another table, which yields null further down, an
                        // unknown name within this table is an error.
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Returning null, not throwing, marks a field from another table, or from another
            // table-info object on a saved row. Unknown names of this table still throw above.
            return null;
        }

        /// <summary>
        /// The answer depends only on the read right for the column, not on whether a load ever
        /// happened. A new row with read right reports true although its snapshot holds only
        /// starting values.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields belong to this row.
            if (ReferenceEquals(field.Parent, TableInfo) && !IsNew || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                string normalizedFieldName = field.Name.ToLowerInvariant();
                if (normalizedFieldName.StartsWith("x_"))
                {
                    // Extra fields decide for themselves whether their snapshot is known.
                    return _extraFields.IsPersistedFieldValueKnown(field);
                }
                
                switch (normalizedFieldName.Replace("_", ""))
                {
                    case "id": 
                         return _sentries.FieldRight(_tableInfo.EjMessageId).CanDo(EFieldRight.Read);
                    case "ticketid": 
                         return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
                    case "searchtitle": 
                         return _sentries.FieldRight(_tableInfo.SearchTitle).CanDo(EFieldRight.Read);
                    case "createdat": 
                         return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
                    case "createdby": 
                         return _sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read);
                    case "type": 
                         return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "messagecategory": 
                         return _sentries.FieldRight(_tableInfo.MessageCategory).CanDo(EFieldRight.Read);
                    case "author": 
                         return _sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read);
                    case "slevel": 
                         return _sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read);
                    case "messageid": 
                         return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
                    case "timespent": 
                         return _sentries.FieldRight(_tableInfo.TimeSpent).CanDo(EFieldRight.Read);
                    case "timecharge": 
                         return _sentries.FieldRight(_tableInfo.TimeCharge).CanDo(EFieldRight.Read);
                    case "body": 
                         return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
                    case "htmlbody": 
                         return _sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read);
                    case "emailheader": 
                         return _sentries.FieldRight(_tableInfo.EmailHeader).CanDo(EFieldRight.Read);
                    case "debuginfo": 
                         return _sentries.FieldRight(_tableInfo.DebugInfo).CanDo(EFieldRight.Read);
                    case "mailsorter": 
                         return _sentries.FieldRight(_tableInfo.MailSorter).CanDo(EFieldRight.Read);
                    case "customerid": 
                         return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
                    case "bodyattachment": 
                         return _sentries.FieldRight(_tableInfo.BodyAttachment).CanDo(EFieldRight.Read);
                    case "htmlbodyattachment": 
                         return _sentries.FieldRight(_tableInfo.HtmlBodyAttachment).CanDo(EFieldRight.Read);
                    case "htmlbodyinlineconverted": 
                         return _sentries.FieldRight(_tableInfo.HtmlBodyInlineConverted).CanDo(EFieldRight.Read);
                    case "inbox": 
                         return _sentries.FieldRight(_tableInfo.Inbox).CanDo(EFieldRight.Read);
                    case "important": 
                         return _sentries.FieldRight(_tableInfo.Important).CanDo(EFieldRight.Read);
                    case "language": 
                         return _sentries.FieldRight(_tableInfo.Language).CanDo(EFieldRight.Read);
                    case "sentiment": 
                         return _sentries.FieldRight(_tableInfo.Sentiment).CanDo(EFieldRight.Read);
                    case "sentimentconfidence": 
                         return _sentries.FieldRight(_tableInfo.SentimentConfidence).CanDo(EFieldRight.Read);
                    case "changedat": 
                         return _sentries.FieldRight(_tableInfo.ChangedAt).CanDo(EFieldRight.Read);
                    case "changedby": 
                         return _sentries.FieldRight(_tableInfo.ChangedBy).CanDo(EFieldRight.Read);
                    case "badge": 
                         return _sentries.FieldRight(_tableInfo.Badge).CanDo(EFieldRight.Read);

                }
            }

            // An unknown non-extra name of this table, or a field of another table, reports
            // "unknown" instead of throwing.
            return false;
        }

        /// <summary>
        /// With no index, the shared table info is used. With an index, the row takes the index's
        /// table info, so the row and its query refer to the same table-info object.
        /// </summary>
        protected internal EjMessageRow(EjMessageRowIdxBase idx)
            : base(idx)
        {
            // A row built for an index shares that index's table-info object. The ReferenceEquals
            // test in GetPersistedFieldValue and IsPersistedFieldValueKnown relies on this for
            // saved rows.
            if (idx != null)
                _tableInfo = (EjMessageTableInfo)idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetEjMessageTableInfo();

            // Extra fields are created last because the helper is given this row.
            _extraFields = new ExtraFieldsHelper(this);
        }

        /// <summary>
        /// The row comes from ClassFactory rather than a constructor call, so whatever the factory
        /// builds for EjMessageRow is returned. The cast throws InvalidCastException if that object
        /// is not an EjMessageRow, and the new modifier hides the base class member of the same
        /// name.
        /// </summary>
        public static new EjMessageRow CreateNew()
        {
            return (EjMessageRow)ClassFactory.Create(typeof(EjMessageRow));
        }

        /// <summary>
        /// tableInfo names the columns as they appear in this reader and is passed on to Load. The
        /// reader may therefore have been built with an EjMessageTableInfo instance other than the
        /// shared one.
        /// </summary>
        public static EjMessageRow GetFromReader(
            ZenreTix.Data.SoDataReader reader, 
            EjMessageTableInfo tableInfo)
        {
            // The row is created before the null test, so the caller always gets a row object
            // back, never null.
            EjMessageRow row = CreateNew();
            // A null key column means the reader holds no row of this table, as with an outer
            // join. The row is then returned unloaded and new, with its initial values.
            if (reader[tableInfo.EjMessageId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// CreateSyncVersion has Zomp.SyncMethodGenerator emit a blocking counterpart of this
        /// method alongside the async one.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EjMessageRow> GetFromCustomSearchAsync(
            CustomSearch query,
            CancellationToken cancellationToken = default)
        {
            // The row gets the query's table info because ToEjMessageRowAsync passes the index
            // itself to ClassFactory.
            return await query.ToEjMessageRowAsync(cancellationToken);
        }

        /// <summary>
        /// This loads through an IdxEjMessageId. If no row matches, what comes back is decided by
        /// RowLoadAsync.
        /// </summary>
        public static async Task<EjMessageRow> GetFromIdxEjMessageIdAsync(
            int ejMessageId, 
            CancellationToken cancellationToken = default)
        {
            // The index holds only the id. Its restriction compares the key column with that id as
            // a parameter, and its UpdateRow puts the id into the row's current key.
            IdxEjMessageId idx = new IdxEjMessageId(ejMessageId);
            return await idx.ToEjMessageRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            // Returns the same object that GetPersistedFieldValue and IsPersistedFieldValueKnown
            // compare a field's parent against.
            get { return _tableInfo; }
        }

        public EjMessageTableInfo EjMessageTableInfo
        {
			// A typed view of the same field, so callers that need EjMessageTableInfo members do
			// not have to cast TableInfo.
			get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Fixed columns are defaulted before the extra fields.
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken);
            // The extra fields are defaulted synchronously, only after the awaited defaults for
            // the fixed columns have finished.
            _extraFields.SetDefaults(strategy);

        }

        public override string ToString()
        {
            // Only string fields that are not empty are listed. Each one is followed by ", ", so
            // the text ends with a separator before the extra-field part.
            string result = "EjMessage ";
            // For example, a loaded, unchanged row with key 42 whose only non-empty string is
            // SearchTitle "Hello" gives "EjMessage (42) Hello, " followed by the extra fields'
            // text.
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            result += "(" + EjMessageId.ToString() + ") ";
            // The strings are read from the current fields directly, so read rights do not hide
            // them here. Full Body, HtmlBody and EmailHeader texts are included, which can make
            // the result long.
            if (_currentSearchTitle != string.Empty)
                result += _currentSearchTitle + ", ";
            if (_currentAuthor != string.Empty)
                result += _currentAuthor + ", ";
            if (_currentMessageId != string.Empty)
                result += _currentMessageId + ", ";
            if (_currentBody != string.Empty)
                result += _currentBody + ", ";
            if (_currentHtmlBody != string.Empty)
                result += _currentHtmlBody + ", ";
            if (_currentEmailHeader != string.Empty)
                result += _currentEmailHeader + ", ";
            if (_currentDebugInfo != string.Empty)
                result += _currentDebugInfo + ", ";
            if (_currentMailSorter != string.Empty)
                result += _currentMailSorter + ", ";
            if (_currentLanguage != string.Empty)
                result += _currentLanguage + ", ";
            // The extra fields' text is appended last, after the trailing separator of the last
            // listed string.
            result += _extraFields.ToString();
            return result;
        }

        /// <summary>
        /// The base of every query over this table. Subclasses supply the restriction and
        /// UpdateRow, and this class turns them into one row or an EjMessageRows collection, async
        /// or blocking.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjMessageRowIdxBase : IdxBase<EjMessageTableInfo>
        {
            /// <summary>
            /// The conversion runs ToEjMessageRow and so RowLoad right away. Assigning an index to
            /// an EjMessageRow variable loads at that point, on the calling thread.
            /// </summary>
            public static implicit operator EjMessageRow(EjMessageRowIdxBase pThis)
            {
                return pThis.ToEjMessageRow();
            }

            /// <summary>
            /// Likewise, converting to EjMessageRows runs RowsLoad immediately through
            /// ToEjMessageRows.
            /// </summary>
            public static implicit operator EjMessageRows(EjMessageRowIdxBase pThis)
            {
                return pThis.ToEjMessageRows();
            }

            /// <summary>
            /// Every index starts on the shared table info, and rows created from it are given that
            /// same object.
            /// </summary>
            protected EjMessageRowIdxBase()
                : base(TablesInfo.GetEjMessageTableInfo())
            {
            }

            /// <summary>
            /// Returns the inherited TableInfo unchanged; the attribute steers callers to that
            /// property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EjMessageTableInfo EjMessageTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjMessageRow> ToEjMessageRowAsync(
                CancellationToken cancellationToken = default)
            {
                // The factory gets this index, so the row is built with this index's table info
                // before loading.
                EjMessageRow row = (EjMessageRow)ClassFactory.Create(typeof (EjMessageRow), this);
                await row.RowLoadAsync(null, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjMessageRow> ToEjMessageRowAsync(
                ITableRowLoadHandler handler,
                CancellationToken cancellationToken = default)
            {
                // The same as the overload above, except that the handler given is passed on to
                // RowLoadAsync.
                EjMessageRow row = (EjMessageRow)ClassFactory.Create(typeof (EjMessageRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjMessageRows> ToEjMessageRowsAsync(
                CancellationToken cancellationToken = default)
            {
                // A collection is bound to this index and filled by RowsLoadAsync with the
                // optional handler factory.
                EjMessageRows rows = new EjMessageRows(this);
                await rows.RowsLoadAsync(null, cancellationToken);
                return rows;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EjMessageRows> ToEjMessageRowsAsync(
                ITableRowLoadHandlerFactory tableRowHandlerFactory, 
                CancellationToken cancellationToken = default)
            {
                // The only difference from the overload above is the handler factory passed to
                // RowsLoadAsync.
                EjMessageRows rows = new EjMessageRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public EjMessageRow ToEjMessageRow()
            {
                // A null handler means loading without a per-row handler, the same as the
                // parameterless async form.
                return ToEjMessageRow(null);
            }

            /// <summary>
            /// Follows the same steps as ToEjMessageRowAsync, with the blocking RowLoad in place of
            /// RowLoadAsync.
            /// </summary>
            public EjMessageRow ToEjMessageRow(
                ITableRowLoadHandler handler)
            {
                EjMessageRow row = (EjMessageRow)ClassFactory.Create(typeof (EjMessageRow), this);
                row.RowLoad(handler);
                return row;
            }

            public EjMessageRows ToEjMessageRows()
            {
                // The cast fixes which overload the null argument binds to, so no handler factory
                // is used.
                return ToEjMessageRows((ITableRowLoadHandlerFactory)null);
            }

            public EjMessageRows ToEjMessageRows(
                ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                EjMessageRows rows = new EjMessageRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Adds nothing to EjMessageRowIdxBase; the concrete queries below derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjMessageRowIdx : EjMessageRowIdxBase
        {
            protected EjMessageRowIdx()
            {
            }
        }

        /// <summary>
        /// Finds one message by its key: the restriction matches that key, and UpdateRow copies it
        /// into the row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxEjMessageId : EjMessageRowIdx
        {
            /// <summary>
            /// The searched key, fixed at construction.
            /// </summary>
            private int _ejMessageId;

            public IdxEjMessageId(int ejMessageId)
            {
                _ejMessageId = ejMessageId;
            }

            /// <summary>
            /// This sets only the current key to the searched id, leaving the persisted key alone.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws InvalidCastException for any row that is not an EjMessageRow.
                // For example, searching for 42 on a row whose persisted key is 0 makes
                // EjMessageId return 42 while IsNew stays true and IsDirty becomes true.
                EjMessageRow row = (EjMessageRow)baseRow;
                row._currentEjMessageId = _ejMessageId;
            }

            /// <summary>
            /// Built from this index's own TableInfo, so the key column belongs to the same
            /// table-info object that rows created from this index receive.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // The restriction matches exactly one key, passed as a parameter.
                get { return TableInfo.EjMessageId.Equal(S.Parameter(_ejMessageId)); }
            }
        }

        /// <summary>
        /// A free-form query whose restriction starts as null. With no restriction, the selection
        /// is decided by how IdxBase treats a null InnerRestriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjMessageRowIdx
        {
            /// <summary>
            /// Stays null until the Restriction setter, RestrictionAnd or RestrictionOr gives it a
            /// value.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor. The OrderBy property exposes this same instance and
            /// offers no way to replace it.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Nothing is copied into the row, because an arbitrary restriction gives no single
            /// value to set.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Setting replaces the whole combined restriction. Setting null makes the next
            /// RestrictionAnd or RestrictionOr just store its argument again.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the restriction. Later calls AND it onto what is there.
            /// For example, A then B then C gives (A and B) and C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Passing null on the first call stores null, so the following call stores its
                // argument instead of combining.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The result of And replaces the stored restriction, with the earlier
                    // restriction as its left operand.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// As with RestrictionAnd, the first call only stores. Mixing calls groups from the
            /// left: A, And B, Or C gives (A and B) or C.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Combined in the same way as in RestrictionAnd, with the stored restriction
                    // on the left and Or in place of And.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        /// <summary>
        /// Only forwards to the base; this row adds nothing to the batch.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // A failed save skips the copy, so snapshot and current values stay apart. IsDirty
            // stays true, and the next save builds the same pairs again.
            if (bSucceeded)
            {
                // Persisted values are copied only when the save kind is the default or an update.
                // Any other SqlType leaves them as they were, so IsDirty stays true after such a
                // save.
                if (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key makes IsNew false once an insert has stored a key that is
                    // not 0. From then on, InnerFieldValuePairs builds UPDATE values with only the
                    // changed columns.
                    _persistedEjMessageId = _currentEjMessageId;
                    _persistedTicketId = _currentTicketId;
                    _persistedSearchTitle = _currentSearchTitle;
                    _persistedCreatedAt = _currentCreatedAt;
                    _persistedCreatedBy = _currentCreatedBy;
                    _persistedType = _currentType;
                    _persistedMessageCategory = _currentMessageCategory;
                    _persistedAuthor = _currentAuthor;
                    _persistedSlevel = _currentSlevel;
                    _persistedMessageId = _currentMessageId;
                    _persistedTimeSpent = _currentTimeSpent;
                    _persistedTimeCharge = _currentTimeCharge;
                    _persistedBody = _currentBody;
                    _persistedHtmlBody = _currentHtmlBody;
                    _persistedEmailHeader = _currentEmailHeader;
                    _persistedDebugInfo = _currentDebugInfo;
                    _persistedMailSorter = _currentMailSorter;
                    _persistedCustomerId = _currentCustomerId;
                    _persistedBodyAttachment = _currentBodyAttachment;
                    _persistedHtmlBodyAttachment = _currentHtmlBodyAttachment;
                    _persistedHtmlBodyInlineConverted = _currentHtmlBodyInlineConverted;
                    _persistedInbox = _currentInbox;
                    _persistedImportant = _currentImportant;
                    _persistedLanguage = _currentLanguage;
                    _persistedSentiment = _currentSentiment;
                    _persistedSentimentConfidence = _currentSentimentConfidence;
                    _persistedChangedAt = _currentChangedAt;
                    _persistedChangedBy = _currentChangedBy;
                    _persistedBadge = _currentBadge;
                    // Extra fields take their own snapshot here, so their dirtiness clears
                    // together with the fixed fields.
                    await _extraFields.OnSavedAsync();

                }

            }

            // The base is told of the outcome whether or not the save succeeded, and only after
            // the snapshot is taken.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// For example, after SetRowAsNew the current key is -1. If this method is given 42, the
        /// current key becomes 42, and a successful save then copies it into the snapshot, so IsNew
        /// turns false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // This sets only the current key. The snapshot follows once OnSavedAsync runs after a
            // successful save.
            _currentEjMessageId = primaryKey;
        }

        /// <summary>
        /// The current key is used. For an UPDATE, InnerFieldValuePairs refuses a current key that
        /// differs from the persisted one, so there the two agree.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // The key is always sent as a 32-bit integer parameter.
            get { return S.Parameter(Convert.ToInt32(_currentEjMessageId)); }
        }

        /// <summary>
        /// The key column of whichever table-info object the row holds at the moment, which OnLoad
        /// may have replaced.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.EjMessageId; }
        }

        /// <summary>
        /// A row counts as new purely from the stored key being 0, whatever the current values are.
        /// </summary>
        public override bool IsNew
        {
            // For example, a row loaded with key 42 is not new. After SetRowAsNew it is new again,
            // even though every other column still holds the loaded data, so the next save inserts
            // all of it.
            get { return _persistedEjMessageId == 0; }
        }

        /// <summary>
        /// The persisted key is set to 0 so the row is inserted next time. The current key is set
        /// to -1 so that it differs from 0 and IsDirty reports true even when nothing else changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedEjMessageId = 0;
            _currentEjMessageId = -1; 
        }

        protected override void Reset()
        {
            // Every current value is overwritten from the snapshot, discarding unsaved edits,
            // including the key.
            _currentEjMessageId = _persistedEjMessageId; 
            _currentTicketId = _persistedTicketId; 
            _currentSearchTitle = _persistedSearchTitle; 
            _currentCreatedAt = _persistedCreatedAt; 
            _currentCreatedBy = _persistedCreatedBy; 
            _currentType = _persistedType; 
            _currentMessageCategory = _persistedMessageCategory; 
            _currentAuthor = _persistedAuthor; 
            _currentSlevel = _persistedSlevel; 
            _currentMessageId = _persistedMessageId; 
            _currentTimeSpent = _persistedTimeSpent; 
            _currentTimeCharge = _persistedTimeCharge; 
            _currentBody = _persistedBody; 
            _currentHtmlBody = _persistedHtmlBody; 
            _currentEmailHeader = _persistedEmailHeader; 
            _currentDebugInfo = _persistedDebugInfo; 
            _currentMailSorter = _persistedMailSorter; 
            _currentCustomerId = _persistedCustomerId; 
            _currentBodyAttachment = _persistedBodyAttachment; 
            _currentHtmlBodyAttachment = _persistedHtmlBodyAttachment; 
            _currentHtmlBodyInlineConverted = _persistedHtmlBodyInlineConverted; 
            _currentInbox = _persistedInbox; 
            _currentImportant = _persistedImportant; 
            _currentLanguage = _persistedLanguage; 
            _currentSentiment = _persistedSentiment; 
            _currentSentimentConfidence = _persistedSentimentConfidence; 
            _currentChangedAt = _persistedChangedAt; 
            _currentChangedBy = _persistedChangedBy; 
            _currentBadge = _persistedBadge; 
            // The extra fields are reset last, once all fixed columns hold their snapshot values.
            _extraFields.Reset();
        }

        /// <summary>
        /// A string set to null compares unequal to an empty snapshot, so clearing Author from ""
        /// to null counts as a change. For example, a loaded row whose Body is edited and then set
        /// back to the loaded text is clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every field is compared with its snapshot using ==. Strings compare by value and
                // dates by ticks, so a value set back to its original counts as clean.
                return
                      _currentEjMessageId != _persistedEjMessageId 
                    || _currentTicketId != _persistedTicketId 
                    || _currentSearchTitle != _persistedSearchTitle 
                    || _currentCreatedAt != _persistedCreatedAt 
                    || _currentCreatedBy != _persistedCreatedBy 
                    || _currentType != _persistedType 
                    || _currentMessageCategory != _persistedMessageCategory 
                    || _currentAuthor != _persistedAuthor 
                    || _currentSlevel != _persistedSlevel 
                    || _currentMessageId != _persistedMessageId 
                    || _currentTimeSpent != _persistedTimeSpent 
                    || _currentTimeCharge != _persistedTimeCharge 
                    || _currentBody != _persistedBody 
                    || _currentHtmlBody != _persistedHtmlBody 
                    || _currentEmailHeader != _persistedEmailHeader 
                    || _currentDebugInfo != _persistedDebugInfo 
                    || _currentMailSorter != _persistedMailSorter 
                    || _currentCustomerId != _persistedCustomerId 
                    || _currentBodyAttachment != _persistedBodyAttachment 
                    || _currentHtmlBodyAttachment != _persistedHtmlBodyAttachment 
                    || _currentHtmlBodyInlineConverted != _persistedHtmlBodyInlineConverted 
                    || _currentInbox != _persistedInbox 
                    || _currentImportant != _persistedImportant 
                    || _currentLanguage != _persistedLanguage 
                    || _currentSentiment != _persistedSentiment 
                    || _currentSentimentConfidence != _persistedSentimentConfidence 
                    || _currentChangedAt != _persistedChangedAt 
                    || _currentChangedBy != _persistedChangedBy 
                    || _currentBadge != _persistedBadge 

                    || _extraFields.IsDirty()
                ;
            }
        }

        /// <summary>
        /// After the snapshot is filled, Reset overwrites every current value. Any edits made
        /// before a reload are lost, the extra fields' edits included.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the one the reader was built for, so later field
            // lookups use that instance. ReferenceEquals checks against TableInfo then compare to
            // it.
            _tableInfo = (EjMessageTableInfo)tableInfo;

            // Columns are cast directly, so a DB null or a different column type throws
            // InvalidCastException. Enum columns are read as short first, because a boxed short
            // cannot be unboxed straight to an enum.
            _persistedEjMessageId = (int)reader[_tableInfo.EjMessageId];
            // Each column is looked up through its FieldInfo in _tableInfo, which was replaced
            // just above with the reader's table info.
            _persistedTicketId = (int)reader[_tableInfo.TicketId];
            _persistedSearchTitle = (string)reader[_tableInfo.SearchTitle];
            _persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
            _persistedCreatedBy = (int)reader[_tableInfo.CreatedBy];
            _persistedType = (TicketMessageType)(short)reader[_tableInfo.Type];
            _persistedMessageCategory = (TicketMessageCategory)(short)reader[_tableInfo.MessageCategory];
            _persistedAuthor = (string)reader[_tableInfo.Author];
            _persistedSlevel = (TicketSecurityLevel)(short)reader[_tableInfo.Slevel];
            _persistedMessageId = (string)reader[_tableInfo.MessageId];
            _persistedTimeSpent = (int)reader[_tableInfo.TimeSpent];
            _persistedTimeCharge = (int)reader[_tableInfo.TimeCharge];
            _persistedBody = (string)reader[_tableInfo.Body];
            _persistedHtmlBody = (string)reader[_tableInfo.HtmlBody];
            _persistedEmailHeader = (string)reader[_tableInfo.EmailHeader];
            _persistedDebugInfo = (string)reader[_tableInfo.DebugInfo];
            _persistedMailSorter = (string)reader[_tableInfo.MailSorter];
            _persistedCustomerId = (int)reader[_tableInfo.CustomerId];
            _persistedBodyAttachment = (int)reader[_tableInfo.BodyAttachment];
            _persistedHtmlBodyAttachment = (int)reader[_tableInfo.HtmlBodyAttachment];
            // These two columns are read as short and kept short, with no enum conversion.
            _persistedHtmlBodyInlineConverted = (short)reader[_tableInfo.HtmlBodyInlineConverted];
            _persistedInbox = (int)reader[_tableInfo.Inbox];
            _persistedImportant = (short)reader[_tableInfo.Important];
            _persistedLanguage = (string)reader[_tableInfo.Language];
            _persistedSentiment = (int)reader[_tableInfo.Sentiment];
            _persistedSentimentConfidence = (int)reader[_tableInfo.SentimentConfidence];
            _persistedChangedAt = (DateTime)reader[_tableInfo.ChangedAt];
            _persistedChangedBy = (int)reader[_tableInfo.ChangedBy];
            _persistedBadge = (BadgeType)(short)reader[_tableInfo.Badge];
            // Extra fields are loaded from the same reader before Reset, so that Reset copies
            // their snapshot too.
            _extraFields.OnLoad(reader, tableInfo);

            // Reset makes current equal persisted, leaving a freshly loaded row not dirty.
            Reset();
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read of the property, so it reflects the
                // values at that moment and no earlier call's pairs.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // An insert sends every column, including the key as it stands now; an update
                // sends only the columns that differ from the snapshot.
                if (IsNew)
                {
                    // The key is sent as the current value. After SetRowAsNew that value is -1
                    // unless SetPrimaryKey has replaced it first.
                    fieldValuePairs[_tableInfo.EjMessageId] = S.Parameter(_currentEjMessageId);
                    // An insert sends all 29 fixed columns from the current fields. They are read
                    // directly, so read rights cannot swap in fallback values.
                    fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
                    fieldValuePairs[_tableInfo.SearchTitle] = S.Parameter(_currentSearchTitle);
                    fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    fieldValuePairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy);
                    // Enums go out as their short value. The second argument is passed for every
                    // short-typed column, both here and in the update branch.
                    fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true);
                    fieldValuePairs[_tableInfo.MessageCategory] = S.Parameter((short)_currentMessageCategory, true);
                    fieldValuePairs[_tableInfo.Author] = S.Parameter(_currentAuthor);
                    fieldValuePairs[_tableInfo.Slevel] = S.Parameter((short)_currentSlevel, true);
                    fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    fieldValuePairs[_tableInfo.TimeSpent] = S.Parameter(_currentTimeSpent);
                    fieldValuePairs[_tableInfo.TimeCharge] = S.Parameter(_currentTimeCharge);
                    fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody);
                    fieldValuePairs[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody);
                    fieldValuePairs[_tableInfo.EmailHeader] = S.Parameter(_currentEmailHeader);
                    fieldValuePairs[_tableInfo.DebugInfo] = S.Parameter(_currentDebugInfo);
                    fieldValuePairs[_tableInfo.MailSorter] = S.Parameter(_currentMailSorter);
                    fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    fieldValuePairs[_tableInfo.BodyAttachment] = S.Parameter(_currentBodyAttachment);
                    fieldValuePairs[_tableInfo.HtmlBodyAttachment] = S.Parameter(_currentHtmlBodyAttachment);
                    fieldValuePairs[_tableInfo.HtmlBodyInlineConverted] = S.Parameter(_currentHtmlBodyInlineConverted, true);
                    fieldValuePairs[_tableInfo.Inbox] = S.Parameter(_currentInbox);
                    fieldValuePairs[_tableInfo.Important] = S.Parameter(_currentImportant, true);
                    fieldValuePairs[_tableInfo.Language] = S.Parameter(_currentLanguage);
                    fieldValuePairs[_tableInfo.Sentiment] = S.Parameter(_currentSentiment);
                    fieldValuePairs[_tableInfo.SentimentConfidence] = S.Parameter(_currentSentimentConfidence);
                    fieldValuePairs[_tableInfo.ChangedAt] = S.Parameter(_currentChangedAt);
                    fieldValuePairs[_tableInfo.ChangedBy] = S.Parameter(_currentChangedBy);
                    fieldValuePairs[_tableInfo.Badge] = S.Parameter((short)_currentBadge, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted row, so a changed current key would
                    // update a different row than the one loaded; it is refused instead.
                    if (_currentEjMessageId != _persistedEjMessageId)
                    {
                        // For example, a row loaded with key 42 whose SetPrimaryKey then received
                        // 43 throws here before any pair is added.
                        throw new SoIllegalOperationException(
                            "The persisted and current primary key (e.g. EjMessage.EjMessageId) should be the same for an SQL UPDATE command!", true);
                    }

                    // For example, on a loaded row where only Body and Badge changed, the update
                    // gets exactly those two pairs plus any the extra fields add. With nothing
                    // changed, it gets none from the fixed columns.
                    if (_currentTicketId != _persistedTicketId)
                    {
                        fieldValuePairs[_tableInfo.TicketId] = S.Parameter(_currentTicketId); 
                    }
                    if (_currentSearchTitle != _persistedSearchTitle)
                    {
                        fieldValuePairs[_tableInfo.SearchTitle] = S.Parameter(_currentSearchTitle); 
                    }
                    if (_currentCreatedAt != _persistedCreatedAt)
                    {
                        fieldValuePairs[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt); 
                    }
                    if (_currentCreatedBy != _persistedCreatedBy)
                    {
                        fieldValuePairs[_tableInfo.CreatedBy] = S.Parameter(_currentCreatedBy); 
                    }
                    if (_currentType != _persistedType)
                    {
                        fieldValuePairs[_tableInfo.Type] = S.Parameter((short)_currentType, true); 
                    }
                    if (_currentMessageCategory != _persistedMessageCategory)
                    {
                        fieldValuePairs[_tableInfo.MessageCategory] = S.Parameter((short)_currentMessageCategory, true); 
                    }
                    if (_currentAuthor != _persistedAuthor)
                    {
                        fieldValuePairs[_tableInfo.Author] = S.Parameter(_currentAuthor); 
                    }
                    if (_currentSlevel != _persistedSlevel)
                    {
                        fieldValuePairs[_tableInfo.Slevel] = S.Parameter((short)_currentSlevel, true); 
                    }
                    if (_currentMessageId != _persistedMessageId)
                    {
                        fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId); 
                    }
                    if (_currentTimeSpent != _persistedTimeSpent)
                    {
                        fieldValuePairs[_tableInfo.TimeSpent] = S.Parameter(_currentTimeSpent); 
                    }
                    if (_currentTimeCharge != _persistedTimeCharge)
                    {
                        fieldValuePairs[_tableInfo.TimeCharge] = S.Parameter(_currentTimeCharge); 
                    }
                    if (_currentBody != _persistedBody)
                    {
                        fieldValuePairs[_tableInfo.Body] = S.Parameter(_currentBody); 
                    }
                    if (_currentHtmlBody != _persistedHtmlBody)
                    {
                        fieldValuePairs[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody); 
                    }
                    if (_currentEmailHeader != _persistedEmailHeader)
                    {
                        fieldValuePairs[_tableInfo.EmailHeader] = S.Parameter(_currentEmailHeader); 
                    }
                    if (_currentDebugInfo != _persistedDebugInfo)
                    {
                        fieldValuePairs[_tableInfo.DebugInfo] = S.Parameter(_currentDebugInfo); 
                    }
                    if (_currentMailSorter != _persistedMailSorter)
                    {
                        fieldValuePairs[_tableInfo.MailSorter] = S.Parameter(_currentMailSorter); 
                    }
                    if (_currentCustomerId != _persistedCustomerId)
                    {
                        fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId); 
                    }
                    if (_currentBodyAttachment != _persistedBodyAttachment)
                    {
                        fieldValuePairs[_tableInfo.BodyAttachment] = S.Parameter(_currentBodyAttachment); 
                    }
                    if (_currentHtmlBodyAttachment != _persistedHtmlBodyAttachment)
                    {
                        fieldValuePairs[_tableInfo.HtmlBodyAttachment] = S.Parameter(_currentHtmlBodyAttachment); 
                    }
                    if (_currentHtmlBodyInlineConverted != _persistedHtmlBodyInlineConverted)
                    {
                        fieldValuePairs[_tableInfo.HtmlBodyInlineConverted] = S.Parameter(_currentHtmlBodyInlineConverted, true); 
                    }
                    if (_currentInbox != _persistedInbox)
                    {
                        fieldValuePairs[_tableInfo.Inbox] = S.Parameter(_currentInbox); 
                    }
                    if (_currentImportant != _persistedImportant)
                    {
                        fieldValuePairs[_tableInfo.Important] = S.Parameter(_currentImportant, true); 
                    }
                    if (_currentLanguage != _persistedLanguage)
                    {
                        fieldValuePairs[_tableInfo.Language] = S.Parameter(_currentLanguage); 
                    }
                    if (_currentSentiment != _persistedSentiment)
                    {
                        fieldValuePairs[_tableInfo.Sentiment] = S.Parameter(_currentSentiment); 
                    }
                    if (_currentSentimentConfidence != _persistedSentimentConfidence)
                    {
                        fieldValuePairs[_tableInfo.SentimentConfidence] = S.Parameter(_currentSentimentConfidence); 
                    }
                    if (_currentChangedAt != _persistedChangedAt)
                    {
                        fieldValuePairs[_tableInfo.ChangedAt] = S.Parameter(_currentChangedAt); 
                    }
                    if (_currentChangedBy != _persistedChangedBy)
                    {
                        fieldValuePairs[_tableInfo.ChangedBy] = S.Parameter(_currentChangedBy); 
                    }
                    if (_currentBadge != _persistedBadge)
                    {
                        fieldValuePairs[_tableInfo.Badge] = S.Parameter((short)_currentBadge, true); 
                    }

                }
                // Extra fields add their own pairs after the fixed ones, for both insert and
                // update.
                _extraFields.AddInnerFieldValuePairs(fieldValuePairs);
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// A blocking lookup through a free-form query that returns the query's own ToEjMessageRow
        /// result, so it loads the same way the index does.
        /// </summary>
        public static EjMessageRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToEjMessageRow();
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may change the current values, for
            // example by trimming. Any change then shows up in IsDirty.
            rowValidator.ValidateField(ref _currentEjMessageId, _tableInfo.EjMessageId);
            rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
            rowValidator.ValidateField(ref _currentSearchTitle, _tableInfo.SearchTitle);
            rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
            rowValidator.ValidateField(ref _currentCreatedBy, _tableInfo.CreatedBy);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentMessageCategory, _tableInfo.MessageCategory);
            rowValidator.ValidateField(ref _currentAuthor, _tableInfo.Author);
            rowValidator.ValidateField(ref _currentSlevel, _tableInfo.Slevel);
            rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
            rowValidator.ValidateField(ref _currentTimeSpent, _tableInfo.TimeSpent);
            rowValidator.ValidateField(ref _currentTimeCharge, _tableInfo.TimeCharge);
            rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
            rowValidator.ValidateField(ref _currentHtmlBody, _tableInfo.HtmlBody);
            rowValidator.ValidateField(ref _currentEmailHeader, _tableInfo.EmailHeader);
            rowValidator.ValidateField(ref _currentDebugInfo, _tableInfo.DebugInfo);
            rowValidator.ValidateField(ref _currentMailSorter, _tableInfo.MailSorter);
            rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
            rowValidator.ValidateField(ref _currentBodyAttachment, _tableInfo.BodyAttachment);
            rowValidator.ValidateField(ref _currentHtmlBodyAttachment, _tableInfo.HtmlBodyAttachment);
            rowValidator.ValidateField(ref _currentHtmlBodyInlineConverted, _tableInfo.HtmlBodyInlineConverted);
            rowValidator.ValidateField(ref _currentInbox, _tableInfo.Inbox);
            rowValidator.ValidateField(ref _currentImportant, _tableInfo.Important);
            rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
            rowValidator.ValidateField(ref _currentSentiment, _tableInfo.Sentiment);
            rowValidator.ValidateField(ref _currentSentimentConfidence, _tableInfo.SentimentConfidence);
            rowValidator.ValidateField(ref _currentChangedAt, _tableInfo.ChangedAt);
            rowValidator.ValidateField(ref _currentChangedBy, _tableInfo.ChangedBy);
            rowValidator.ValidateField(ref _currentBadge, _tableInfo.Badge);
            // The extra fields are validated last. The validator writes the fields by reference,
            // bypassing the property setters, so its changes trigger no write-right demand and no
            // clearing of cached rights.
            _extraFields.Validate(rowValidator);
        }

        public virtual int EjMessageId
        {
            // The key has no setter. It changes only through loading, SetPrimaryKey, SetRowAsNew,
            // Reset or an index's UpdateRow.
            get { return _currentEjMessageId; }
        }

        public virtual int TicketId
        {
            get
            {
                // While saving, the real value is returned even without read right, so the stored
                // data is not replaced by the -1 fallback.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read))
                    return -1;
                return _currentTicketId;
            }
            set
            {
                // Write right is demanded only when the value actually changes. Assigning the same
                // value never throws, even without write right.
                if (_currentTicketId != value)
                {
                    // If DemandRight throws, the assignment after it never runs, so the field
                    // keeps its old value and the cached rights are left as they were.
                    _sentries.FieldRight(_tableInfo.TicketId).DemandRight(EFieldRight.Write);
                    _currentTicketId = value;
                    // Rights cached in _sentries are cleared after this field changes, so the next
                    // rights check is made again. The same happens for MessageCategory, but not
                    // for the other fields.
                    _sentries.ClearRights();
                }
            }
        }

        public virtual string SearchTitle
        {
            get
            {
                // Outside a save and without read right, an empty string is returned, so a hidden
                // title and an empty title read the same.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.SearchTitle).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentSearchTitle;
            }
            set
            {
                if (_currentSearchTitle != value)
                {
                    // A change needs write right, and the new title is stored only after the
                    // demand returns.
                    _sentries.FieldRight(_tableInfo.SearchTitle).DemandRight(EFieldRight.Write);
                    _currentSearchTitle = value;
                }
            }
        }

        public virtual DateTime CreatedAt
        {
            get
            {
                // A hidden date reads as DateTime.MinValue, which is also the value of a row never
                // loaded.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read))
                    return DateTime.MinValue;
                return _currentCreatedAt;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind. Assigning the same instant
                // with a different Kind changes nothing, needs no right and keeps the old Kind.
                if (_currentCreatedAt != value)
                {
                    _sentries.FieldRight(_tableInfo.CreatedAt).DemandRight(EFieldRight.Write);
                    _currentCreatedAt = value;
                }
            }
        }

        public virtual int CreatedBy
        {
            get
            {
                // A hidden read gives 1, the same value the field starts with.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.CreatedBy).CanDo(EFieldRight.Read))
                    return 1;
                return _currentCreatedBy;
            }
            set
            {
                if (_currentCreatedBy != value)
                {
                    _sentries.FieldRight(_tableInfo.CreatedBy).DemandRight(EFieldRight.Write);
                    _currentCreatedBy = value;
                }
            }
        }

        public virtual TicketMessageType Type
        {
            get
            {
                // A hidden read gives the enum's default, the member whose numeric value is 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read))
                    return default(TicketMessageType);
                return _currentType;
            }
            set
            {
                if (_currentType != value)
                {
                    _sentries.FieldRight(_tableInfo.Type).DemandRight(EFieldRight.Write);
                    _currentType = value;
                }
            }
        }

        public virtual TicketMessageCategory MessageCategory
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.MessageCategory).CanDo(EFieldRight.Read))
                    return default(TicketMessageCategory);
                return _currentMessageCategory;
            }
            set
            {
                if (_currentMessageCategory != value)
                {
                    // The write demand runs before the change and before ClearRights, so it is
                    // judged on the state the row had before this assignment.
                    _sentries.FieldRight(_tableInfo.MessageCategory).DemandRight(EFieldRight.Write);
                    _currentMessageCategory = value;
                    // As with TicketId, the cached rights are cleared once the category has
                    // changed.
                    _sentries.ClearRights();
                }
            }
        }

        public virtual string Author
        {
            get
            {
                // Author follows the same pattern as SearchTitle: empty when hidden outside a
                // save, and write right demanded only on a real change.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Author).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentAuthor;
            }
            set
            {
                if (_currentAuthor != value)
                {
                    _sentries.FieldRight(_tableInfo.Author).DemandRight(EFieldRight.Write);
                    _currentAuthor = value;
                }
            }
        }

        public virtual TicketSecurityLevel Slevel
        {
            get
            {
                // A hidden read gives default(TicketSecurityLevel); changing the level needs write
                // right but leaves cached rights in place.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Slevel).CanDo(EFieldRight.Read))
                    return default(TicketSecurityLevel);
                return _currentSlevel;
            }
            set
            {
                if (_currentSlevel != value)
                {
                    _sentries.FieldRight(_tableInfo.Slevel).DemandRight(EFieldRight.Write);
                    _currentSlevel = value;
                }
            }
        }

        public virtual string MessageId
        {
            get
            {
                // A hidden read gives the empty string, matching what GetPersistedFieldValue
                // returns for this column's snapshot.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentMessageId;
            }
            set
            {
                if (_currentMessageId != value)
                {
                    _sentries.FieldRight(_tableInfo.MessageId).DemandRight(EFieldRight.Write);
                    _currentMessageId = value;
                }
            }
        }

        public virtual int TimeSpent
        {
            get
            {
                // TimeSpent and TimeCharge both read as 0 when hidden, which looks the same as a
                // real 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeSpent).CanDo(EFieldRight.Read))
                    return 0;
                return _currentTimeSpent;
            }
            set
            {
                if (_currentTimeSpent != value)
                {
                    _sentries.FieldRight(_tableInfo.TimeSpent).DemandRight(EFieldRight.Write);
                    _currentTimeSpent = value;
                }
            }
        }

        public virtual int TimeCharge
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.TimeCharge).CanDo(EFieldRight.Read))
                    return 0;
                return _currentTimeCharge;
            }
            set
            {
                if (_currentTimeCharge != value)
                {
                    _sentries.FieldRight(_tableInfo.TimeCharge).DemandRight(EFieldRight.Write);
                    _currentTimeCharge = value;
                }
            }
        }

        public virtual string Body
        {
            get
            {
                // Body, HtmlBody, EmailHeader, DebugInfo and MailSorter share this shape: an empty
                // string when hidden outside a save, and a write demand only when the new text
                // differs by value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentBody;
            }
            set
            {
                if (_currentBody != value)
                {
                    _sentries.FieldRight(_tableInfo.Body).DemandRight(EFieldRight.Write);
                    _currentBody = value;
                }
            }
        }

        public virtual string HtmlBody
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentHtmlBody;
            }
            set
            {
                if (_currentHtmlBody != value)
                {
                    _sentries.FieldRight(_tableInfo.HtmlBody).DemandRight(EFieldRight.Write);
                    _currentHtmlBody = value;
                }
            }
        }

        public virtual string EmailHeader
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.EmailHeader).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentEmailHeader;
            }
            set
            {
                if (_currentEmailHeader != value)
                {
                    _sentries.FieldRight(_tableInfo.EmailHeader).DemandRight(EFieldRight.Write);
                    _currentEmailHeader = value;
                }
            }
        }

        public virtual string DebugInfo
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.DebugInfo).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentDebugInfo;
            }
            set
            {
                if (_currentDebugInfo != value)
                {
                    _sentries.FieldRight(_tableInfo.DebugInfo).DemandRight(EFieldRight.Write);
                    _currentDebugInfo = value;
                }
            }
        }

        public virtual string MailSorter
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.MailSorter).CanDo(EFieldRight.Read))
                    return String.Empty;
                return _currentMailSorter;
            }
            set
            {
                if (_currentMailSorter != value)
                {
                    _sentries.FieldRight(_tableInfo.MailSorter).DemandRight(EFieldRight.Write);
                    _currentMailSorter = value;
                }
            }
        }

        public virtual int CustomerId
        {
            get
            {
                // CustomerId, BodyAttachment and HtmlBodyAttachment read as -1 when hidden,
                // matching the value they start with.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read))
                    return -1;
                return _currentCustomerId;
            }
            set
            {
                if (_currentCustomerId != value)
                {
                    _sentries.FieldRight(_tableInfo.CustomerId).DemandRight(EFieldRight.Write);
                    _currentCustomerId = value;
                }
            }
        }

        public virtual int BodyAttachment
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.BodyAttachment).CanDo(EFieldRight.Read))
                    return -1;
                return _currentBodyAttachment;
            }
            set
            {
                if (_currentBodyAttachment != value)
                {
                    _sentries.FieldRight(_tableInfo.BodyAttachment).DemandRight(EFieldRight.Write);
                    _currentBodyAttachment = value;
                }
            }
        }

        public virtual int HtmlBodyAttachment
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.HtmlBodyAttachment).CanDo(EFieldRight.Read))
                    return -1;
                return _currentHtmlBodyAttachment;
            }
            set
            {
                if (_currentHtmlBodyAttachment != value)
                {
                    _sentries.FieldRight(_tableInfo.HtmlBodyAttachment).DemandRight(EFieldRight.Write);
                    _currentHtmlBodyAttachment = value;
                }
            }
        }

        public virtual short HtmlBodyInlineConverted
        {
            get
            {
                // A hidden read gives 0, here typed as short to match the property.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.HtmlBodyInlineConverted).CanDo(EFieldRight.Read))
                    return 0;
                return _currentHtmlBodyInlineConverted;
            }
            set
            {
                if (_currentHtmlBodyInlineConverted != value)
                {
                    _sentries.FieldRight(_tableInfo.HtmlBodyInlineConverted).DemandRight(EFieldRight.Write);
                    _currentHtmlBodyInlineConverted = value;
                }
            }
        }

        public virtual int Inbox
        {
            get
            {
                // Inbox is the last property with rights checks; a hidden read gives 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Inbox).CanDo(EFieldRight.Read))
                    return 0;
                return _currentInbox;
            }
            set
            {
                if (_currentInbox != value)
                {
                    _sentries.FieldRight(_tableInfo.Inbox).DemandRight(EFieldRight.Write);
                    _currentInbox = value;
                }
            }
        }

        /// <summary>
        /// This and the fields below have no read or write right check. They always return and
        /// accept the current value directly, even though GetPersistedFieldValue and
        /// IsPersistedFieldValueKnown still check rights for them.
        /// </summary>
        public virtual short Important
        {
            get
            {
                // Reads and writes skip the field-right checks that the properties above make.
                return _currentImportant;
            }
            set
            {
                // Any caller can change this value without write right, and IsDirty and the update
                // pairs still pick the change up.
                if (_currentImportant != value)
                {
                    _currentImportant = value;
                }
            }
        }

        public virtual string Language
        {
            get
            {
                // Language is returned as stored, even when GetPersistedFieldValue would hide its
                // snapshot as an empty string.
                return _currentLanguage;
            }
            set
            {
                if (_currentLanguage != value)
                {
                    _currentLanguage = value;
                }
            }
        }

        public virtual int Sentiment
        {
            get
            {
                // Sentiment reads back exactly what was last stored, with no fallback value.
                return _currentSentiment;
            }
            set
            {
                if (_currentSentiment != value)
                {
                    _currentSentiment = value;
                }
            }
        }

        public virtual int SentimentConfidence
        {
            get
            {
                // SentimentConfidence is read and written directly; Validate can still change it
                // through its ref argument.
                return _currentSentimentConfidence;
            }
            set
            {
                if (_currentSentimentConfidence != value)
                {
                    _currentSentimentConfidence = value;
                }
            }
        }

        public virtual DateTime ChangedAt
        {
            get
            {
                // ChangedAt is read and written directly, and the same tick comparison as for
                // CreatedAt decides whether an assignment counts as a change.
                return _currentChangedAt;
            }
            set
            {
                if (_currentChangedAt != value)
                {
                    _currentChangedAt = value;
                }
            }
        }

        public virtual int ChangedBy
        {
            get
            {
                // ChangedBy reads back the stored value, which is 0 on a row never loaded.
                return _currentChangedBy;
            }
            set
            {
                if (_currentChangedBy != value)
                {
                    _currentChangedBy = value;
                }
            }
        }

        public virtual BadgeType Badge
        {
            get
            {
                // Badge is held as its enum and only turns into a short when OnLoad reads it or
                // InnerFieldValuePairs writes it.
                return _currentBadge;
            }
            set
            {
                if (_currentBadge != value)
                {
                    _currentBadge = value;
                }
            }
        }

    }
}
