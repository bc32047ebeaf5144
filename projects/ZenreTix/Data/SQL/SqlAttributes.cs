/*
 * Gives each of a set of enum types its own column descriptor, so a value read from a data record
 * comes back already typed as that enum instead of as a raw object. Every class has the same
 * shape. It is built from a parent table, a field data type and a name, all handed to
 * TypedFieldInfoBase. It reads by passing itself to the record's GetEnum, exposes that read
 * through an indexer, and clones by running its constructor again with the same three values. The
 * record does the conversion; these classes only choose the target type and identify the column.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.SQL {


	/// <summary>
	/// Typed descriptor for a DocTmplPrivacyType column. The attribute keeps it out of code
	/// coverage reports. The class is sealed, so the reading and copying defined here cannot be
	/// changed by a subclass.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class DocTmplPrivacyTypeFieldInfo : TypedFieldInfoBase<DocTmplPrivacyType>
	{
		/// <summary>
		/// Public constructor used to declare the column. The parent, dataType and name go straight
		/// to TypedFieldInfoBase; this class adds no checks of its own for a null parent or an
		/// empty name.
		/// </summary>
		public DocTmplPrivacyTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		/// <summary>
		/// Private copy constructor, called only from Clone in this class. It chains to the public
		/// constructor with the original's _parent, _dataType and _name, so a copy is rebuilt from
		/// those three values alone. For example, a field built with (table, type, "Privacy")
		/// clones into a new instance built with the same table, type and "Privacy".
		/// </summary>
		DocTmplPrivacyTypeFieldInfo(DocTmplPrivacyTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// Reads this column from a record by passing the descriptor itself to GetEnum, which gives
		/// the record the parent table, data type and name. How a missing or unexpected stored
		/// value is handled is up to GetEnum, not this method.
		/// </summary>
		public DocTmplPrivacyType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<DocTmplPrivacyType>(this);
		}

		/// <summary>
		/// Lets callers write field[record] instead of calling GetValue. The new modifier makes
		/// this enum-typed indexer the one chosen when the field is referenced through its own
		/// type.
		/// </summary>
		new public DocTmplPrivacyType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		/// <summary>
		/// Returns a fresh instance rather than this one. The result is typed object, so callers
		/// must cast it back to DocTmplPrivacyTypeFieldInfo.
		/// </summary>
		public override object Clone()
		{
			return new DocTmplPrivacyTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Same pattern for WebhookState columns. The record performs the conversion and this class
	/// only fixes the target enum, so changing how values are decoded means changing GetEnum, not
	/// this class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class WebhookStateFieldInfo : TypedFieldInfoBase<WebhookState>
	{
		public WebhookStateFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		WebhookStateFieldInfo(WebhookStateFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public WebhookState GetValue(ISoDataRecord record)
		{
			// Passing this rather than a name string hands GetEnum the whole descriptor, including
			// everything the constructor gave the base class.
			return record.GetEnum<WebhookState>(this);
		}

		new public WebhookState this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new WebhookStateFieldInfo(this);
		}	
	}

	/// <summary>
	/// Column descriptor that returns NotificationPlatform. It has no fields of its own; all its
	/// state is what TypedFieldInfoBase receives from the constructor arguments.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class NotificationPlatformFieldInfo : TypedFieldInfoBase<NotificationPlatform>
	{
		public NotificationPlatformFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		NotificationPlatformFieldInfo(NotificationPlatformFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public NotificationPlatform GetValue(ISoDataRecord record)
		{
			return record.GetEnum<NotificationPlatform>(this);
		}

		new public NotificationPlatform this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			// Each call allocates a new descriptor. Two clones of the same field are distinct
			// objects built from the same parent, data type and name.
			return new NotificationPlatformFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for SenderMailMode columns. Because the class is sealed, GetValue and the indexer
	/// here are final for reads made through this type.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class SenderMailModeFieldInfo : TypedFieldInfoBase<SenderMailMode>
	{
		public SenderMailModeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		SenderMailModeFieldInfo(SenderMailModeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// GetValue and the indexer below always return the same result for the same record,
		/// because the indexer only forwards to this method.
		/// </summary>
		public SenderMailMode GetValue(ISoDataRecord record)
		{
			return record.GetEnum<SenderMailMode>(this);
		}

		new public SenderMailMode this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new SenderMailModeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Typed reader for AppointmentCautionWarning values. The generic argument on the base class
	/// and the one passed to GetEnum name the same enum, so the base's declared type and the typed
	/// reads agree.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class AppointmentCautionWarningFieldInfo : TypedFieldInfoBase<AppointmentCautionWarning>
	{
		public AppointmentCautionWarningFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		/// <summary>
		/// Only _parent, _dataType and _name are passed on. Apart from those, the copy starts as a
		/// newly constructed field.
		/// </summary>
		AppointmentCautionWarningFieldInfo(AppointmentCautionWarningFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public AppointmentCautionWarning GetValue(ISoDataRecord record)
		{
			return record.GetEnum<AppointmentCautionWarning>(this);
		}

		new public AppointmentCautionWarning this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new AppointmentCautionWarningFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for DocTmplInvitationType columns. It is built and read exactly like the privacy
	/// type field above; only the target enum differs.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class DocTmplInvitationTypeFieldInfo : TypedFieldInfoBase<DocTmplInvitationType>
	{
		public DocTmplInvitationTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		DocTmplInvitationTypeFieldInfo(DocTmplInvitationTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public DocTmplInvitationType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<DocTmplInvitationType>(this);
		}

		/// <summary>
		/// Both this indexer and GetValue ask the record on every call. This class caches nothing.
		/// </summary>
		new public DocTmplInvitationType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new DocTmplInvitationTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Typed column descriptor for VideoMeetingStatus, excluded from coverage measurement like
	/// every class in this file.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class VideoMeetingStatusFieldInfo : TypedFieldInfoBase<VideoMeetingStatus>
	{
		public VideoMeetingStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		VideoMeetingStatusFieldInfo(VideoMeetingStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public VideoMeetingStatus GetValue(ISoDataRecord record)
		{
			// Calls GetEnum on the record directly, without a null check of its own.
			return record.GetEnum<VideoMeetingStatus>(this);
		}

		new public VideoMeetingStatus this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new VideoMeetingStatusFieldInfo(this);
		}	
	}

	/// <summary>
	/// Maps a column to MailboxType. Converting the stored value is entirely the record's job.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class MailboxTypeFieldInfo : TypedFieldInfoBase<MailboxType>
	{
		public MailboxTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		MailboxTypeFieldInfo(MailboxTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public MailboxType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<MailboxType>(this);
		}

		new public MailboxType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		/// <summary>
		/// Overrides the base Clone, so copying through a base-typed reference still produces a
		/// MailboxTypeFieldInfo and not a plain base instance.
		/// </summary>
		public override object Clone()
		{
			return new MailboxTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for DeltaType columns. It takes the same read and clone path as
	/// DeltaStateFieldInfo below, but for a different enum.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class DeltaTypeFieldInfo : TypedFieldInfoBase<DeltaType>
	{
		public DeltaTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		DeltaTypeFieldInfo(DeltaTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public DeltaType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<DeltaType>(this);
		}

		/// <summary>
		/// The indexer takes only the record. Which column is read depends on which descriptor
		/// instance is used, not on an argument.
		/// </summary>
		new public DeltaType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new DeltaTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for DeltaState values. It holds only what its constructor passes to the base
	/// class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class DeltaStateFieldInfo : TypedFieldInfoBase<DeltaState>
	{
		public DeltaStateFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		DeltaStateFieldInfo(DeltaStateFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public DeltaState GetValue(ISoDataRecord record)
		{
			return record.GetEnum<DeltaState>(this);
		}

		/// <summary>
		/// Because new hides the inherited member instead of overriding it, a DeltaState column
		/// reached through a base-typed reference uses the base indexer, not this one.
		/// </summary>
		new public DeltaState this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new DeltaStateFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for TaskListItemType columns. It is sealed like the other classes here, so
	/// derivation cannot alter how it reads or copies.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class TaskListItemTypeFieldInfo : TypedFieldInfoBase<TaskListItemType>
	{
		public TaskListItemTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		TaskListItemTypeFieldInfo(TaskListItemTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// Returns whatever GetEnum&lt;TaskListItemType&gt; produces for this column. This method
		/// adds no defaulting or range checks.
		/// </summary>
		public TaskListItemType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<TaskListItemType>(this);
		}

		new public TaskListItemType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new TaskListItemTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for ShowTaskItemInClient. The record converts the stored value into this enum.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class ShowTaskItemInClientFieldInfo : TypedFieldInfoBase<ShowTaskItemInClient>
	{
		public ShowTaskItemInClientFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		/// <summary>
		/// Private, so outside code can get a copy only through Clone.
		/// </summary>
		ShowTaskItemInClientFieldInfo(ShowTaskItemInClientFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public ShowTaskItemInClient GetValue(ISoDataRecord record)
		{
			return record.GetEnum<ShowTaskItemInClient>(this);
		}

		new public ShowTaskItemInClient this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new ShowTaskItemInClientFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for ArchiveBehaviour columns. It reads through GetEnum and clones from its three
	/// constructor values.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class ArchiveBehaviourFieldInfo : TypedFieldInfoBase<ArchiveBehaviour>
	{
		public ArchiveBehaviourFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		ArchiveBehaviourFieldInfo(ArchiveBehaviourFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public ArchiveBehaviour GetValue(ISoDataRecord record)
		{
			return record.GetEnum<ArchiveBehaviour>(this);
		}

		new public ArchiveBehaviour this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		/// <summary>
		/// Clone uses the private copy constructor, which in turn calls the public one, so both
		/// ways of creating an instance end in the same base constructor call.
		/// </summary>
		public override object Clone()
		{
			return new ArchiveBehaviourFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for SystemMessageType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class SystemMessageTypeFieldInfo : TypedFieldInfoBase<SystemMessageType>
	{
		public SystemMessageTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		SystemMessageTypeFieldInfo(SystemMessageTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// The value returned is typed as SystemMessageType at compile time, so callers need no
		/// cast from object.
		/// </summary>
		public SystemMessageType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<SystemMessageType>(this);
		}

		new public SystemMessageType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new SystemMessageTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for CategoryGroup columns. Reading and cloning follow the same path as every
	/// other class in this file.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CategoryGroupFieldInfo : TypedFieldInfoBase<CategoryGroup>
	{
		public CategoryGroupFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		CategoryGroupFieldInfo(CategoryGroupFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public CategoryGroup GetValue(ISoDataRecord record)
		{
			return record.GetEnum<CategoryGroup>(this);
		}

		/// <summary>
		/// Hides any inherited indexer with the same parameter. It returns CategoryGroup for
		/// callers that hold this exact type.
		/// </summary>
		new public CategoryGroup this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new CategoryGroupFieldInfo(this);
		}	
	}

    /// <summary>
    /// Descriptor for ExternalOwner columns. It defines no members beyond the shared construct,
    /// read, index and clone set.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class ExternalOwnerFieldInfo : TypedFieldInfoBase<ExternalOwner>
    {
        public ExternalOwnerFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        /// <summary>
        /// Rebuilds a copy from the original's base fields. Nothing besides those three values
        /// reaches the copy.
        /// </summary>
        ExternalOwnerFieldInfo(ExternalOwnerFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public ExternalOwner GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ExternalOwner>(this);
        }

        new public ExternalOwner this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new ExternalOwnerFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for CategoryUpdateTrigger columns. It identifies the column to the record and
    /// names the enum to convert into.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CategoryUpdateTriggerFieldInfo : TypedFieldInfoBase<CategoryUpdateTrigger>
    {
        public CategoryUpdateTriggerFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        CategoryUpdateTriggerFieldInfo(CategoryUpdateTriggerFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        /// <summary>
        /// Each call is independent. Reading the same record twice asks GetEnum twice.
        /// </summary>
        public CategoryUpdateTrigger GetValue(ISoDataRecord record)
        {
            return record.GetEnum<CategoryUpdateTrigger>(this);
        }

        new public CategoryUpdateTrigger this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new CategoryUpdateTriggerFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for ProjectMemberEventParticipantStatus columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class ProjectMemberEventParticipantStatusFieldInfo : TypedFieldInfoBase<ProjectMemberEventParticipantStatus>
    {
        public ProjectMemberEventParticipantStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        ProjectMemberEventParticipantStatusFieldInfo(ProjectMemberEventParticipantStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public ProjectMemberEventParticipantStatus GetValue(ISoDataRecord record)
        {
            // The enum named here must match the base class's generic argument above, so that the
            // value GetValue returns has the base's declared type.
            return record.GetEnum<ProjectMemberEventParticipantStatus>(this);
        }

        new public ProjectMemberEventParticipantStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new ProjectMemberEventParticipantStatusFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for FormFieldRestrictionType columns, built and cloned like its neighbours.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class FormFieldRestrictionTypeFieldInfo : TypedFieldInfoBase<FormFieldRestrictionType>
    {
        public FormFieldRestrictionTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        FormFieldRestrictionTypeFieldInfo(FormFieldRestrictionTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public FormFieldRestrictionType GetValue(ISoDataRecord record)
        {
            return record.GetEnum<FormFieldRestrictionType>(this);
        }

        new public FormFieldRestrictionType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// The returned copy is typed object. Cast it to FormFieldRestrictionTypeFieldInfo to use
        /// the typed GetValue.
        /// </summary>
        public override object Clone()
        {
            return new FormFieldRestrictionTypeFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for FormSubmissionStatus columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class FormSubmissionStatusFieldInfo : TypedFieldInfoBase<FormSubmissionStatus>
    {
        public FormSubmissionStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        FormSubmissionStatusFieldInfo(FormSubmissionStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        /// <summary>
        /// Delegates to the record. This method keeps no state between calls and does not change
        /// the record.
        /// </summary>
        public FormSubmissionStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<FormSubmissionStatus>(this);
        }

        new public FormSubmissionStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new FormSubmissionStatusFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketPriorityStatus columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketPriorityStatusFieldInfo : TypedFieldInfoBase<TicketPriorityStatus>
    {
        public TicketPriorityStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        /// <summary>
        /// Copies the descriptor's identity, meaning the parent table, data type and name, and
        /// nothing else.
        /// </summary>
        TicketPriorityStatusFieldInfo(TicketPriorityStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketPriorityStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketPriorityStatus>(this);
        }

        new public TicketPriorityStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketPriorityStatusFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketCategoryDelegateMethod columns. The enum name is used as given.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketCategoryDelegateMethodFieldInfo : TypedFieldInfoBase<TicketCategoryDelegateMethod>
    {
        public TicketCategoryDelegateMethodFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketCategoryDelegateMethodFieldInfo(TicketCategoryDelegateMethodFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketCategoryDelegateMethod GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketCategoryDelegateMethod>(this);
        }

        /// <summary>
        /// Indexer form of GetValue for TicketCategoryDelegateMethod, for use when the descriptor
        /// is held as this type.
        /// </summary>
        new public TicketCategoryDelegateMethod this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketCategoryDelegateMethodFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketCategoryFlags columns. This class only passes the enum type through;
    /// how a stored value is turned into it depends on GetEnum and on the enum's own definition.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketCategoryFlagsFieldInfo : TypedFieldInfoBase<TicketCategoryFlags>
    {
        public TicketCategoryFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketCategoryFlagsFieldInfo(TicketCategoryFlagsFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketCategoryFlags GetValue(ISoDataRecord record)
        {
            // The value is produced in a single GetEnum call; this class does no further
            // processing of it.
            return record.GetEnum<TicketCategoryFlags>(this);
        }

        new public TicketCategoryFlags this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketCategoryFlagsFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketPriorityFlags columns. Like the category flags field above, it leaves
    /// all value handling to the record.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketPriorityFlagsFieldInfo : TypedFieldInfoBase<TicketPriorityFlags>
    {
        public TicketPriorityFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketPriorityFlagsFieldInfo(TicketPriorityFlagsFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketPriorityFlags GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketPriorityFlags>(this);
        }

        new public TicketPriorityFlags this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Produces a new TicketPriorityFlagsFieldInfo with the same parent, data type and name,
        /// not a shared reference to this one.
        /// </summary>
        public override object Clone()
        {
            return new TicketPriorityFlagsFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketPriorityEscalateEvent columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketPriorityEscalateEventFieldInfo : TypedFieldInfoBase<TicketPriorityEscalateEvent>
    {
        public TicketPriorityEscalateEventFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketPriorityEscalateEventFieldInfo(TicketPriorityEscalateEventFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        /// <summary>
        /// The typed result comes straight from GetEnum&lt;TicketPriorityEscalateEvent&gt;. The
        /// generic argument fixes the return type.
        /// </summary>
        public TicketPriorityEscalateEvent GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketPriorityEscalateEvent>(this);
        }

        new public TicketPriorityEscalateEvent this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketPriorityEscalateEventFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketSecurityLevel columns, read through the record like every other field
    /// here.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketSecurityLevelFieldInfo : TypedFieldInfoBase<TicketSecurityLevel>
    {
        public TicketSecurityLevelFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketSecurityLevelFieldInfo(TicketSecurityLevelFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketSecurityLevel GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketSecurityLevel>(this);
        }

        /// <summary>
        /// Through this type the indexer yields TicketSecurityLevel; through a base reference the
        /// hidden base member applies instead.
        /// </summary>
        new public TicketSecurityLevel this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketSecurityLevelFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketReadStatus columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketReadStatusFieldInfo : TypedFieldInfoBase<TicketReadStatus>
    {
        public TicketReadStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        /// <summary>
        /// Private copy constructor that chains to the public constructor, so the base sees the
        /// same arguments as it did for the original.
        /// </summary>
        TicketReadStatusFieldInfo(TicketReadStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketReadStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketReadStatus>(this);
        }

        new public TicketReadStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketReadStatusFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketMessageType columns.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketMessageTypeFieldInfo : TypedFieldInfoBase<TicketMessageType>
    {
        public TicketMessageTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketMessageTypeFieldInfo(TicketMessageTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        /// <summary>
        /// Reads the column identified by this descriptor from the given record and returns it as
        /// TicketMessageType.
        /// </summary>
        public TicketMessageType GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketMessageType>(this);
        }

        new public TicketMessageType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        public override object Clone()
        {
            return new TicketMessageTypeFieldInfo(this);
        }    
    }

    /// <summary>
    /// Descriptor for TicketMessageCategory columns, differing from TicketMessageTypeFieldInfo
    /// above only in the target enum.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class TicketMessageCategoryFieldInfo : TypedFieldInfoBase<TicketMessageCategory>
    {
        public TicketMessageCategoryFieldInfo(TableInfo parent, FieldDataType dataType, string name)
            : base(parent, dataType, name)
        { }

        TicketMessageCategoryFieldInfo(TicketMessageCategoryFieldInfo original) : this(original._parent, original._dataType, original._name)
        { }

        public TicketMessageCategory GetValue(ISoDataRecord record)
        {
            return record.GetEnum<TicketMessageCategory>(this);
        }

        new public TicketMessageCategory this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Overrides the base Clone so that copies keep the concrete TicketMessageCategoryFieldInfo
        /// type.
        /// </summary>
        public override object Clone()
        {
            return new TicketMessageCategoryFieldInfo(this);
        }    
    }

	/// <summary>
	/// Descriptor for LoginFlags columns. What values it can return is decided by GetEnum and the
	/// LoginFlags definition, not here.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class LoginFlagsFieldInfo : TypedFieldInfoBase<LoginFlags>
	{
		public LoginFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		LoginFlagsFieldInfo(LoginFlagsFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// Passes the descriptor itself to GetEnum so the record can tell which column to convert.
		/// </summary>
		public LoginFlags GetValue(ISoDataRecord record)
		{
			return record.GetEnum<LoginFlags>(this);
		}

		new public LoginFlags this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new LoginFlagsFieldInfo(this);
		}	 
	}    


	/// <summary>
	/// Descriptor for DesignType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class DesignTypeFieldInfo : TypedFieldInfoBase<DesignType>
	{
		public DesignTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }
	
		DesignTypeFieldInfo(DesignTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }
	
		public DesignType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<DesignType>(this);
		}
	
		/// <summary>
		/// Indexer shorthand: field[record] and GetValue(record) give the same DesignType.
		/// </summary>
		new public DesignType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}
	
		public override object Clone()
		{
			return new DesignTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for ShipmentMessageType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class ShipmentMessageTypeFieldInfo : TypedFieldInfoBase<ShipmentMessageType>
	{
		public ShipmentMessageTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }
	
		ShipmentMessageTypeFieldInfo(ShipmentMessageTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }
	
		public ShipmentMessageType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<ShipmentMessageType>(this);
		}
	
		new public ShipmentMessageType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}
	
		/// <summary>
		/// Returns a new descriptor built from the same three constructor values as this one.
		/// </summary>
		public override object Clone()
		{
			return new ShipmentMessageTypeFieldInfo(this);
		}	
	}

	/// <summary>
	/// Descriptor for ReplyTemplateBodyFlags columns. Its read and copy path matches every other
	/// class in this file.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class ReplyTemplateBodyFlagsFieldInfo : TypedFieldInfoBase<ReplyTemplateBodyFlags>
	{
		public ReplyTemplateBodyFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }
	
		ReplyTemplateBodyFlagsFieldInfo(ReplyTemplateBodyFlagsFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }
	
		/// <summary>
		/// Any conversion or validation of the stored value happens inside
		/// GetEnum&lt;ReplyTemplateBodyFlags&gt;, not in this method.
		/// </summary>
		public ReplyTemplateBodyFlags GetValue(ISoDataRecord record)
		{
			return record.GetEnum<ReplyTemplateBodyFlags>(this);
		}
	
		new public ReplyTemplateBodyFlags this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}
	
		public override object Clone()
		{
			return new ReplyTemplateBodyFlagsFieldInfo(this);
		}	
	}


	/// <summary>
	/// Descriptor for BadgeType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class BadgeTypeFieldInfo : TypedFieldInfoBase<BadgeType>
	{
		public BadgeTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		/// <summary>
		/// Reachable only from Clone below. It repeats the original's constructor arguments.
		/// </summary>
		BadgeTypeFieldInfo(BadgeTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public BadgeType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<BadgeType>(this);
		}

		new public BadgeType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new BadgeTypeFieldInfo(this);
		}	
	}


	/// <summary>
	/// Descriptor for TicketRelationType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class TicketRelationTypeFieldInfo : TypedFieldInfoBase<TicketRelationType>
	{
		public TicketRelationTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		TicketRelationTypeFieldInfo(TicketRelationTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		/// <summary>
		/// Returns the column's value as TicketRelationType, using this descriptor to identify the
		/// column within the record.
		/// </summary>
		public TicketRelationType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<TicketRelationType>(this);
		}

		new public TicketRelationType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new TicketRelationTypeFieldInfo(this);
		}	
	}


	/// <summary>
	/// Descriptor for ScriptType columns. It is sealed and excluded from coverage reports, like the
	/// others here.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class ScriptTypeFieldInfo : TypedFieldInfoBase<ScriptType>
	{
		public ScriptTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		ScriptTypeFieldInfo(ScriptTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public ScriptType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<ScriptType>(this);
		}

		/// <summary>
		/// Hides any inherited indexer with the same parameter, so ScriptTypeFieldInfo callers get
		/// the enum type directly.
		/// </summary>
		new public ScriptType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		public override object Clone()
		{
			return new ScriptTypeFieldInfo(this);
		}	
	}


	/// <summary>
	/// Descriptor for CcTemplateType columns.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CcTemplateTypeFieldInfo : TypedFieldInfoBase<CcTemplateType>
	{
		public CcTemplateTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name)
			: base(parent, dataType, name)
		{ }

		CcTemplateTypeFieldInfo(CcTemplateTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
		{ }

		public CcTemplateType GetValue(ISoDataRecord record)
		{
			return record.GetEnum<CcTemplateType>(this);
		}

		new public CcTemplateType this[ISoDataRecord record]
		{
			get { return GetValue(record); }
		}

		/// <summary>
		/// Copies go through the private constructor, so a clone can be made only from an existing
		/// CcTemplateTypeFieldInfo.
		/// </summary>
		public override object Clone()
		{
			return new CcTemplateTypeFieldInfo(this);
		}	
	}
	/// <summary>
	/// Descriptor for EjScriptVerb columns, following the same construct, read, index and clone
	/// pattern as the rest of the file.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class EjScriptVerbFieldInfo : TypedFieldInfoBase<EjScriptVerb>
	{
	    public EjScriptVerbFieldInfo(TableInfo parent, FieldDataType dataType, string name)
	        : base(parent, dataType, name)
	    { }
	
	    EjScriptVerbFieldInfo(EjScriptVerbFieldInfo original) : this(original._parent, original._dataType, original._name)
	    { }
	
	    /// <summary>
	    /// Returns GetEnum&lt;EjScriptVerb&gt; for this column, without any handling of its own for
	    /// missing values.
	    /// </summary>
	    public EjScriptVerb GetValue(ISoDataRecord record)
	    {
	        return record.GetEnum<EjScriptVerb>(this);
	    }
	
	    new public EjScriptVerb this[ISoDataRecord record]
	    {
	        get { return GetValue(record); }
	    }
	
	    public override object Clone()
	    {
	        return new EjScriptVerbFieldInfo(this);
	    }	
	}

}
