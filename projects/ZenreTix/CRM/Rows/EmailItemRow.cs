/*
 * Holds one EmailItem record as two parallel sets of column fields: persisted values filled by
 * OnLoad and current values changed through the properties, the name indexer, InternalSetValue or
 * the validator. IsNew, IsDirty and the save map are all computed by comparing those two sets, so
 * the row keeps no separate change flags. A save sends every column for an insert and only
 * differing columns for an update, and OnSavedAsync then copies current into persisted. Nested
 * index classes build the query that loads rows: IdxEmailItemId selects by key and CustomSearch by
 * a restriction and order the caller builds.
 */
namespace ZenreTix.CRM.Rows
{
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.SQL.Commands;
    using System;
    using ZenreTix;
    using ZenreTix.Threading;
    using ZenreTix.Util;
    using ZenreTix.Exceptions;
    using ZenreTix.Util.IO;
    using ZenreTix.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Factory;
    using Zomp.SyncMethodGenerator;

    using SO = ZenreTix;
    using SDC = ZenreTix.Data.SQL.Commands;
    using TOBJ = ZenreTix.CRM.Data.EmailItemTableInfo;

    using ZenreTix.CRM.Data;

    /// <summary>
    /// SoAssemblyTable: CRM
    /// SoTableName: EmailItem
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EmailItemRow : TableRowBase
    {
        /// <summary>
        /// Column descriptors used for every reader access, save parameter and field-right lookup
        /// in this class. The constructor sets it, and OnLoad replaces it with the table info the
        /// load was run with. TableInfo and EmailItemTableInfo both return this same instance.
        /// </summary>
        private EmailItemTableInfo _tableInfo;

        #region indexer using reflection
    
        /// <summary>
        /// Gives access by name to the current values, the same ones the typed properties return.
        /// Results come back boxed in each column's own type: the enums box as EMailFlags and
        /// EMailPriority, and UpdatedCount and HasAttachment box as Int16.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores, so "Email_Item_Id" and "EMAILITEMID" both
                // select EmailItemId.
                switch (fieldName.ToLowerInvariant().Replace("_","")) 
                {
                    // The key can be read here even though the setter refuses it. It returns the
                    // current key, which is 0 on a row that was only constructed and -1 after
                    // SetRowAsNew.
                    case "emailitemid":
                        return EmailItemId;
    
                    case "accountid":
                        return AccountId;

                    case "serverid":
                        return ServerId;

                    case "flags":
                        return Flags;

                    case "emailfolderid":
                        return EmailFolderId;

                    case "mime":
                        return Mime;

                    case "messageid":
                        return MessageId;

                    case "sentat":
                        return SentAt;

                    case "receivedat":
                        return ReceivedAt;

                    case "subject":
                        return Subject;

                    case "plainbody":
                        return PlainBody;

                    case "htmlbody":
                        return HtmlBody;

                    case "priority":
                        return Priority;

                    case "registered":
                        return Registered;

                    case "registeredassociateid":
                        return RegisteredAssociateId;

                    case "updated":
                        return Updated;

                    case "updatedassociateid":
                        return UpdatedAssociateId;

                    case "updatedcount":
                        return UpdatedCount;

                    case "hasattachment":
                        return HasAttachment;

                    case "from":
                        return From;

                    case "to":
                        return To;

                    case "size":
                        return Size;

                    case "personid":
                        return PersonId;

                    case "contactid":
                        return ContactId;

                    case "documentid":
                        return DocumentId;

                    case "appointmentid":
                        return AppointmentId;

                    case "saleid":
                        return SaleId;

                    case "repliedat":
                        return RepliedAt;

                    case "inreplyto":
                        return InReplyTo;

                    case "cc":
                        return Cc;

                    case "caldata":
                        return CalData;

                    // Any name that does not normalize to one of the cases above throws. For
                    // example, "EmailItem.Subject" becomes "emailitem.subject", because the dot is
                    // kept, and it matches no case.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
    
            // Each case assigns through the virtual property, so the property's compare-then-store
            // step runs, and so does any override a subclass provides. A failed cast throws before
            // anything is stored, which leaves that field unchanged.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_","")) 
                {
                    case "emailitemid":
                        // The key comes only from loading, an index's UpdateRow or SetPrimaryKey,
                        // never from this setter.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
    
                    case "accountid":
                        // The value is unboxed, so it must be exactly the boxed column type. A
                        // boxed long for this Int32 field, or null, throws.
                        AccountId = (Int32)value;
                        break;

                    case "serverid":
                        ServerId = (Int32)value;
                        break;

                    case "flags":
                        // The boxed value must be an EMailFlags or its exact underlying type. An
                        // Int16 from the database column does not unbox here unless that is the
                        // enum's underlying type.
                        Flags = (EMailFlags)value;
                        break;

                    case "emailfolderid":
                        EmailFolderId = (Int32)value;
                        break;

                    // The (String) cast accepts a null reference, and the null is stored as is. It
                    // differs from the persisted String.Empty, so the row becomes dirty, and
                    // ToString then appends an empty piece followed by ", ".
                    case "mime":
                        Mime = (String)value;
                        break;

                    case "messageid":
                        MessageId = (String)value;
                        break;

                    // DateTime columns need a boxed DateTime. A boxed DateTimeOffset or a date
                    // string is not converted and throws InvalidCastException.
                    case "sentat":
                        SentAt = (DateTime)value;
                        break;

                    case "receivedat":
                        ReceivedAt = (DateTime)value;
                        break;

                    case "subject":
                        Subject = (String)value;
                        break;

                    case "plainbody":
                        PlainBody = (String)value;
                        break;

                    case "htmlbody":
                        HtmlBody = (String)value;
                        break;

                    // Like Flags, the boxed value must be an EMailPriority or its exact underlying
                    // type. A boxed Int32 that happens to hold a valid priority number still
                    // throws unless Int32 is that underlying type.
                    case "priority":
                        Priority = (EMailPriority)value;
                        break;

                    case "registered":
                        Registered = (DateTime)value;
                        break;

                    case "registeredassociateid":
                        RegisteredAssociateId = (Int32)value;
                        break;

                    case "updated":
                        Updated = (DateTime)value;
                        break;

                    case "updatedassociateid":
                        UpdatedAssociateId = (Int32)value;
                        break;

                    case "updatedcount":
                        // UpdatedCount and HasAttachment take a boxed Int16; a boxed Int32 throws.
                        UpdatedCount = (Int16)value;
                        break;

                    case "hasattachment":
                        HasAttachment = (Int16)value;
                        break;

                    case "from":
                        From = (String)value;
                        break;

                    case "to":
                        To = (String)value;
                        break;

                    case "size":
                        Size = (Int32)value;
                        break;

                    case "personid":
                        PersonId = (Int32)value;
                        break;

                    case "contactid":
                        ContactId = (Int32)value;
                        break;

                    case "documentid":
                        DocumentId = (Int32)value;
                        break;

                    case "appointmentid":
                        AppointmentId = (Int32)value;
                        break;

                    case "saleid":
                        SaleId = (Int32)value;
                        break;

                    case "repliedat":
                        RepliedAt = (DateTime)value;
                        break;

                    case "inreplyto":
                        InReplyTo = (String)value;
                        break;

                    case "cc":
                        Cc = (String)value;
                        break;

                    case "caldata":
                        CalData = (String)value;
                        break;

                    // An unrecognised name throws ArgumentException here, just as in the getter.
                    // That makes the indexer unsuitable for probing whether a field exists.
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This holds the same field mapping and cast rules as the indexer setter, and the two must
        /// be changed together.
        /// </summary>
        protected override void InternalSetValue(string fieldName, Object value) 
        {
            switch (fieldName.ToLowerInvariant().Replace("_","")) 
            {
                // This is the same refusal as in the indexer setter, so no name-based path can
                // write the key. Besides the writers named there, SetRowAsNew, Reset and the
                // validator's ref parameter also change the current key.
                case "emailitemid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                // Each case assigns through the property, so an assignment equal to the stored
                // value leaves the field untouched. A value that differs makes the row dirty
                // against its persisted counterpart.
                case "accountid":
                    AccountId = (Int32)value;
                    break;

                case "serverid":
                    ServerId = (Int32)value;
                    break;

                case "flags":
                    Flags = (EMailFlags)value;
                    break;

                case "emailfolderid":
                    EmailFolderId = (Int32)value;
                    break;

                case "mime":
                    Mime = (String)value;
                    break;

                case "messageid":
                    MessageId = (String)value;
                    break;

                case "sentat":
                    SentAt = (DateTime)value;
                    break;

                case "receivedat":
                    ReceivedAt = (DateTime)value;
                    break;

                case "subject":
                    Subject = (String)value;
                    break;

                case "plainbody":
                    PlainBody = (String)value;
                    break;

                case "htmlbody":
                    HtmlBody = (String)value;
                    break;

                case "priority":
                    Priority = (EMailPriority)value;
                    break;

                case "registered":
                    Registered = (DateTime)value;
                    break;

                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;

                case "updated":
                    Updated = (DateTime)value;
                    break;

                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;

                // The casts here unbox to Int16 exactly. A boxed int holding 1 throws
                // InvalidCastException even though 1 fits into Int16, so callers have to box a
                // short.
                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    break;

                case "hasattachment":
                    HasAttachment = (Int16)value;
                    break;

                case "from":
                    From = (String)value;
                    break;

                case "to":
                    To = (String)value;
                    break;

                case "size":
                    Size = (Int32)value;
                    break;

                case "personid":
                    PersonId = (Int32)value;
                    break;

                case "contactid":
                    ContactId = (Int32)value;
                    break;

                case "documentid":
                    DocumentId = (Int32)value;
                    break;

                case "appointmentid":
                    AppointmentId = (Int32)value;
                    break;

                case "saleid":
                    SaleId = (Int32)value;
                    break;

                case "repliedat":
                    RepliedAt = (DateTime)value;
                    break;

                case "inreplyto":
                    InReplyTo = (String)value;
                    break;

                case "cc":
                    Cc = (String)value;
                    break;

                case "caldata":
                    CalData = (String)value;
                    break;

                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the value last loaded or saved, not the current edit, and only if the field's
        /// read right is granted. Example: on a loaded row whose persisted Subject is "Hello" and
        /// whose Subject was then set to "Hi", this returns "Hello" while the indexer returns "Hi".
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for fields of its own TableInfo instance, while a new row
            // accepts any field of the same table. Any other field gives null rather than an
            // exception.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The case is chosen by field.Name, but the right and the value come from this
                // row's own _tableInfo. A field taken from a different but equal table info on a
                // new row therefore resolves to this row's column of the same name.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "emailitemid":
                        // Without read rights the field reports the type's default (0, empty
                        // string, DateTime.MinValue), so the result alone cannot tell a hidden
                        // value from a stored default. IsPersistedFieldValueKnown tells the two
                        // apart.
                        return _sentries.FieldRight(_tableInfo.EmailItemId).CanDo(EFieldRight.Read) ? _persistedEmailItemId : 0;

                    case "accountid":
                        return _sentries.FieldRight(_tableInfo.AccountId).CanDo(EFieldRight.Read) ? _persistedAccountId : 0;

                    case "serverid":
                        return _sentries.FieldRight(_tableInfo.ServerId).CanDo(EFieldRight.Read) ? _persistedServerId : 0;

                    case "flags":
                        // The fallback is typed as the enum, so both branches box as EMailFlags,
                        // and a caller that casts the result to EMailFlags succeeds whether or not
                        // the right is granted.
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : (EMailFlags)0;

                    case "emailfolderid":
                        return _sentries.FieldRight(_tableInfo.EmailFolderId).CanDo(EFieldRight.Read) ? _persistedEmailFolderId : 0;

                    case "mime":
                        return _sentries.FieldRight(_tableInfo.Mime).CanDo(EFieldRight.Read) ? _persistedMime : String.Empty;

                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? _persistedMessageId : String.Empty;

                    case "sentat":
                        return _sentries.FieldRight(_tableInfo.SentAt).CanDo(EFieldRight.Read) ? _persistedSentAt : DateTime.MinValue;

                    case "receivedat":
                        return _sentries.FieldRight(_tableInfo.ReceivedAt).CanDo(EFieldRight.Read) ? _persistedReceivedAt : DateTime.MinValue;

                    case "subject":
                        return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read) ? _persistedSubject : String.Empty;

                    case "plainbody":
                        return _sentries.FieldRight(_tableInfo.PlainBody).CanDo(EFieldRight.Read) ? _persistedPlainBody : String.Empty;

                    case "htmlbody":
                        return _sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read) ? _persistedHtmlBody : String.Empty;

                    case "priority":
                        return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read) ? _persistedPriority : (EMailPriority)0;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        // A hidden value comes back as a boxed Int16 zero, the same type as a
                        // visible value, so unboxing the result as Int16 works in both cases.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    case "hasattachment":
                        return _sentries.FieldRight(_tableInfo.HasAttachment).CanDo(EFieldRight.Read) ? _persistedHasAttachment : (short)0;

                    case "from":
                        return _sentries.FieldRight(_tableInfo.From).CanDo(EFieldRight.Read) ? _persistedFrom : String.Empty;

                    case "to":
                        return _sentries.FieldRight(_tableInfo.To).CanDo(EFieldRight.Read) ? _persistedTo : String.Empty;

                    case "size":
                        return _sentries.FieldRight(_tableInfo.Size).CanDo(EFieldRight.Read) ? _persistedSize : 0;

                    case "personid":
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : 0;

                    case "contactid":
                        return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;

                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? _persistedDocumentId : 0;

                    case "appointmentid":
                        return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : 0;

                    case "saleid":
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _persistedSaleId : 0;

                    case "repliedat":
                        return _sentries.FieldRight(_tableInfo.RepliedAt).CanDo(EFieldRight.Read) ? _persistedRepliedAt : DateTime.MinValue;

                    case "inreplyto":
                        return _sentries.FieldRight(_tableInfo.InReplyTo).CanDo(EFieldRight.Read) ? _persistedInReplyTo : String.Empty;

                    case "cc":
                        return _sentries.FieldRight(_tableInfo.Cc).CanDo(EFieldRight.Read) ? _persistedCc : String.Empty;

                    case "caldata":
                        return _sentries.FieldRight(_tableInfo.CalData).CanDo(EFieldRight.Read) ? _persistedCalData : String.Empty;

                    default:
                        // Unknown names throw here after the table check has passed; fields of
                        // another table return null instead.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // null here means the field belongs to another table. For a loaded row it also
                // means the field belongs to a different TableInfo instance of this table, because
                // that case requires reference equality.
                return null;
            }
        }

