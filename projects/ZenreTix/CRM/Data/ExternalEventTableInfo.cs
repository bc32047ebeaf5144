using System;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Data
{
    #region ExternalEventTableInfo
    /// <summary>
    /// Represents the schema for the external event table.
    /// </summary>
    [DatabaseTable("ExternalEvent")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ExternalEventTableInfo : TableInfo
    {
        /// <summary>
        /// Each attribute name must match the column string given to the matching constructor call
        /// below, e.g. "ExternalEvent_id".
        /// </summary>
        [DatabaseField("ExternalEvent_id")]
        private readonly Int32FieldInfo _externalEventId;
        [DatabaseField("eventEnabled")]
        private readonly UInt16FieldInfo _eventEnabled;
        [DatabaseField("eventDate")]
        private readonly DateTimeFieldInfo _eventDate;
        [DatabaseField("parentTable")]
        private readonly UInt16FieldInfo _parentTable;
        [DatabaseField("parentRecord")]
        private readonly Int32FieldInfo _parentRecord;
        [DatabaseField("signOn")]
        private readonly UInt16FieldInfo _signOn;
        [DatabaseField("signOnTaskEnable")]
        private readonly UInt16FieldInfo _signOnTaskEnable;
        [DatabaseField("signOnTaskId")]
        private readonly Int32FieldInfo _signOnTaskId;
        [DatabaseField("signOnAssocId")]
        private readonly Int32FieldInfo _signOnAssocId;
        [DatabaseField("signOnTextId")]
        private readonly Int32FieldInfo _signOnTextId;
        [DatabaseField("signOnConfTextId")]
        private readonly Int32FieldInfo _signOnConfTextId;
        [DatabaseField("signOnTriggersAssign")]
        private readonly UInt16FieldInfo _signOnTriggersAssign;
        [DatabaseField("signOff")]
        private readonly UInt16FieldInfo _signOff;
        [DatabaseField("signOffTaskEnable")]
        private readonly UInt16FieldInfo _signOffTaskEnable;
        [DatabaseField("signOffTaskId")]
        private readonly Int32FieldInfo _signOffTaskId;
        [DatabaseField("signOffAssocId")]
        private readonly Int32FieldInfo _signOffAssocId;
        [DatabaseField("signOffTextId")]
        private readonly Int32FieldInfo _signOffTextId;
        [DatabaseField("signOffConfTextId")]
        private readonly Int32FieldInfo _signOffConfTextId;
        [DatabaseField("signOffTriggersAssign")]
        private readonly UInt16FieldInfo _signOffTriggersAssign;
        [DatabaseField("registered")]
        private readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        private readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        private readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        private readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// This name is passed to the base constructor and used for the dictionary lookup, so it
        /// must match the dictionary entry exactly. This table uses "ExternalEvent" while the
        /// others use snake case.
        /// </summary>
        public const string DictionaryTableName = "ExternalEvent";
        private SoTable _definition;
        
        /// <summary>
        ///  The QuadaDor table number of the table in the dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Every read goes through Definition, so the first access looks the table up in the
            // dictionary of whichever database is current at that moment.
            get => Definition.TableNumber;
        }

        /// <summary>
        /// Because the error flag is true, any use fails to compile; the member stays only so old
        /// callers get this message.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
        
        /// <summary>
        /// The Dictionary table definition for this table.
        /// </summary>
        public override SoTable Definition {
            get
            {
                // The definition is cached after the first lookup that gives a non-null result.
                // Later reads never consult the dictionary again, even if the current database
                // changes.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // If the dictionary returns null here, the field stays null and the next
                        // read repeats the lookup.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        
        /// <summary>
        /// A field initializer, so the lock object exists before the constructor body or any
        /// Definition read runs.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Creates the table info instance.
        /// </summary>
        internal ExternalEventTableInfo() : base(DictionaryTableName)
        {
            // The FieldDataType given here decides how the column is treated; the CLR type of the
            // FieldInfo only has to hold it. Enum columns are held in UInt16 and Long columns in
            // Int32.
            _externalEventId = new Int32FieldInfo(this, FieldDataType.Long, "ExternalEvent_id");
            _eventEnabled = new UInt16FieldInfo(this, FieldDataType.Enum, "eventEnabled");
            _eventDate = new DateTimeFieldInfo(this, FieldDataType.DateTime, "eventDate");
            // A Table-typed column holds a dictionary table number; together with parentRecord it
            // points at one row in that table.
            _parentTable = new UInt16FieldInfo(this, FieldDataType.Table, "parentTable");
            _parentRecord = new Int32FieldInfo(this, FieldDataType.Long, "parentRecord");
            // The sign-on group (signOn through signOnTriggersAssign) mirrors the sign-off group
            // below it field for field; change both together.
            _signOn = new UInt16FieldInfo(this, FieldDataType.Enum, "signOn");
            _signOnTaskEnable = new UInt16FieldInfo(this, FieldDataType.Enum, "signOnTaskEnable");
            _signOnTaskId = new Int32FieldInfo(this, FieldDataType.Long, "signOnTaskId");
            _signOnAssocId = new Int32FieldInfo(this, FieldDataType.Long, "signOnAssocId");
            _signOnTextId = new Int32FieldInfo(this, FieldDataType.Long, "signOnTextId");
            _signOnConfTextId = new Int32FieldInfo(this, FieldDataType.Long, "signOnConfTextId");
            _signOnTriggersAssign = new UInt16FieldInfo(this, FieldDataType.Enum, "signOnTriggersAssign");
            _signOff = new UInt16FieldInfo(this, FieldDataType.Enum, "signOff");
            _signOffTaskEnable = new UInt16FieldInfo(this, FieldDataType.Enum, "signOffTaskEnable");
            _signOffTaskId = new Int32FieldInfo(this, FieldDataType.Long, "signOffTaskId");
            _signOffAssocId = new Int32FieldInfo(this, FieldDataType.Long, "signOffAssocId");
            _signOffTextId = new Int32FieldInfo(this, FieldDataType.Long, "signOffTextId");
            _signOffConfTextId = new Int32FieldInfo(this, FieldDataType.Long, "signOffConfTextId");
            _signOffTriggersAssign = new UInt16FieldInfo(this, FieldDataType.Enum, "signOffTriggersAssign");
            // registered and updated are SmallDateTime while eventDate is DateTime, so do not
            // assume both kinds keep the same precision.
            _registered = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.SmallDateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
            // updatedCount is declared as Enum and held in UInt16, so its range is 0 to 65535.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.Enum, "updatedCount");
            
            // Every field built above must appear in this array. The order follows the
            // declarations, so add new columns in both places.
            RegisterFields(new FieldInfo[] { _externalEventId, _eventEnabled, _eventDate, _parentTable, _parentRecord, _signOn, _signOnTaskEnable, _signOnTaskId, _signOnAssocId, _signOnTextId, _signOnConfTextId, _signOnTriggersAssign, _signOff, _signOffTaskEnable, _signOffTaskId, _signOffAssocId, _signOffTextId, _signOffConfTextId, _signOffTriggersAssign, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
        }
        
        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's ExternalEventId property.
        /// </summary>
        public Int32FieldInfo ExternalEventId => _externalEventId;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's EventEnabled property.
        /// </summary>
        public UInt16FieldInfo EventEnabled => _eventEnabled;

        /// <summary>
        /// Gets the <see cref="DateTimeFieldInfo"/> Schema for the .NET object's EventDate property.
        /// </summary>
        public DateTimeFieldInfo EventDate => _eventDate;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's ParentTable property.
        /// </summary>
        public UInt16FieldInfo ParentTable => _parentTable;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's ParentRecord property.
        /// </summary>
        public Int32FieldInfo ParentRecord => _parentRecord;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOn property.
        /// </summary>
        public UInt16FieldInfo SignOn => _signOn;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOnTaskEnable property.
        /// </summary>
        public UInt16FieldInfo SignOnTaskEnable => _signOnTaskEnable;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOnTaskId property.
        /// </summary>
        public Int32FieldInfo SignOnTaskId => _signOnTaskId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOnAssocId property.
        /// </summary>
        public Int32FieldInfo SignOnAssocId => _signOnAssocId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOnTextId property.
        /// </summary>
        public Int32FieldInfo SignOnTextId => _signOnTextId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOnConfTextId property.
        /// </summary>
        public Int32FieldInfo SignOnConfTextId => _signOnConfTextId;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOnTriggersAssign property.
        /// </summary>
        public UInt16FieldInfo SignOnTriggersAssign => _signOnTriggersAssign;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOff property.
        /// </summary>
        public UInt16FieldInfo SignOff => _signOff;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOffTaskEnable property.
        /// </summary>
        public UInt16FieldInfo SignOffTaskEnable => _signOffTaskEnable;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOffTaskId property.
        /// </summary>
        public Int32FieldInfo SignOffTaskId => _signOffTaskId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOffAssocId property.
        /// </summary>
        public Int32FieldInfo SignOffAssocId => _signOffAssocId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOffTextId property.
        /// </summary>
        public Int32FieldInfo SignOffTextId => _signOffTextId;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's SignOffConfTextId property.
        /// </summary>
        public Int32FieldInfo SignOffConfTextId => _signOffConfTextId;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's SignOffTriggersAssign property.
        /// </summary>
        public UInt16FieldInfo SignOffTriggersAssign => _signOffTriggersAssign;

        /// <summary>
        /// Gets the <see cref="DateTimeFieldInfo"/> Schema for the .NET object's Registered property.
        /// </summary>
        public DateTimeFieldInfo Registered => _registered;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's RegisteredAssociateId property.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        /// <summary>
        /// Gets the <see cref="DateTimeFieldInfo"/> Schema for the .NET object's Updated property.
        /// </summary>
        public DateTimeFieldInfo Updated => _updated;

        /// <summary>
        /// Gets the <see cref="Int32FieldInfo"/> Schema for the .NET object's UpdatedAssociateId property.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        /// <summary>
        /// Gets the <see cref="UInt16FieldInfo"/> Schema for the .NET object's UpdatedCount property.
        /// </summary>
        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Task table and External event table.
        /// ON ExternalEvent.signOnTaskId = task.task_id
        /// </summary>
        public TargetedInnerJoin<TaskTableInfo> SignOnTaskId_InnerJoin_Task =>
            new TargetedInnerJoin<TaskTableInfo>(SignOnTaskId.Equal(TablesInfo.GetTaskTableInfo().TaskId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External event table.
        /// ON ExternalEvent.signOnAssocId = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> SignOnAssocId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(SignOnAssocId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Text table and External event table.
        /// ON ExternalEvent.signOnTextId = text.text_id
        /// </summary>
        public TargetedInnerJoin<TextTableInfo> SignOnTextId_InnerJoin_Text =>
            new TargetedInnerJoin<TextTableInfo>(SignOnTextId.Equal(TablesInfo.GetTextTableInfo().TextId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Text table and External event table.
        /// ON ExternalEvent.signOnConfTextId = text.text_id
        /// </summary>
        public TargetedInnerJoin<TextTableInfo> SignOnConfTextId_InnerJoin_Text =>
            new TargetedInnerJoin<TextTableInfo>(SignOnConfTextId.Equal(TablesInfo.GetTextTableInfo().TextId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Task table and External event table.
        /// ON ExternalEvent.signOffTaskId = task.task_id
        /// </summary>
        public TargetedInnerJoin<TaskTableInfo> SignOffTaskId_InnerJoin_Task =>
            new TargetedInnerJoin<TaskTableInfo>(SignOffTaskId.Equal(TablesInfo.GetTaskTableInfo().TaskId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External event table.
        /// ON ExternalEvent.signOffAssocId = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> SignOffAssocId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(SignOffAssocId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Text table and External event table.
        /// ON ExternalEvent.signOffTextId = text.text_id
        /// </summary>
        public TargetedInnerJoin<TextTableInfo> SignOffTextId_InnerJoin_Text =>
            new TargetedInnerJoin<TextTableInfo>(SignOffTextId.Equal(TablesInfo.GetTextTableInfo().TextId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Text table and External event table.
        /// ON ExternalEvent.signOffConfTextId = text.text_id
        /// </summary>
        public TargetedInnerJoin<TextTableInfo> SignOffConfTextId_InnerJoin_Text =>
            new TargetedInnerJoin<TextTableInfo>(SignOffConfTextId.Equal(TablesInfo.GetTextTableInfo().TextId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External event table.
        /// ON ExternalEvent.registered_associate_id = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));

        /// <summary>
        /// Gets a <see cref="TargetedInnerJoin{T}"/> between Associate table and External event table.
        /// ON ExternalEvent.updated_associate_id = associate.associate_id
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate =>
            new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(TablesInfo.GetAssociateTableInfo().AssociateId));
    }
    #endregion

}
