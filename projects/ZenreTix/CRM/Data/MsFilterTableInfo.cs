/*
 * Describes the ms_filter table for the query layer. The constructor creates a typed descriptor
 * for each of its 23 columns, including text, small and array columns, and registers them all with
 * the base TableInfo, and properties hand those descriptors out. Inner-join properties link the
 * filter's reference columns to the key descriptors of priority, category, user, template, script
 * and ticket-type tables obtained from TablesInfo. Left-outer-join properties go the other way and
 * match this table's id against columns of three other tables that point back at it. The
 * dictionary definition is looked up by name on first use and cached on the instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using D = ZenreTix.Data.SQL;
namespace ZenreTix.CRM.Data
{
    [ZenreTix.Data.SQL.DatabaseTable("ms_filter")]
    [ExcludeFromCodeCoverage]
    public class MsFilterTableInfo : TableInfo
    {
        /// <summary>
        /// Goes through Definition, so reading this property can trigger the first dictionary
        /// lookup.
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Any reference to this member fails to compile because the Obsolete attribute has its
        /// error flag set. It also hides the base member of the same name.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        new public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        public override SoTable Definition
        {
            get
            {
                // The lookup runs while the cached value is null, including again if an earlier
                // lookup returned null. Once a value is stored, reads skip the lock entirely.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


        /// <summary>
        /// The cache and its lock object belong to this instance, not to the class.
        /// </summary>
        SoTable _definition;
        Object _defLock = new Object();
        public const string DictionaryTableName = "ms_filter";

        internal MsFilterTableInfo()
        : base(DictionaryTableName)
        {
            // MsFilterId maps to the column named plain "id". The left outer joins below use this
            // descriptor as the key that other tables' columns are compared with.
            _msFilterId = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "id");
            // Columns typed FieldDataType.Integer, such as priority, action, new_slevel and flags,
            // have no join property below. Every NormalizedInteger column other than id does have
            // one.
            _priority = new D.Int32FieldInfo(this, FieldDataType.Integer, "priority");
            _description = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "description");
            _searchString = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "search_string");
            _searchString2 = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "search_string2");
            // search_location and action_when are unsigned 16-bit descriptors paired with
            // FieldDataType.SmallInteger.
            _searchLocation = new D.UInt16FieldInfo(this, FieldDataType.SmallInteger, "search_location");
            _action = new D.Int32FieldInfo(this, FieldDataType.Integer, "action");
            _actionWhen = new D.UInt16FieldInfo(this, FieldDataType.SmallInteger, "action_when");
            _newPriority = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "new_priority");
            _newCategory = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "new_category");
            _newOwner = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "new_owner");
            _newSlevel = new D.Int32FieldInfo(this, FieldDataType.Integer, "new_slevel");
            _replyTemplate = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "reply_template");
            _replyTo = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "reply_to");
            _replyToSms = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "reply_to_sms");
            _bodyTemplate = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "body_template");
            _forwardTo = new D.StringFieldInfo(this, FieldDataType.NormalizedString, "forward_to");
            _autofaqReplyCategory = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "autofaq_reply_category");
            _flags = new D.Int32FieldInfo(this, FieldDataType.Integer, "flags");
            // parse_mode is the one column here that pairs a signed 16-bit descriptor with
            // FieldDataType.TinyInteger.
            _parseMode = new D.Int16FieldInfo(this, FieldDataType.TinyInteger, "parse_mode");
            _ejscript = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "ejscript");
            // new_tags is the only array-valued column. It is a NormalizedIntegerArray, and unlike
            // the single NormalizedInteger columns it has no join property.
            _newTags = new D.Int32ArrayFieldInfo(this, FieldDataType.NormalizedIntegerArray, "new_tags");
            _newTicketType = new D.Int32FieldInfo(this, FieldDataType.NormalizedInteger, "new_ticket_type");

            // All 23 descriptors are registered in the same order they are constructed. A column
            // added to the constructor must also be added to this array.
            RegisterFields(new D.FieldInfo[] {
                _msFilterId,
                _priority,
                _description,
                _searchString,
                _searchString2,
                _searchLocation,
                _action,
                _actionWhen,
                _newPriority,
                _newCategory,
                _newOwner,
                _newSlevel,
                _replyTemplate,
                _replyTo,
                _replyToSms,
                _bodyTemplate,
                _forwardTo,
                _autofaqReplyCategory,
                _flags,
                _parseMode,
                _ejscript,
                _newTags,
                _newTicketType
            });
        }

        [DatabaseField("id")]
        readonly D.Int32FieldInfo _msFilterId;

        [DatabaseField("priority")]
        readonly D.Int32FieldInfo _priority;

        [DatabaseField("description")]
        readonly D.StringFieldInfo _description;

        [DatabaseField("search_string")]
        readonly D.StringFieldInfo _searchString;

        [DatabaseField("search_string2")]
        readonly D.StringFieldInfo _searchString2;

        [DatabaseField("search_location")]
        readonly D.UInt16FieldInfo _searchLocation;

        [DatabaseField("action")]
        readonly D.Int32FieldInfo _action;

        [DatabaseField("action_when")]
        readonly D.UInt16FieldInfo _actionWhen;

        [DatabaseField("new_priority")]
        readonly D.Int32FieldInfo _newPriority;

        [DatabaseField("new_category")]
        readonly D.Int32FieldInfo _newCategory;

        [DatabaseField("new_owner")]
        readonly D.Int32FieldInfo _newOwner;

        [DatabaseField("new_slevel")]
        readonly D.Int32FieldInfo _newSlevel;

        [DatabaseField("reply_template")]
        readonly D.Int32FieldInfo _replyTemplate;

        [DatabaseField("reply_to")]
        readonly D.StringFieldInfo _replyTo;

        [DatabaseField("reply_to_sms")]
        readonly D.StringFieldInfo _replyToSms;

        [DatabaseField("body_template")]
        readonly D.Int32FieldInfo _bodyTemplate;

        [DatabaseField("forward_to")]
        readonly D.StringFieldInfo _forwardTo;

        [DatabaseField("autofaq_reply_category")]
        readonly D.Int32FieldInfo _autofaqReplyCategory;

        [DatabaseField("flags")]
        readonly D.Int32FieldInfo _flags;

        [DatabaseField("parse_mode")]
        readonly D.Int16FieldInfo _parseMode;

        [DatabaseField("ejscript")]
        readonly D.Int32FieldInfo _ejscript;

        [DatabaseField("new_tags")]
        readonly D.Int32ArrayFieldInfo _newTags;

        [DatabaseField("new_ticket_type")]
        readonly D.Int32FieldInfo _newTicketType;


        public D.Int32FieldInfo MsFilterId
        {
            get { return _msFilterId; }
        }

        public D.Int32FieldInfo Priority
        {
            get { return _priority; }
        }

        public D.StringFieldInfo Description
        {
            get { return _description; }
        }

        public D.StringFieldInfo SearchString
        {
            get { return _searchString; }
        }

        public D.StringFieldInfo SearchString2
        {
            get { return _searchString2; }
        }

        public D.UInt16FieldInfo SearchLocation
        {
            get { return _searchLocation; }
        }

        public D.Int32FieldInfo Action
        {
            get { return _action; }
        }

        public D.UInt16FieldInfo ActionWhen
        {
            get { return _actionWhen; }
        }

        public D.Int32FieldInfo NewPriority
        {
            get { return _newPriority; }
        }

        public D.Int32FieldInfo NewCategory
        {
            get { return _newCategory; }
        }

        public D.Int32FieldInfo NewOwner
        {
            get { return _newOwner; }
        }

        public D.Int32FieldInfo NewSlevel
        {
            get { return _newSlevel; }
        }

        public D.Int32FieldInfo ReplyTemplate
        {
            get { return _replyTemplate; }
        }

        public D.StringFieldInfo ReplyTo
        {
            get { return _replyTo; }
        }

        public D.StringFieldInfo ReplyToSms
        {
            get { return _replyToSms; }
        }

        public D.Int32FieldInfo BodyTemplate
        {
            get { return _bodyTemplate; }
        }

        public D.StringFieldInfo ForwardTo
        {
            get { return _forwardTo; }
        }

        public D.Int32FieldInfo AutofaqReplyCategory
        {
            get { return _autofaqReplyCategory; }
        }

        public D.Int32FieldInfo Flags
        {
            get { return _flags; }
        }

        public D.Int16FieldInfo ParseMode
        {
            get { return _parseMode; }
        }

        public D.Int32FieldInfo Ejscript
        {
            get { return _ejscript; }
        }

        public D.Int32ArrayFieldInfo NewTags
        {
            get { return _newTags; }
        }

        public D.Int32FieldInfo NewTicketType
        {
            get { return _newTicketType; }
        }


        /// <summary>
        /// Compares new_priority with the ticket priority table's key. Being an inner join, it
        /// drops filter rows whose new_priority has no matching priority row.
        /// </summary>
        public TargetedInnerJoin<TicketPriorityTableInfo> NewPriority_InnerJoin_TicketPriority
        {
            get
            {
                TicketPriorityTableInfo tableInfo = TablesInfo.GetTicketPriorityTableInfo();
                return new TargetedInnerJoin<TicketPriorityTableInfo>(NewPriority.Equal(tableInfo.TicketPriorityId));
            }
        }

        public TargetedInnerJoin<EjCategoryTableInfo> NewCategory_InnerJoin_EjCategory
        {
            get
            {
                EjCategoryTableInfo tableInfo = TablesInfo.GetEjCategoryTableInfo();
                return new TargetedInnerJoin<EjCategoryTableInfo>(NewCategory.Equal(tableInfo.EjCategoryId));
            }
        }

        public TargetedInnerJoin<EjuserTableInfo> NewOwner_InnerJoin_Ejuser
        {
            get
            {
                EjuserTableInfo tableInfo = TablesInfo.GetEjuserTableInfo();
                return new TargetedInnerJoin<EjuserTableInfo>(NewOwner.Equal(tableInfo.EjuserId));
            }
        }

        /// <summary>
        /// This join and BodyTemplate_InnerJoin_ReplyTemplate both target
        /// ReplyTemplateTableInfo.ReplyTemplateId. They differ only in whether reply_template or
        /// body_template is the compared column.
        /// </summary>
        public TargetedInnerJoin<ReplyTemplateTableInfo> ReplyTemplate_InnerJoin_ReplyTemplate
        {
            get
            {
                ReplyTemplateTableInfo tableInfo = TablesInfo.GetReplyTemplateTableInfo();
                return new TargetedInnerJoin<ReplyTemplateTableInfo>(ReplyTemplate.Equal(tableInfo.ReplyTemplateId));
            }
        }

        public TargetedInnerJoin<ReplyTemplateTableInfo> BodyTemplate_InnerJoin_ReplyTemplate
        {
            get
            {
                ReplyTemplateTableInfo tableInfo = TablesInfo.GetReplyTemplateTableInfo();
                return new TargetedInnerJoin<ReplyTemplateTableInfo>(BodyTemplate.Equal(tableInfo.ReplyTemplateId));
            }
        }

        /// <summary>
        /// autofaq_reply_category is matched against the reply template folder table's key, not
        /// against the reply template table as the two joins above are.
        /// </summary>
        public TargetedInnerJoin<ReplyTemplateFolderTableInfo> AutofaqReplyCategory_InnerJoin_ReplyTemplateFolder
        {
            get
            {
                ReplyTemplateFolderTableInfo tableInfo = TablesInfo.GetReplyTemplateFolderTableInfo();
                return new TargetedInnerJoin<ReplyTemplateFolderTableInfo>(AutofaqReplyCategory.Equal(tableInfo.ReplyTemplateFolderId));
            }
        }

        /// <summary>
        /// The Ejscript property is itself the reference column here, compared with the script
        /// table's EjscriptId key.
        /// </summary>
        public TargetedInnerJoin<EjscriptTableInfo> Ejscript_InnerJoin_Ejscript
        {
            get
            {
                EjscriptTableInfo tableInfo = TablesInfo.GetEjscriptTableInfo();
                return new TargetedInnerJoin<EjscriptTableInfo>(Ejscript.Equal(tableInfo.EjscriptId));
            }
        }

        public TargetedInnerJoin<TicketTypeTableInfo> NewTicketType_InnerJoin_TicketType
        {
            get
            {
                TicketTypeTableInfo tableInfo = TablesInfo.GetTicketTypeTableInfo();
                return new TargetedInnerJoin<TicketTypeTableInfo>(NewTicketType.Equal(tableInfo.TicketTypeId));
            }
        }

        /// <summary>
        /// Unlike the inner joins above, here the condition puts this table's id on the left and a
        /// column of the other table on the right. As a left outer join, filter rows with no
        /// matching ms_filter_mail row are kept.
        /// </summary>
        public TargetedLeftOuterJoin<MsFilterMailTableInfo> LeftOuterJoin_MsFilterMail_MailSorterId
        {
            get
            {
                MsFilterMailTableInfo tableInfo = TablesInfo.GetMsFilterMailTableInfo();
                return new TargetedLeftOuterJoin<MsFilterMailTableInfo>(MsFilterId.Equal(tableInfo.MailSorterId));
            }
        }

        /// <summary>
        /// Same shape as the ms_filter_mail join, matching this table's id against the trash bin
        /// table's MailSorterId column.
        /// </summary>
        public TargetedLeftOuterJoin<MsTrashbinTableInfo> LeftOuterJoin_MsTrashbin_MailSorterId
        {
            get
            {
                MsTrashbinTableInfo tableInfo = TablesInfo.GetMsTrashbinTableInfo();
                return new TargetedLeftOuterJoin<MsTrashbinTableInfo>(MsFilterId.Equal(tableInfo.MailSorterId));
            }
        }

        /// <summary>
        /// Here the other table's column is named MsFilterId rather than MailSorterId. As a left
        /// outer join, filters with no substitute rows stay in the result.
        /// </summary>
        public TargetedLeftOuterJoin<MsSubstituteTableInfo> LeftOuterJoin_MsSubstitute_MsFilterId
        {
            get
            {
                MsSubstituteTableInfo tableInfo = TablesInfo.GetMsSubstituteTableInfo();
                return new TargetedLeftOuterJoin<MsSubstituteTableInfo>(MsFilterId.Equal(tableInfo.MsFilterId));
            }
        }

    }
}