        /// <summary>
        /// Tells whether GetPersistedFieldValue returns the real stored value for this field
        /// instead of a type default or null. Callers pair the two methods to tell a hidden value
        /// from a stored zero or an empty string.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue. A field is known only if it
            // passes that test and its read right is granted.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "emailitemid":
                        // Only the read right is tested here. A new row that passes the table test
                        // reports true for every readable field, even though its persisted values
                        // are still the initial defaults: 0, String.Empty and DateTime.MinValue.
                        return _sentries.FieldRight(_tableInfo.EmailItemId).CanDo(EFieldRight.Read);

                    case "accountid":
                        return _sentries.FieldRight(_tableInfo.AccountId).CanDo(EFieldRight.Read);

                    case "serverid":
                        return _sentries.FieldRight(_tableInfo.ServerId).CanDo(EFieldRight.Read);

                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);

                    case "emailfolderid":
                        return _sentries.FieldRight(_tableInfo.EmailFolderId).CanDo(EFieldRight.Read);

                    case "mime":
                        return _sentries.FieldRight(_tableInfo.Mime).CanDo(EFieldRight.Read);

                    case "messageid":
                        return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);

                    case "sentat":
                        return _sentries.FieldRight(_tableInfo.SentAt).CanDo(EFieldRight.Read);

                    case "receivedat":
                        return _sentries.FieldRight(_tableInfo.ReceivedAt).CanDo(EFieldRight.Read);

                    case "subject":
                        return _sentries.FieldRight(_tableInfo.Subject).CanDo(EFieldRight.Read);

                    case "plainbody":
                        return _sentries.FieldRight(_tableInfo.PlainBody).CanDo(EFieldRight.Read);

                    case "htmlbody":
                        return _sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read);

                    case "priority":
                        return _sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read);

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);

                    case "hasattachment":
                        return _sentries.FieldRight(_tableInfo.HasAttachment).CanDo(EFieldRight.Read);

                    case "from":
                        return _sentries.FieldRight(_tableInfo.From).CanDo(EFieldRight.Read);

                    case "to":
                        return _sentries.FieldRight(_tableInfo.To).CanDo(EFieldRight.Read);

                    case "size":
                        return _sentries.FieldRight(_tableInfo.Size).CanDo(EFieldRight.Read);

                    case "personid":
                        return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);

                    case "contactid":
                        return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);

                    case "documentid":
                        return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read);

                    case "appointmentid":
                        return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);

                    case "saleid":
                        return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);

                    case "repliedat":
                        return _sentries.FieldRight(_tableInfo.RepliedAt).CanDo(EFieldRight.Read);

                    case "inreplyto":
                        return _sentries.FieldRight(_tableInfo.InReplyTo).CanDo(EFieldRight.Read);

                    case "cc":
                        return _sentries.FieldRight(_tableInfo.Cc).CanDo(EFieldRight.Read);

                    case "caldata":
                        return _sentries.FieldRight(_tableInfo.CalData).CanDo(EFieldRight.Read);

                    // An unknown field name returns false here, while GetPersistedFieldValue
                    // throws for the same name.
                    default:
                        return false;
                }
            }
            else
            {
                // false covers fields of other tables and, on loaded rows, fields of other
                // TableInfo instances. No right is checked for these.
                return false;
            }
        }
        
        #endregion

        /// <summary>
        /// Without an index the default EmailItem table info is used. With an index the row shares
        /// that index's table info.
        /// </summary>
        protected internal EmailItemRow(EmailItemRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                // Sharing the index's instance means the row's column descriptors are the very
                // objects the index queried with. A loaded row's GetPersistedFieldValue needs that
                // reference match to answer at all.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // The default table info is used until a load replaces it in OnLoad.
                _tableInfo = TablesInfo.GetEmailItemTableInfo();
            }
        }

        /// <summary>
        /// Only the type is passed to the factory. The cast means the result is an EmailItemRow or
        /// a subclass of it, and any other type throws InvalidCastException here.
        /// </summary>
        public static EmailItemRow CreateNew()
        {
            return (EmailItemRow)ClassFactory.Create(typeof(EmailItemRow));
        }

        /// <summary>
        /// CreateNew passes no index, so the row starts with the default table info until Load
        /// replaces it.
        /// </summary>
        public static EmailItemRow GetFromReader(SoDataReader reader, EmailItemTableInfo tableInfo)
        {
            EmailItemRow row = CreateNew();
            // A row whose key column reads null is returned new and empty instead of loaded.
            if (reader[tableInfo.EmailItemId] != null)
            {
                // Load receives the caller's table info, so OnLoad reads each column through that
                // instance and then keeps it as the row's table info.
                row.Load(reader, tableInfo);
            }
            return row;
        }
    
        /// <summary>
        /// The attribute marks this method for the sync method generator imported at the top of the
        /// namespace.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<EmailItemRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading is delegated to the search itself. It creates the row with the search as its
            // index and loads it with no handler.
            return await query.ToEmailItemRowAsync(cancellationToken);
        }

        public static async Task<EmailItemRow> GetFromIdxEmailItemIdAsync(Int32 emailItemId, CancellationToken cancellationToken = default)
        {
            // A new key index is built on each call. For example, an argument of 42 gives the
            // restriction EmailItemId = 42, and the row's current key is taken from that same
            // value.
            IdxEmailItemId idx = new IdxEmailItemId(emailItemId);
            return await idx.ToEmailItemRowAsync(cancellationToken);
        }

        #region Properties

        /// <summary>
        /// Both properties return the same field. This one exposes it through the base TableInfo
        /// type, which generic row code and the table tests in GetPersistedFieldValue use.
        /// </summary>
        public override TableInfo TableInfo 
        { 
            get { return _tableInfo; } 
        }

        public EmailItemTableInfo EmailItemTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Defaulting is delegated to RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        override public async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Builds a label from the state tags, the current key and the non-empty current strings.
        /// Example: a loaded, unchanged row with key 7, Subject "Hi", To "team" and all other
        /// strings empty gives "EmailItem (7) Hi, team, ".
        /// </summary>
        public override string ToString()
        {
            string result = "EmailItem ";
            
            // A row after SetRowAsNew shows both tags, because its current key -1 differs from
            // persisted 0. With empty strings it prints "EmailItem [New] [Dirty] (-1) ".
            if (IsNew)      result += "[New] ";
            if (IsDirty)    result += "[Dirty] ";
            
            result += "(" + EmailItemId.ToString() + ") ";

            // Only the non-empty string columns are appended, each followed by ", ". Numeric and
            // date columns other than the key are left out.
            if (_currentMime != String.Empty)
            {
                result += _currentMime + ", ";
            }
            if (_currentMessageId != String.Empty)
            {
                result += _currentMessageId + ", ";
            }
            if (_currentSubject != String.Empty)
            {
                result += _currentSubject + ", ";
            }
            if (_currentPlainBody != String.Empty)
            {
                // Body and calendar texts are appended whole, with no truncation, so the label can
                // be as long as the stored message.
                result += _currentPlainBody + ", ";
            }
            if (_currentHtmlBody != String.Empty)
            {
                result += _currentHtmlBody + ", ";
            }
            if (_currentFrom != String.Empty)
            {
                result += _currentFrom + ", ";
            }
            if (_currentTo != String.Empty)
            {
                result += _currentTo + ", ";
            }
            if (_currentInReplyTo != String.Empty)
            {
                result += _currentInReplyTo + ", ";
            }
            if (_currentCc != String.Empty)
            {
                result += _currentCc + ", ";
            }
            if (_currentCalData != String.Empty)
            {
                result += _currentCalData + ", ";
            }
    
            return result;
        }
    
        protected override Parameter InnerPrimaryKeyValue 
        { 
            // The key parameter is built from the current key, so after SetRowAsNew it carries -1.
            get { return S.Parameter(Convert.ToInt32(_currentEmailItemId)); } 
        }

        /// <summary>
        /// The key descriptor comes from the row's own table info, so it follows any replacement
        /// made by OnLoad.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey 
        { 
            get { return _tableInfo.EmailItemId; }
        }

        public override Boolean IsNew 
        { 
            // A row counts as new purely because its persisted key is 0. Any row whose persisted
            // key is still 0 is saved as an insert.
            get { return (_persistedEmailItemId == 0); } 
        }
    
        /// <summary>
        /// Persisted key 0 makes IsNew true. Current key -1 differs from it, so IsDirty is true
        /// even with no other change, and the insert sends -1 as the key value.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The other persisted columns keep their loaded values, so only the key makes the row
            // dirty. The insert still sends every column, because IsNew is true.
            _persistedEmailItemId = 0;
            _currentEmailItemId = -1;
        }
    
        public override Boolean IsDirty 
        { 
            // Dirtiness is recomputed from all column pairs on every read, with nothing cached.
            // The trailing false only closes the chain of ors.
            get 
            { 
                // Strings are compared by value, so assigning an equal string does not make the
                // row dirty.
                return (_currentEmailItemId != _persistedEmailItemId) ||
                    (_currentAccountId != _persistedAccountId) ||
                    (_currentServerId != _persistedServerId) ||
                    (_currentFlags != _persistedFlags) ||
                    (_currentEmailFolderId != _persistedEmailFolderId) ||
                    (_currentMime != _persistedMime) ||
                    (_currentMessageId != _persistedMessageId) ||
                    (_currentSentAt != _persistedSentAt) ||
                    (_currentReceivedAt != _persistedReceivedAt) ||
                    (_currentSubject != _persistedSubject) ||
                    (_currentPlainBody != _persistedPlainBody) ||
                    (_currentHtmlBody != _persistedHtmlBody) ||
                    (_currentPriority != _persistedPriority) ||
                    (_currentRegistered != _persistedRegistered) ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                    (_currentUpdated != _persistedUpdated) ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                    (_currentUpdatedCount != _persistedUpdatedCount) ||
                    (_currentHasAttachment != _persistedHasAttachment) ||
                    (_currentFrom != _persistedFrom) ||
                    (_currentTo != _persistedTo) ||
                    (_currentSize != _persistedSize) ||
                    (_currentPersonId != _persistedPersonId) ||
                    (_currentContactId != _persistedContactId) ||
                    (_currentDocumentId != _persistedDocumentId) ||
                    (_currentAppointmentId != _persistedAppointmentId) ||
                    (_currentSaleId != _persistedSaleId) ||
                    (_currentRepliedAt != _persistedRepliedAt) ||
                    (_currentInReplyTo != _persistedInReplyTo) ||
                    (_currentCc != _persistedCc) ||
                    (_currentCalData != _persistedCalData) ||
                    false; 
            } 
        }

        /// <summary>
        /// Builds the column-to-parameter map for the save: every column for an insert, only the
        /// differences for an update. The IsNew test decides both which branch runs and, through
        /// the base, what kind of statement is issued.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs 
        {
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();

                // A new row sends every column. Flags, Priority, UpdatedCount and HasAttachment
                // pass WriteIfZero: true, so their zero values are sent as explicitly marked.
                if (IsNew)
                {
                    // The current key is sent as it stands: 0 on a row that was only constructed,
                    // -1 after SetRowAsNew, or a value given to SetPrimaryKey.
                    fvp[_tableInfo.EmailItemId] = S.Parameter(_currentEmailItemId);
                    fvp[_tableInfo.AccountId] = S.Parameter(_currentAccountId);
                    fvp[_tableInfo.ServerId] = S.Parameter(_currentServerId);
                    // The enum is written as Int16 to match the Int16 column that OnLoad unboxes.
                    fvp[_tableInfo.Flags] = S.Parameter((Int16)_currentFlags, true);
                    fvp[_tableInfo.EmailFolderId] = S.Parameter(_currentEmailFolderId);
                    // Strings and dates start as String.Empty and DateTime.MinValue. A text or
                    // date column that was never set is therefore inserted with those values
                    // rather than with a null.
                    fvp[_tableInfo.Mime] = S.Parameter(_currentMime);
                    fvp[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    fvp[_tableInfo.SentAt] = S.Parameter(_currentSentAt);
                    fvp[_tableInfo.ReceivedAt] = S.Parameter(_currentReceivedAt);
                    fvp[_tableInfo.Subject] = S.Parameter(_currentSubject);
                    fvp[_tableInfo.PlainBody] = S.Parameter(_currentPlainBody);
                    fvp[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody);
                    fvp[_tableInfo.Priority] = S.Parameter((Int16)_currentPriority, true);
                    fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fvp[_tableInfo.HasAttachment] = S.Parameter(_currentHasAttachment, true);
                    fvp[_tableInfo.From] = S.Parameter(_currentFrom);
                    fvp[_tableInfo.To] = S.Parameter(_currentTo);
                    fvp[_tableInfo.Size] = S.Parameter(_currentSize);
                    fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    fvp[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    fvp[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    fvp[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    fvp[_tableInfo.RepliedAt] = S.Parameter(_currentRepliedAt);
                    fvp[_tableInfo.InReplyTo] = S.Parameter(_currentInReplyTo);
                    fvp[_tableInfo.Cc] = S.Parameter(_currentCc);
                    fvp[_tableInfo.CalData] = S.Parameter(_currentCalData);
    
                    // The insert map always holds one entry per column, whatever changed. A row
                    // with only a Subject set still sends all the other defaults.
                    return fvp;
                }
                else
                {
                    // An update is keyed on the unchanged primary key, so a changed current key is
                    // rejected rather than written.
                    if (_currentEmailItemId != _persistedEmailItemId)
                    {
                        // Example: a loaded row with key 10 whose current key was changed to 11 by
                        // SetPrimaryKey or by the validator throws here instead of updating row
                        // 10.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. EmailItem.EmailItemId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only columns whose current value differs from the persisted one are
                    // included. An unchanged row gives an empty collection.
                    if (_currentAccountId != _persistedAccountId)
                    {
                        fvp[_tableInfo.AccountId] = S.Parameter(_currentAccountId);
                    }
                    if (_currentServerId != _persistedServerId)
                    {
                        fvp[_tableInfo.ServerId] = S.Parameter(_currentServerId);
                    }
                    // Flag changes use the same Int16 conversion and true argument as the insert
                    // branch, so the two branches write the column the same way.
                    if (_currentFlags != _persistedFlags)
                    {
                        fvp[_tableInfo.Flags] = S.Parameter((Int16)_currentFlags, true);
                    }
                    if (_currentEmailFolderId != _persistedEmailFolderId)
                    {
                        fvp[_tableInfo.EmailFolderId] = S.Parameter(_currentEmailFolderId);
                    }
                    // A column that was changed and then set back to its loaded value compares
                    // equal again and is left out of the update.
                    if (_currentMime != _persistedMime)
                    {
                        fvp[_tableInfo.Mime] = S.Parameter(_currentMime);
                    }
                    if (_currentMessageId != _persistedMessageId)
                    {
                        fvp[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    }
                    if (_currentSentAt != _persistedSentAt)
                    {
                        fvp[_tableInfo.SentAt] = S.Parameter(_currentSentAt);
                    }
                    if (_currentReceivedAt != _persistedReceivedAt)
                    {
                        fvp[_tableInfo.ReceivedAt] = S.Parameter(_currentReceivedAt);
                    }
                    if (_currentSubject != _persistedSubject)
                    {
                        fvp[_tableInfo.Subject] = S.Parameter(_currentSubject);
                    }
                    if (_currentPlainBody != _persistedPlainBody)
                    {
                        fvp[_tableInfo.PlainBody] = S.Parameter(_currentPlainBody);
                    }
                    if (_currentHtmlBody != _persistedHtmlBody)
                    {
                        fvp[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody);
                    }
                    if (_currentPriority != _persistedPriority)
                    {
                        fvp[_tableInfo.Priority] = S.Parameter((Int16)_currentPriority, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fvp[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fvp[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fvp[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fvp[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fvp[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentHasAttachment != _persistedHasAttachment)
                    {
                        fvp[_tableInfo.HasAttachment] = S.Parameter(_currentHasAttachment, true);
                    }
                    if (_currentFrom != _persistedFrom)
                    {
                        fvp[_tableInfo.From] = S.Parameter(_currentFrom);
                    }
                    if (_currentTo != _persistedTo)
                    {
                        fvp[_tableInfo.To] = S.Parameter(_currentTo);
                    }
                    if (_currentSize != _persistedSize)
                    {
                        fvp[_tableInfo.Size] = S.Parameter(_currentSize);
                    }
                    if (_currentPersonId != _persistedPersonId)
                    {
                        fvp[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    }
                    if (_currentContactId != _persistedContactId)
                    {
                        fvp[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    }
                    if (_currentDocumentId != _persistedDocumentId)
                    {
                        fvp[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                    }
                    if (_currentAppointmentId != _persistedAppointmentId)
                    {
                        fvp[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
                    }
                    if (_currentSaleId != _persistedSaleId)
                    {
                        fvp[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
                    }
                    if (_currentRepliedAt != _persistedRepliedAt)
                    {
                        fvp[_tableInfo.RepliedAt] = S.Parameter(_currentRepliedAt);
                    }
                    if (_currentInReplyTo != _persistedInReplyTo)
                    {
                        fvp[_tableInfo.InReplyTo] = S.Parameter(_currentInReplyTo);
                    }
                    if (_currentCc != _persistedCc)
                    {
                        fvp[_tableInfo.Cc] = S.Parameter(_currentCc);
                    }
                    if (_currentCalData != _persistedCalData)
                    {
                        fvp[_tableInfo.CalData] = S.Parameter(_currentCalData);
                    }
    
                    // For example, a loaded row where only Subject changed returns a map with the
                    // single Subject entry. The key never appears in the update map.
                    return fvp;
                }
            }
        }
        #endregion

        #region Columns

        /// <summary>
        /// IsNew tests this field for 0. A row that was only constructed therefore stays new until
        /// a load or a successful insert or update sets a nonzero key.
        /// </summary>
        protected int _persistedEmailItemId;
        protected int _persistedAccountId;
        protected int _persistedServerId;
        protected EMailFlags _persistedFlags;
        protected int _persistedEmailFolderId;
        protected EMailPriority _persistedPriority;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected Int16 _persistedUpdatedCount;
        protected Int16 _persistedHasAttachment;
        protected int _persistedSize;
        protected int _persistedPersonId;
        protected int _persistedContactId;
        protected int _persistedDocumentId;
        protected int _persistedAppointmentId;
        protected int _persistedSaleId;
        /// <summary>
        /// These initial values equal those of the matching current fields. A row that was only
        /// constructed is therefore new but not dirty, because every pair compares equal.
        /// </summary>
        protected String _persistedMime = String.Empty;
        protected String _persistedMessageId = String.Empty;
        protected DateTime _persistedSentAt = DateTime.MinValue;
        protected DateTime _persistedReceivedAt = DateTime.MinValue;
        protected String _persistedSubject = String.Empty;
        protected String _persistedPlainBody = String.Empty;
        protected String _persistedHtmlBody = String.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected String _persistedFrom = String.Empty;
        protected String _persistedTo = String.Empty;
        protected DateTime _persistedRepliedAt = DateTime.MinValue;
        protected String _persistedInReplyTo = String.Empty;
        protected String _persistedCc = String.Empty;
        protected String _persistedCalData = String.Empty;

        #endregion

        #region Accessors

        /// <summary>
        /// This property is read-only. It returns the current key, which can differ from the
        /// persisted one between SetRowAsNew or SetPrimaryKey and a successful save.
        /// </summary>
        public virtual int EmailItemId
        {
            get { return _currentEmailItemId; } 
        }

        public virtual int AccountId
        {
            get { return _currentAccountId; } 
            set 
            {
                // No change flag is kept. Dirtiness comes only from comparing with persisted
                // values, so setting the loaded value back makes this field clean again.
                if (_currentAccountId != value)
                {
                    _currentAccountId = value;
                }
            }
        }

        public virtual int ServerId
        {
            get { return _currentServerId; } 
            set 
            {
                if (_currentServerId != value)
                {
                    _currentServerId = value;
                }
            }
        }

        public virtual EMailFlags Flags
        {
            get { return _currentFlags; } 
            set 
            {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        public virtual int EmailFolderId
        {
            get { return _currentEmailFolderId; } 
            set 
            {
                if (_currentEmailFolderId != value)
                {
                    _currentEmailFolderId = value;
                }
            }
        }

        public virtual String Mime
        {
            get { return _currentMime; } 
            set 
            {
                if (_currentMime != value)
                {
                    _currentMime = value;
                }
            }
        }

        public virtual String MessageId
        {
            get { return _currentMessageId; } 
            set 
            {
                if (_currentMessageId != value)
                {
                    _currentMessageId = value;
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different Kind is treated as no change, and the old Kind is kept.
        /// </summary>
        public virtual DateTime SentAt
        {
            get { return _currentSentAt; } 
            set 
            {
                if (_currentSentAt != value)
                {
                    _currentSentAt = value;
                }
            }
        }

        public virtual DateTime ReceivedAt
        {
            get { return _currentReceivedAt; } 
            set 
            {
                if (_currentReceivedAt != value)
                {
                    _currentReceivedAt = value;
                }
            }
        }

        public virtual String Subject
        {
            get { return _currentSubject; } 
            set 
            {
                if (_currentSubject != value)
                {
                    _currentSubject = value;
                }
            }
        }

        public virtual String PlainBody
        {
            get { return _currentPlainBody; } 
            set 
            {
                if (_currentPlainBody != value)
                {
                    _currentPlainBody = value;
                }
            }
        }

        public virtual String HtmlBody
        {
            get { return _currentHtmlBody; } 
            set 
            {
                if (_currentHtmlBody != value)
                {
                    _currentHtmlBody = value;
                }
            }
        }

        public virtual EMailPriority Priority
        {
            get { return _currentPriority; } 
            set 
            {
                if (_currentPriority != value)
                {
                    _currentPriority = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; } 
            set 
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; } 
            set 
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; } 
            set 
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; } 
            set 
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// The column is held as Int16, with a range of -32768 to 32767. Arithmetic on it produces
        /// an int, which must be cast back to Int16 before it can be assigned.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            get { return _currentUpdatedCount; } 
            set 
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// This is an Int16, not a bool. Any value is stored as given, and it takes part in IsDirty
        /// and the save map like any other column.
        /// </summary>
        public virtual Int16 HasAttachment
        {
            get { return _currentHasAttachment; } 
            set 
            {
                if (_currentHasAttachment != value)
                {
                    _currentHasAttachment = value;
                }
            }
        }

        public virtual String From
        {
            get { return _currentFrom; } 
            set 
            {
                if (_currentFrom != value)
                {
                    _currentFrom = value;
                }
            }
        }

        public virtual String To
        {
            get { return _currentTo; } 
            set 
            {
                if (_currentTo != value)
                {
                    _currentTo = value;
                }
            }
        }

        public virtual int Size
        {
            get { return _currentSize; } 
            set 
            {
                if (_currentSize != value)
                {
                    _currentSize = value;
                }
            }
        }

        public virtual int PersonId
        {
            get { return _currentPersonId; } 
            set 
            {
                if (_currentPersonId != value)
                {
                    _currentPersonId = value;
                }
            }
        }

        public virtual int ContactId
        {
            get { return _currentContactId; } 
            set 
            {
                if (_currentContactId != value)
                {
                    _currentContactId = value;
                }
            }
        }

        public virtual int DocumentId
        {
            get { return _currentDocumentId; } 
            set 
            {
                if (_currentDocumentId != value)
                {
                    _currentDocumentId = value;
                }
            }
        }

        public virtual int AppointmentId
        {
            get { return _currentAppointmentId; } 
            set 
            {
                if (_currentAppointmentId != value)
                {
                    _currentAppointmentId = value;
                }
            }
        }

        public virtual int SaleId
        {
            get { return _currentSaleId; } 
            set 
            {
                if (_currentSaleId != value)
                {
                    _currentSaleId = value;
                }
            }
        }

        public virtual DateTime RepliedAt
        {
            get { return _currentRepliedAt; } 
            set 
            {
                if (_currentRepliedAt != value)
                {
                    _currentRepliedAt = value;
                }
            }
        }

        public virtual String InReplyTo
        {
            get { return _currentInReplyTo; } 
            set 
            {
                if (_currentInReplyTo != value)
                {
                    _currentInReplyTo = value;
                }
            }
        }

        public virtual String Cc
        {
            get { return _currentCc; } 
            set 
            {
                if (_currentCc != value)
                {
                    _currentCc = value;
                }
            }
        }

        public virtual String CalData
        {
            get { return _currentCalData; } 
            set 
            {
                if (_currentCalData != value)
                {
                    _currentCalData = value;
                }
            }
        }
        #endregion

        #region Current Data
        // *** FIELDS ***

        protected int _currentEmailItemId;
        /// <summary>
        /// These are the editable copies. Setters, InternalSetValue, Reset and Validate write them,
        /// and the save map and IsDirty read them against the persisted fields.
        /// </summary>
        protected int _currentAccountId;
        protected int _currentServerId;
        protected EMailFlags _currentFlags;
        protected int _currentEmailFolderId;
        /// <summary>
        /// These initializers mirror the persisted ones, so comparisons start equal before any
        /// load.
        /// </summary>
        protected String _currentMime = String.Empty;
        protected String _currentMessageId = String.Empty;
        protected DateTime _currentSentAt = DateTime.MinValue;
        protected DateTime _currentReceivedAt = DateTime.MinValue;
        protected String _currentSubject = String.Empty;
        protected String _currentPlainBody = String.Empty;
        protected String _currentHtmlBody = String.Empty;
        protected EMailPriority _currentPriority;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected Int16 _currentUpdatedCount;
        protected Int16 _currentHasAttachment;
        protected String _currentFrom = String.Empty;
        protected String _currentTo = String.Empty;
        protected int _currentSize;
        protected int _currentPersonId;
        protected int _currentContactId;
        protected int _currentDocumentId;
        protected int _currentAppointmentId;
        protected int _currentSaleId;
        protected DateTime _currentRepliedAt = DateTime.MinValue;
        protected String _currentInReplyTo = String.Empty;
        protected String _currentCc = String.Empty;
        protected String _currentCalData = String.Empty;

        #endregion

        #region Handling of current data
        /// <summary>
        /// Creates a copy of the persisted data in to the current data fields. <br/>
        /// Undo'ing of changes in the current data fields
        /// </summary>
        protected override void Reset()
        {
            // String fields are copied by reference, which is enough because strings are
            // immutable. After this every pair compares equal, so IsDirty is false, and IsNew
            // depends only on the persisted key.
            _currentEmailItemId = _persistedEmailItemId;
            _currentAccountId = _persistedAccountId;
            _currentServerId = _persistedServerId;
            _currentFlags = _persistedFlags;
            _currentEmailFolderId = _persistedEmailFolderId;
            _currentMime = _persistedMime;
            _currentMessageId = _persistedMessageId;
            _currentSentAt = _persistedSentAt;
            _currentReceivedAt = _persistedReceivedAt;
            _currentSubject = _persistedSubject;
            _currentPlainBody = _persistedPlainBody;
            _currentHtmlBody = _persistedHtmlBody;
            _currentPriority = _persistedPriority;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentHasAttachment = _persistedHasAttachment;
            _currentFrom = _persistedFrom;
            _currentTo = _persistedTo;
            _currentSize = _persistedSize;
            _currentPersonId = _persistedPersonId;
            _currentContactId = _persistedContactId;
            _currentDocumentId = _persistedDocumentId;
            _currentAppointmentId = _persistedAppointmentId;
            _currentSaleId = _persistedSaleId;
            _currentRepliedAt = _persistedRepliedAt;
            _currentInReplyTo = _persistedInReplyTo;
            _currentCc = _persistedCc;
            _currentCalData = _persistedCalData;
        }

        /// <summary>
        /// Fills the persisted and current columns from the row in the database
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // If tableInfo is not an EmailItemTableInfo, _tableInfo becomes null and the first
            // reader access below throws.
            _tableInfo = tableInfo as EmailItemTableInfo;
    
            // Each column is unboxed to its exact type. A DBNull or a value of another type throws
            // InvalidCastException, and the fields set before it stay assigned.
            _persistedEmailItemId = (Int32)reader[_tableInfo.EmailItemId];
            _persistedAccountId = (Int32)reader[_tableInfo.AccountId];
            _persistedServerId = (Int32)reader[_tableInfo.ServerId];
            // The column is stored as Int16 and must be unboxed as Int16 before the enum
            // conversion.
            _persistedFlags = (EMailFlags)(EMailFlags)(Int16)reader[_tableInfo.Flags];
            _persistedEmailFolderId = (Int32)reader[_tableInfo.EmailFolderId];
            _persistedMime = (String)reader[_tableInfo.Mime];
            _persistedMessageId = (String)reader[_tableInfo.MessageId];
            _persistedSentAt = (DateTime)reader[_tableInfo.SentAt];
            _persistedReceivedAt = (DateTime)reader[_tableInfo.ReceivedAt];
            _persistedSubject = (String)reader[_tableInfo.Subject];
            _persistedPlainBody = (String)reader[_tableInfo.PlainBody];
            _persistedHtmlBody = (String)reader[_tableInfo.HtmlBody];
            // Priority takes the same route as Flags: it is unboxed as Int16 first and then
            // converted to the enum.
            _persistedPriority = (EMailPriority)(EMailPriority)(Int16)reader[_tableInfo.Priority];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            _persistedHasAttachment = (Int16)reader[_tableInfo.HasAttachment];
            _persistedFrom = (String)reader[_tableInfo.From];
            _persistedTo = (String)reader[_tableInfo.To];
            _persistedSize = (Int32)reader[_tableInfo.Size];
            _persistedPersonId = (Int32)reader[_tableInfo.PersonId];
            _persistedContactId = (Int32)reader[_tableInfo.ContactId];
            _persistedDocumentId = (Int32)reader[_tableInfo.DocumentId];
            _persistedAppointmentId = (Int32)reader[_tableInfo.AppointmentId];
            _persistedSaleId = (Int32)reader[_tableInfo.SaleId];
            _persistedRepliedAt = (DateTime)reader[_tableInfo.RepliedAt];
            _persistedInReplyTo = (String)reader[_tableInfo.InReplyTo];
            _persistedCc = (String)reader[_tableInfo.Cc];
            // CalData is the last column read. If any earlier cast throws, the later persisted
            // fields keep their old values and Reset is never reached, so the current values are
            // not changed by the failed load.
            _persistedCalData = (String)reader[_tableInfo.CalData];

            // Copying persisted into current leaves a freshly loaded row clean, with IsDirty
            // false.
            Reset();
        }
    
        /// <summary>
        /// Used internally to set the primary key when saving a new row.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes here. The persisted key stays 0, so IsNew remains true
            // until OnSavedAsync succeeds for an insert.
            _currentEmailItemId = primaryKey;
        }

        /// <summary>
        /// Adds no step of its own. The save is carried out entirely by the base with the given
        /// batch.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called after the row is saved
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only a successful insert or update promotes current values to persisted. After a
                // failure, or for other save kinds, the row keeps its unsaved changes and stays
                // dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key first makes IsNew false once the insert has succeeded.
                    _persistedEmailItemId = _currentEmailItemId;
                    // Persisted fields take the same values and string references as the current
                    // ones. That makes IsDirty false, and the next update sends only edits made
                    // after this point.
                    _persistedAccountId = _currentAccountId;
                    _persistedServerId = _currentServerId;
                    _persistedFlags = _currentFlags;
                    _persistedEmailFolderId = _currentEmailFolderId;
                    _persistedMime = _currentMime;
                    _persistedMessageId = _currentMessageId;
                    _persistedSentAt = _currentSentAt;
                    _persistedReceivedAt = _currentReceivedAt;
                    _persistedSubject = _currentSubject;
                    _persistedPlainBody = _currentPlainBody;
                    _persistedHtmlBody = _currentHtmlBody;
                    _persistedPriority = _currentPriority;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedHasAttachment = _currentHasAttachment;
                    _persistedFrom = _currentFrom;
                    _persistedTo = _currentTo;
                    _persistedSize = _currentSize;
                    _persistedPersonId = _currentPersonId;
                    _persistedContactId = _currentContactId;
                    _persistedDocumentId = _currentDocumentId;
                    _persistedAppointmentId = _currentAppointmentId;
                    _persistedSaleId = _currentSaleId;
                    _persistedRepliedAt = _currentRepliedAt;
                    _persistedInReplyTo = _currentInReplyTo;
                    _persistedCc = _currentCc;
                    _persistedCalData = _currentCalData;
                }
            }

            // The base call comes after the persisted values are updated, so base handling sees
            // the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed with its descriptor from _tableInfo, the key first. If a
        /// validator changes the key of a loaded row, the next update throws in
        /// InnerFieldValuePairs.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Values are passed by ref, so the validator may replace current values. Replaced
            // values then count as changes against the persisted ones.
            rowValidator.ValidateField(ref _currentEmailItemId, _tableInfo.EmailItemId);
            rowValidator.ValidateField(ref _currentAccountId, _tableInfo.AccountId);
            rowValidator.ValidateField(ref _currentServerId, _tableInfo.ServerId);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentEmailFolderId, _tableInfo.EmailFolderId);
            rowValidator.ValidateField(ref _currentMime, _tableInfo.Mime);
            rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
            rowValidator.ValidateField(ref _currentSentAt, _tableInfo.SentAt);
            rowValidator.ValidateField(ref _currentReceivedAt, _tableInfo.ReceivedAt);
            rowValidator.ValidateField(ref _currentSubject, _tableInfo.Subject);
            rowValidator.ValidateField(ref _currentPlainBody, _tableInfo.PlainBody);
            rowValidator.ValidateField(ref _currentHtmlBody, _tableInfo.HtmlBody);
            rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentHasAttachment, _tableInfo.HasAttachment);
            rowValidator.ValidateField(ref _currentFrom, _tableInfo.From);
            rowValidator.ValidateField(ref _currentTo, _tableInfo.To);
            rowValidator.ValidateField(ref _currentSize, _tableInfo.Size);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
            rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
            rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
            rowValidator.ValidateField(ref _currentRepliedAt, _tableInfo.RepliedAt);
            rowValidator.ValidateField(ref _currentInReplyTo, _tableInfo.InReplyTo);
            rowValidator.ValidateField(ref _currentCc, _tableInfo.Cc);
            // Persisted fields are never passed, so validation cannot change what IsNew or the key
            // check in InnerFieldValuePairs compares against.
            rowValidator.ValidateField(ref _currentCalData, _tableInfo.CalData);
        }
        #endregion

        /// <summary>
        /// This synchronous counterpart loads through the search's ToEmailItemRow with no handler.
        /// </summary>
        public static EmailItemRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToEmailItemRow();
        }

        #region IdxBase
        
        /// <summary>
        /// The base passes the default EmailItem table info, so every index of this kind starts
        /// with that table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EmailItemRowIdxBase : IdxBase<EmailItemTableInfo>
        {
            /// <summary>
            /// The conversion runs ToEmailItemRow, a full load with no handler, each time it
            /// happens. Assigning an index to an EmailItemRow variable therefore queries
            /// immediately.
            /// </summary>
            public static implicit operator EmailItemRow(EmailItemRowIdxBase pThis)
            {
                return pThis.ToEmailItemRow();
            }

            /// <summary>
            /// Converting to the collection type loads all matching rows through ToEmailItemRows,
            /// again with no handler factory.
            /// </summary>
            public static implicit operator EmailItemRows(EmailItemRowIdxBase pThis)
            {
                return pThis.ToEmailItemRows();
            }

            protected EmailItemRowIdxBase()
                : base(TablesInfo.GetEmailItemTableInfo())
            {
            }
    
            /// <summary>
            /// Marked Obsolete with false, so code that uses it still compiles and only gets a
            /// warning. It returns the same instance as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public EmailItemTableInfo EmailItemTableInfo
            {
                get { return TableInfo; }
            }
    
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EmailItemRow> ToEmailItemRowAsync(CancellationToken cancellationToken = default)
            {
                // Forwards to the handler overload below with a null handler.
                return await ToEmailItemRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EmailItemRow> ToEmailItemRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory is given this index, and the row constructor takes its table info
                // from it.
                EmailItemRow tableRow = (EmailItemRow)ClassFactory.Create(typeof(EmailItemRow), this);
                // Loading runs through the index, whose UpdateRow sets the row's fields.
                await tableRow.RowLoadAsync(handler, cancellationToken);
                return tableRow;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EmailItemRows> ToEmailItemRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToEmailItemRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<EmailItemRows> ToEmailItemRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The row collection is built on this index, so it loads with the same restriction
                // and table info.
                EmailItemRows tableRows = new EmailItemRows(this);
                // The handler factory is passed through unchanged and is null when called from the
                // overload above.
                await tableRows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return tableRows;
            }

            public EmailItemRow ToEmailItemRow()
            {
                return ToEmailItemRow((ITableRowLoadHandler)null);
            }

            public EmailItemRow ToEmailItemRow(ITableRowLoadHandler handler)
            {
                // The same steps as the async overload, but loading through the blocking RowLoad.
                EmailItemRow tableRow = (EmailItemRow)ClassFactory.Create(typeof(EmailItemRow), this);
                tableRow.RowLoad(handler);
                return tableRow;
            }

            public EmailItemRows ToEmailItemRows()
            {
                return ToEmailItemRows((ITableRowLoadHandlerFactory)null);
            }

            public EmailItemRows ToEmailItemRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The row collection is built on this index, so the synchronous load uses the same
                // restriction and table info as the async one.
                EmailItemRows tableRows = new EmailItemRows(this);
                tableRows.RowsLoad(tableRowHandlerFactory);
                return tableRows;
            }
        }

        /// <summary>
        /// This abstract level sits between the shared index base and the concrete searches. It
        /// adds no members, and both IdxEmailItemId and CustomSearch derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EmailItemRowIdx: EmailItemRowIdxBase
        {
            protected EmailItemRowIdx()
            {
            }
        }
        
        [ExcludeFromCodeCoverage]
        public class IdxEmailItemId: EmailItemRowIdx
        {
            /// <summary>
            /// The key searched for. It is set once in the constructor and used by both
            /// InnerRestriction and UpdateRow, so the query and the preset row key always agree.
            /// </summary>
            private int _emailItemId;
    
            public IdxEmailItemId(int emailItemId) : base()
            {
                _emailItemId = emailItemId;
            }
    
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws InvalidCastException if a row of another type is passed in.
                EmailItemRow row = (EmailItemRow)baseRow;
                // The searched key is copied into the current key only; the persisted key is
                // untouched by this method.
                row._currentEmailItemId = _emailItemId;
            }
    
            protected override Restriction InnerRestriction 
            { 
                // Rows are selected by key equality with the value given to the constructor.
                get { return TableInfo.EmailItemId.Equal(S.Parameter(_emailItemId)); } 
            }
        }
        
        #endregion
    
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EmailItemRowIdx
        {
            /// <summary>
            /// Stays null until Restriction is assigned or RestrictionAnd or RestrictionOr is
            /// called. InnerRestriction returns it as is, so a search with no restriction passes
            /// null on.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
    
            public CustomSearch(): base()
            {
                // The order starts empty from CreateOrderBy. Callers add to it through the OrderBy
                // property, which has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
    
            /// <summary>
            /// A custom search has no single key, so no field is preset on the loaded row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
    
            /// <summary>
            /// Returns whatever restriction has been built so far, including null when none was
            /// set.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
    
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
    
            /// <summary>
            /// Assigning here replaces anything built with RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            /// <summary>
            /// There is no setter, so the one OrderBy created in the constructor serves the whole
            /// search, and changes made to it through this property take effect directly.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            
            /// <summary>
            /// The first call takes the argument as the whole restriction; later calls keep the
            /// existing restriction as the left operand. For example, And(a), And(b), then Or(c)
            /// builds ((a And b) Or c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Example: with restriction a already set, RestrictionAnd(b) stores a.And(b)
                    // in place of a. The earlier restriction survives only as the left operand.
                    _restriction = _restriction.And(rightHandSide);
                }
            }
    
            /// <summary>
            /// This follows the same rule as RestrictionAnd, so the order of And and Or calls
            /// decides the grouping.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Example: after RestrictionAnd(a) and RestrictionOr(b) the stored restriction
                    // is a.Or(b). A later RestrictionAnd(c) then wraps it as (a Or b) And c.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
