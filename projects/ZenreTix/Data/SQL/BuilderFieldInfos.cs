using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Data.SQL
{
    /// <summary>
    /// Field descriptor for a column holding a CopilotDataSourceType. Values are read as that enum
    /// through the record, so the column must store a value the record can convert to it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CopilotDataSourceTypeFieldInfo : TypedFieldInfoBase<CopilotDataSourceType>
    {
        /// <summary>
        /// The parent table, data type and name go to the base unchanged; this class adds no state
        /// of its own.
        /// </summary>
        public CopilotDataSourceTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private CopilotDataSourceTypeFieldInfo(CopilotDataSourceTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the datasource type
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public CopilotDataSourceType GetValue(ISoDataRecord record)
        {
            // The descriptor passes itself so the record can locate this field's column; the
            // conversion to the enum happens inside the record.
            return record.GetEnum<CopilotDataSourceType>(this);
        }

        /// <summary>
        /// Gets the datasource type
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public CopilotDataSourceType this[ISoDataRecord record]
        {
            // Indexer form of GetValue, so a caller can write field[record] and get the same
            // result.
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            // The private copy constructor carries over parent, data type and name, so the copy
            // points at the same parent table.
            return new CopilotDataSourceTypeFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a WidgetTheme. It follows the same pattern as the
    /// other enum field infos in this file.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class WidgetThemeFieldInfo : TypedFieldInfoBase<WidgetTheme>
    {
        /// <summary>
        /// No state of its own beyond what the base class stores.
        /// </summary>
        public WidgetThemeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private WidgetThemeFieldInfo(WidgetThemeFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the widget theme
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public WidgetTheme GetValue(ISoDataRecord record)
        {
            // Reads the value through the record's enum conversion, passing this descriptor to
            // identify the column.
            return record.GetEnum<WidgetTheme>(this);
        }

        /// <summary>
        /// Gets the widget theme
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public WidgetTheme this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            // The copy shares the original's parent, data type and name.
            return new WidgetThemeFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding WidgetRequiredFields values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class WidgetRequiredFieldsFieldInfo : TypedFieldInfoBase<WidgetRequiredFields>
    {
        public WidgetRequiredFieldsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private WidgetRequiredFieldsFieldInfo(WidgetRequiredFieldsFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets required fields for this widget
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public WidgetRequiredFields GetValue(ISoDataRecord record)
        {
            // Reads the value through the record's enum conversion, passing this descriptor to
            // identify the column.
            return record.GetEnum<WidgetRequiredFields>(this);
        }

        /// <summary>
        /// Gets required fields for this widget
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public WidgetRequiredFields this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            // The copy shares the original's parent, data type and name.
            return new WidgetRequiredFieldsFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding ChatSessionFlags values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatSessionFlagsFieldInfo : TypedFieldInfoBase<ChatSessionFlags>
    {
        public ChatSessionFlagsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatSessionFlagsFieldInfo(ChatSessionFlagsFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets flags for the chat session
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ChatSessionFlags GetValue(ISoDataRecord record)
        {
            // Reads the value through the record's enum conversion, passing this descriptor to
            // identify the column.
            return record.GetEnum<ChatSessionFlags>(this);
        }

        /// <summary>
        /// Gets flags for the chat session
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ChatSessionFlags this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatSessionFlagsFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ChatStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatStatusFieldInfo : TypedFieldInfoBase<ChatStatus>
    {
        public ChatStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatStatusFieldInfo(ChatStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the chat status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ChatStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ChatStatus>(this);
        }

        /// <summary>
        /// Gets the chat status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ChatStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatStatusFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a FormType.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class FormTypeFieldInfo : TypedFieldInfoBase<FormType>
    {
        public FormTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private FormTypeFieldInfo(FormTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the form type
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public FormType GetValue(ISoDataRecord record)
        {
            return record.GetEnum<FormType>(this);
        }

        /// <summary>
        /// Gets the form type
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public FormType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new FormTypeFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ServiceAuthStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ServiceAuthStatusFieldInfo : TypedFieldInfoBase<ServiceAuthStatus>
    {
        public ServiceAuthStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ServiceAuthStatusFieldInfo(ServiceAuthStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the service authentication status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ServiceAuthStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ServiceAuthStatus>(this);
        }

        /// <summary>
        /// Gets the service authentication status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ServiceAuthStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ServiceAuthStatusFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding an EmailAccountStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class EmailAccountStatusFieldInfo : TypedFieldInfoBase<EmailAccountStatus>
    {
        public EmailAccountStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private EmailAccountStatusFieldInfo(EmailAccountStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the e-mail account status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public EmailAccountStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<EmailAccountStatus>(this);
        }

        /// <summary>
        /// Gets the e-mail account status
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public EmailAccountStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new EmailAccountStatusFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a RecipientSorting value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class RecipientSortingFieldInfo : TypedFieldInfoBase<RecipientSorting>
    {
        public RecipientSortingFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private RecipientSortingFieldInfo(RecipientSortingFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets the recipient sorting
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public RecipientSorting GetValue(ISoDataRecord record)
        {
            return record.GetEnum<RecipientSorting>(this);
        }

        /// <summary>
        /// Gets the recipient sorting
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public RecipientSorting this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new RecipientSortingFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding ModifiedAppointmentFields values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ModifiedAppointmentFieldsFieldInfo : TypedFieldInfoBase<ModifiedAppointmentFields>
    {
        public ModifiedAppointmentFieldsFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ModifiedAppointmentFieldsFieldInfo(ModifiedAppointmentFieldsFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Gets modified fields in the appointment
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ModifiedAppointmentFields GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ModifiedAppointmentFields>(this);
        }

        /// <summary>
        /// Gets modified fields in the appointment
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public ModifiedAppointmentFields this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ModifiedAppointmentFieldsFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding an ElementStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ElementStatusFieldInfo : TypedFieldInfoBase<ElementStatus>
    {
        public ElementStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ElementStatusFieldInfo(ElementStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Returns the column's value from the given record as an ElementStatus.
        /// </summary>
        public ElementStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ElementStatus>(this);
        }

        /// <summary>
        /// Indexer form of GetValue, so field[record] gives the same result.
        /// </summary>
        public ElementStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ElementStatusFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ChatTopicFlag.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatTopicFlagFieldInfo : TypedFieldInfoBase<ChatTopicFlag>
    {
        public ChatTopicFlagFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatTopicFlagFieldInfo(ChatTopicFlagFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Returns the column's value from the given record as a ChatTopicFlag.
        /// </summary>
        public ChatTopicFlag GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ChatTopicFlag>(this);
        }

        public ChatTopicFlag this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatTopicFlagFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ChatSessionStatus.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatSessionStatusFieldInfo : TypedFieldInfoBase<ChatSessionStatus>
    {
        public ChatSessionStatusFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatSessionStatusFieldInfo(ChatSessionStatusFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Returns the column's value from the given record as a ChatSessionStatus.
        /// </summary>
        public ChatSessionStatus GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ChatSessionStatus>(this);
        }

        public ChatSessionStatus this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatSessionStatusFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ChatMessageType.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatMessageTypeFieldInfo : TypedFieldInfoBase<ChatMessageType>
    {
        public ChatMessageTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatMessageTypeFieldInfo(ChatMessageTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Returns the column's value from the given record as a ChatMessageType.
        /// </summary>
        public ChatMessageType GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ChatMessageType>(this);
        }

        public ChatMessageType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatMessageTypeFieldInfo(this);
        }
    }

    /// <summary>
    /// Field descriptor for a column holding a ChatMessageSpecialType.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class ChatMessageSpecialTypeFieldInfo : TypedFieldInfoBase<ChatMessageSpecialType>
    {
        public ChatMessageSpecialTypeFieldInfo(TableInfo parent, FieldDataType dataType, string name) : base(parent, dataType, name)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        private ChatMessageSpecialTypeFieldInfo(ChatMessageSpecialTypeFieldInfo original) : this(original._parent, original._dataType, original._name)
        {
        }

        /// <summary>
        /// Returns the column's value from the given record as a ChatMessageSpecialType.
        /// </summary>
        public ChatMessageSpecialType GetValue(ISoDataRecord record)
        {
            return record.GetEnum<ChatMessageSpecialType>(this);
        }

        public ChatMessageSpecialType this[ISoDataRecord record]
        {
            get { return GetValue(record); }
        }

        /// <summary>
        /// Creates a copy of the field info
        /// </summary>
        public override object Clone()
        {
            return new ChatMessageSpecialTypeFieldInfo(this);
        }
    }
}
