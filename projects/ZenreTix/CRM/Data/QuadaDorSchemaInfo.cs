/*
 * Describes three database tables, projectmember, ProjectTypeStatusLink and ProjStatus, as typed
 * column descriptors for building queries. Each class creates one FieldInfo per column in its
 * constructor, passing itself as owner, then hands the full set to the base class through
 * RegisterFields and exposes each descriptor through a read-only property. The table definition is
 * looked up on first use from the dictionary of QuadaDor.GetCurrent() and cached per instance.
 * Join properties fetch the other table's descriptor from TablesInfo and wrap an Equal restriction
 * between matching columns. Inner joins follow this table's own reference columns, while left
 * outer joins follow columns in other tables that point back here.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Util;
using ZenreTix.Util.Encryption;
using System;
using System.Collections.Generic;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Holds the projectmember table's columns. The name "projectmember" appears in the attribute,
    /// the base constructor call, DictionaryTableName and both dictionary lookups as separate
    /// literals, so a rename must change all of them together.
    /// </summary>
    [DatabaseTable("projectmember")]
    [ExcludeFromCodeCoverage]
    public class ProjectMemberTableInfo : TableInfo
    {
        /// <summary>
        /// The Definition and RuntimeDefinition lookups use their own string literal rather than
        /// this constant, so editing only the constant does not change which dictionary entry is
        /// read.
        /// </summary>
        public const string DictionaryTableName = "projectmember";
        /// <summary>
        /// Goes through Definition, so the first read also triggers the dictionary lookup and
        /// caches its result.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// Each attribute repeats the column name that the constructor passes to the matching
        /// FieldInfo; keep the two strings identical when renaming a column.
        /// </summary>
        [DatabaseField("projectmember_id")]
        private readonly Int32FieldInfo _projectmemberId;
        [DatabaseField("project_id")]
        private readonly Int32FieldInfo _projectId;
        [DatabaseField("contact_id")]
        private readonly Int32FieldInfo _contactId;
        [DatabaseField("person_id")]
        private readonly Int32FieldInfo _personId;
        /// <summary>
        /// rank, like updatedCount, is typed as an unsigned 16-bit column, so values range from 0
        /// to 65535.
        /// </summary>
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        [DatabaseField("mtype_idx")]
        private readonly Int32FieldInfo _mtypeIdx;
        [DatabaseField("text_id")]
        private readonly Int32FieldInfo _textId;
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
        /// This column uses its own FieldInfo subtype, but the constructor still declares its
        /// storage type as FieldDataType.UInt16.
        /// </summary>
        [DatabaseField("event_participant_status")]
        private readonly ProjectMemberEventParticipantStatusFieldInfo _eventParticipantStatus;

        /// <summary>
        /// Null until the first read of Definition stores the looked-up table; Definition returns
        /// this cached value on later reads.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        /// <summary>
        /// The true flag on Obsolete turns any reference to this property into a compile error.
        /// Unlike Definition, its getter caches nothing and repeats the lookup on every call.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["projectmember"];
            }
        }
        /// <summary>
        /// The null test runs outside the lock, and the assignment runs inside it. Once a non-null
        /// table is stored, later reads return it without locking or looking it up again. If the
        /// lookup yields null, the field stays null and the next read repeats the lookup.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if(_definition == null)
                {
                    lock(_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["projectmember"];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Although declared after Definition, this is a field initializer, so it is set before any
        /// constructor body runs and is never null when Definition first locks on it.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Internal, so only code in this assembly can create instances. Each FieldInfo receives
        /// this instance as its owner, the column's data type and the column name. All fields are
        /// assigned before RegisterFields runs, because they are readonly and the array reads their
        /// values.
        /// </summary>
        internal ProjectMemberTableInfo() : base("projectmember")
        {
            _projectmemberId = new Int32FieldInfo(this, FieldDataType.Int32, "projectmember_id");
            _projectId = new Int32FieldInfo(this, FieldDataType.Int32, "project_id");
            _contactId = new Int32FieldInfo(this, FieldDataType.Int32, "contact_id");
            _personId = new Int32FieldInfo(this, FieldDataType.Int32, "person_id");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _mtypeIdx = new Int32FieldInfo(this, FieldDataType.Int32, "mtype_idx");
            _textId = new Int32FieldInfo(this, FieldDataType.Int32, "text_id");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            _eventParticipantStatus = new ProjectMemberEventParticipantStatusFieldInfo(this, FieldDataType.UInt16, "event_participant_status");
            // Lists all thirteen descriptors in declaration order. A field created above but left
            // out of this array is never passed to the base class.
            RegisterFields(new FieldInfo[]
            {
                _projectmemberId,
                _projectId,
                _contactId,
                _personId,
                _rank,
                _mtypeIdx,
                _textId,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount,
                _eventParticipantStatus
            });
        }

        /// <summary>
        /// Each getter returns the single instance built in the constructor, so every caller shares
        /// the same descriptor objects.
        /// </summary>
        public Int32FieldInfo ProjectmemberId { get { return _projectmemberId; } }
        public Int32FieldInfo ProjectId { get { return _projectId; } }
        public Int32FieldInfo ContactId { get { return _contactId; } }
        public Int32FieldInfo PersonId { get { return _personId; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public Int32FieldInfo MtypeIdx { get { return _mtypeIdx; } }
        public Int32FieldInfo TextId { get { return _textId; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }
        public ProjectMemberEventParticipantStatusFieldInfo EventParticipantStatus { get { return _eventParticipantStatus; } }

        /// <summary>
        /// Each read fetches the project descriptor from TablesInfo and builds a new join object.
        /// Its condition matches this table's project_id to the project table's ProjectId, and as
        /// an inner join it drops member rows with no matching project.
        /// </summary>
        public TargetedInnerJoin<ProjectTableInfo> ProjectId_InnerJoin_Project
        {
            get
            {
                ProjectTableInfo otherMember = TablesInfo.GetProjectTableInfo();
                return new TargetedInnerJoin<ProjectTableInfo>(ProjectId.Equal(otherMember.ProjectId));
            }
        }

        public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
        {
            get
            {
                ContactTableInfo otherMember = TablesInfo.GetContactTableInfo();
                return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(otherMember.ContactId));
            }
        }

        public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
        {
            get
            {
                PersonTableInfo otherMember = TablesInfo.GetPersonTableInfo();
                return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(otherMember.PersonId));
            }
        }

        /// <summary>
        /// The column names differ across the join: mtype_idx here is matched against PMembType's
        /// PMembTypeId rather than a column of the same name.
        /// </summary>
        public TargetedInnerJoin<PMembTypeTableInfo> MtypeIdx_InnerJoin_PMembType
        {
            get
            {
                PMembTypeTableInfo otherMember = TablesInfo.GetPMembTypeTableInfo();
                return new TargetedInnerJoin<PMembTypeTableInfo>(MtypeIdx.Equal(otherMember.PMembTypeId));
            }
        }

        public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
        {
            get
            {
                TextTableInfo otherMember = TablesInfo.GetTextTableInfo();
                return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(otherMember.TextId));
            }
        }

        /// <summary>
        /// Both this property and UpdatedAssociateId_InnerJoin_Associate target the associate
        /// table, through registered_associate_id and updated_associate_id respectively.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(otherMember.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(otherMember.AssociateId));
            }
        }
        /// <summary>
        /// Builds a filter on project_id whose compared value is built by S.Parameter from the
        /// argument. For example, IdxProjectId(42) returns the restriction
        /// ProjectId.Equal(S.Parameter(42)).
        /// </summary>
        public Restriction IdxProjectId(int projectId)
        {
            return ProjectId.Equal(S.Parameter(projectId));
        }
    }
    /// <summary>
    /// Holds the ProjectTypeStatusLink table's columns. Each row references one ProjType and one
    /// ProjStatus through projType_id and projStatus_id, with a rank and a deleted marker stored as
    /// unsigned 16-bit values.
    /// </summary>
    [DatabaseTable("ProjectTypeStatusLink")]
    [ExcludeFromCodeCoverage]
    public class ProjectTypeStatusLinkTableInfo : TableInfo
    {
        public const string DictionaryTableName = "ProjectTypeStatusLink";
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// The mixed-case column names must be written exactly as shown, because the constructor
        /// passes the same strings to the FieldInfo objects.
        /// </summary>
        [DatabaseField("ProjectTypeStatusLink_id")]
        private readonly Int32FieldInfo _projectTypeStatusLinkId;
        [DatabaseField("projType_id")]
        private readonly Int32FieldInfo _projTypeId;
        [DatabaseField("projStatus_id")]
        private readonly Int32FieldInfo _projStatusId;
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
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
        /// Same cache pattern as in the projectmember class: it stays null until the first
        /// Definition read stores the table looked up under "ProjectTypeStatusLink".
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["ProjectTypeStatusLink"];
            }
        }
        /// <summary>
        /// Returns the cached table once set. Until the lookup yields a non-null table, each read
        /// locks and looks it up again in the current dictionary.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if(_definition == null)
                {
                    lock(_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["ProjectTypeStatusLink"];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Set by a field initializer, so it exists before Definition can be called from any
        /// constructor body.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Creates ten descriptors in declaration order and registers them together, following the
        /// same owner, data type and name sequence as the other classes in this file.
        /// </summary>
        internal ProjectTypeStatusLinkTableInfo() : base("ProjectTypeStatusLink")
        {
            _projectTypeStatusLinkId = new Int32FieldInfo(this, FieldDataType.Int32, "ProjectTypeStatusLink_id");
            _projTypeId = new Int32FieldInfo(this, FieldDataType.Int32, "projType_id");
            _projStatusId = new Int32FieldInfo(this, FieldDataType.Int32, "projStatus_id");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            RegisterFields(new FieldInfo[]
            {
                _projectTypeStatusLinkId,
                _projTypeId,
                _projStatusId,
                _rank,
                _deleted,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }

        /// <summary>
        /// These properties return the constructor's instances, so a restriction built from one of
        /// them refers to this table's column.
        /// </summary>
        public Int32FieldInfo ProjectTypeStatusLinkId { get { return _projectTypeStatusLinkId; } }
        public Int32FieldInfo ProjTypeId { get { return _projTypeId; } }
        public Int32FieldInfo ProjStatusId { get { return _projStatusId; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Matches projType_id to ProjType's ProjTypeId. The ProjType descriptor is fetched again
        /// on every read, and a new join object is returned each time.
        /// </summary>
        public TargetedInnerJoin<ProjTypeTableInfo> ProjTypeId_InnerJoin_ProjType
        {
            get
            {
                ProjTypeTableInfo otherMember = TablesInfo.GetProjTypeTableInfo();
                return new TargetedInnerJoin<ProjTypeTableInfo>(ProjTypeId.Equal(otherMember.ProjTypeId));
            }
        }

        /// <summary>
        /// Matches projStatus_id to ProjStatus's ProjStatusId. ProjStatusTableInfo offers the
        /// reverse of this link as LeftOuterJoin_ProjectTypeStatusLink_ProjStatusId.
        /// </summary>
        public TargetedInnerJoin<ProjStatusTableInfo> ProjStatusId_InnerJoin_ProjStatus
        {
            get
            {
                ProjStatusTableInfo otherMember = TablesInfo.GetProjStatusTableInfo();
                return new TargetedInnerJoin<ProjStatusTableInfo>(ProjStatusId.Equal(otherMember.ProjStatusId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(otherMember.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(otherMember.AssociateId));
            }
        }
        /// <summary>
        /// Reverse link: SuggestedAppointment rows carry a ProjectTypeStatusLinkId pointing here.
        /// As a left outer join, link rows with no suggested appointment are kept, with the
        /// appointment side left empty.
        /// </summary>
        public TargetedLeftOuterJoin<SuggestedAppointmentTableInfo> LeftOuterJoin_SuggestedAppointment_ProjectTypeStatusLinkId
        {
            get
            {
                SuggestedAppointmentTableInfo otherMember = TablesInfo.GetSuggestedAppointmentTableInfo();
                return new TargetedLeftOuterJoin<SuggestedAppointmentTableInfo>(ProjectTypeStatusLinkId.Equal(otherMember.ProjectTypeStatusLinkId));
            }
        }
        /// <summary>
        /// Same reverse pattern for SuggestedDocument, matched on its ProjectTypeStatusLinkId
        /// column.
        /// </summary>
        public TargetedLeftOuterJoin<SuggestedDocumentTableInfo> LeftOuterJoin_SuggestedDocument_ProjectTypeStatusLinkId
        {
            get
            {
                SuggestedDocumentTableInfo otherMember = TablesInfo.GetSuggestedDocumentTableInfo();
                return new TargetedLeftOuterJoin<SuggestedDocumentTableInfo>(ProjectTypeStatusLinkId.Equal(otherMember.ProjectTypeStatusLinkId));
            }
        }
        /// <summary>
        /// Filters on projType_id. For example, IdxProjTypeId(7) returns
        /// ProjTypeId.Equal(S.Parameter(7)), which selects all links for that project type.
        /// </summary>
        public Restriction IdxProjTypeId(int projTypeId)
        {
            return ProjTypeId.Equal(S.Parameter(projTypeId));
        }
    }
    /// <summary>
    /// Holds the ProjStatus table's columns. Besides the shared registration and update columns, it
    /// carries two string columns, name and tooltip. Only its audit columns point to another table,
    /// while four other tables point back to its ProjStatus_id.
    /// </summary>
    [DatabaseTable("ProjStatus")]
    [ExcludeFromCodeCoverage]
    public class ProjStatusTableInfo : TableInfo
    {
        public const string DictionaryTableName = "ProjStatus";
        public int DictionaryTableNumber
        {
            get
            {
                return Definition.TableNumber;
            }
        }

        [DatabaseField("ProjStatus_id")]
        private readonly Int32FieldInfo _projStatusId;
        /// <summary>
        /// The name and tooltip columns use StringFieldInfo with FieldDataType.String. They are the
        /// only non-numeric, non-date columns among the three tables.
        /// </summary>
        [DatabaseField("name")]
        private readonly StringFieldInfo _name;
        [DatabaseField("rank")]
        private readonly UInt16FieldInfo _rank;
        [DatabaseField("tooltip")]
        private readonly StringFieldInfo _tooltip;
        [DatabaseField("deleted")]
        private readonly UInt16FieldInfo _deleted;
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

        private ZenreTix.Data.Dictionary.SoTable _definition;
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["ProjStatus"];
            }
        }
        /// <summary>
        /// Uses the same lazy lookup as the other classes, keyed by the literal "ProjStatus".
        /// DictionaryTableNumber reads through here, so it triggers the same first-time lookup.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                if(_definition == null)
                {
                    lock(_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["ProjStatus"];
                    }
                }
                return _definition;
            }
        }
        private object _defLock = new object();

        /// <summary>
        /// Builds and registers ten descriptors. The string passed to each FieldInfo matches the
        /// DatabaseField attribute on its field.
        /// </summary>
        internal ProjStatusTableInfo() : base("ProjStatus")
        {
            _projStatusId = new Int32FieldInfo(this, FieldDataType.Int32, "ProjStatus_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
            _deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");
            RegisterFields(new FieldInfo[]
            {
                _projStatusId,
                _name,
                _rank,
                _tooltip,
                _deleted,
                _registered,
                _registeredAssociateId,
                _updated,
                _updatedAssociateId,
                _updatedCount
            });
        }

        public Int32FieldInfo ProjStatusId { get { return _projStatusId; } }
        public StringFieldInfo Name { get { return _name; } }
        public UInt16FieldInfo Rank { get { return _rank; } }
        public StringFieldInfo Tooltip { get { return _tooltip; } }
        public UInt16FieldInfo Deleted { get { return _deleted; } }
        public DateTimeFieldInfo Registered { get { return _registered; } }
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }
        public DateTimeFieldInfo Updated { get { return _updated; } }
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Matches registered_associate_id to the associate table's AssociateId. The sibling
        /// property below uses updated_associate_id against the same target column.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(otherMember.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo otherMember = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(otherMember.AssociateId));
            }
        }
        /// <summary>
        /// The column names differ here: ProjStatus_id is matched against the project table's
        /// StatusIdx. Statuses with no projects still appear, because this is an outer join.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_StatusIdx
        {
            get
            {
                ProjectTableInfo otherMember = TablesInfo.GetProjectTableInfo();
                return new TargetedLeftOuterJoin<ProjectTableInfo>(ProjStatusId.Equal(otherMember.StatusIdx));
            }
        }
        /// <summary>
        /// Keeps every status and attaches any ProjStatusGroupLink rows whose ProjStatusId refers
        /// to it.
        /// </summary>
        public TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo> LeftOuterJoin_ProjStatusGroupLink_ProjStatusId
        {
            get
            {
                ProjStatusGroupLinkTableInfo otherMember = TablesInfo.GetProjStatusGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<ProjStatusGroupLinkTableInfo>(ProjStatusId.Equal(otherMember.ProjStatusId));
            }
        }
        /// <summary>
        /// Same reverse pattern for ProjStatusHeadingLink, matched on its ProjStatusId column.
        /// </summary>
        public TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo> LeftOuterJoin_ProjStatusHeadingLink_ProjStatusId
        {
            get
            {
                ProjStatusHeadingLinkTableInfo otherMember = TablesInfo.GetProjStatusHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<ProjStatusHeadingLinkTableInfo>(ProjStatusId.Equal(otherMember.ProjStatusId));
            }
        }
        /// <summary>
        /// Reverse of ProjectTypeStatusLinkTableInfo's ProjStatusId_InnerJoin_ProjStatus. Here the
        /// status is the driving side, so statuses with no linked project type are kept.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo> LeftOuterJoin_ProjectTypeStatusLink_ProjStatusId
        {
            get
            {
                ProjectTypeStatusLinkTableInfo otherMember = TablesInfo.GetProjectTypeStatusLinkTableInfo();
                return new TargetedLeftOuterJoin<ProjectTypeStatusLinkTableInfo>(ProjStatusId.Equal(otherMember.ProjStatusId));
            }
        }
    }
}
