/*
 * Describes the ticket_priority table so queries can name its columns and join it to other tables.
 * The constructor builds one typed field object per column and registers each with the base
 * TableInfo. Read-only properties then hand out those same field objects for building filters. The
 * table's dictionary definition is looked up lazily through QuadaDor.GetCurrent() and cached on
 * the instance. Each relationship property builds a fresh left outer join from this table's id to
 * a priority-holding column in another table.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.Filters;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	[ExcludeFromCodeCoverage]
	[DatabaseTable(DictionaryTableName)]
	public class TicketPriorityTableInfo : TableInfo
	{
		
		/// <summary>
		/// Each field's DatabaseField attribute and the column string given to its constructor
		/// below carry the same name. id is created with FieldDataType.Id, while deadline and
		/// sort_order, also Int32FieldInfo, use FieldDataType.Int32.
		/// </summary>
		[DatabaseField("id")]
		private readonly Int32FieldInfo _ticketPriorityId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("status")]
		private readonly TicketPriorityStatusFieldInfo _status;

		[DatabaseField("flags")]
		private readonly TicketPriorityFlagsFieldInfo _flags;

		/// <summary>
		/// The fourteen columns from mon_start to sun_stop form one start/stop pair per weekday.
		/// The constructor types all of them as FieldDataType.Time rather than DateTime.
		/// </summary>
		[DatabaseField("mon_start")]
		private readonly DateTimeFieldInfo _monStart;

		[DatabaseField("mon_stop")]
		private readonly DateTimeFieldInfo _monStop;

		[DatabaseField("tue_start")]
		private readonly DateTimeFieldInfo _tueStart;

		[DatabaseField("tue_stop")]
		private readonly DateTimeFieldInfo _tueStop;

		[DatabaseField("wed_start")]
		private readonly DateTimeFieldInfo _wedStart;

		[DatabaseField("wed_stop")]
		private readonly DateTimeFieldInfo _wedStop;

		[DatabaseField("thu_start")]
		private readonly DateTimeFieldInfo _thuStart;

		[DatabaseField("thu_stop")]
		private readonly DateTimeFieldInfo _thuStop;

		[DatabaseField("fri_start")]
		private readonly DateTimeFieldInfo _friStart;

		[DatabaseField("fri_stop")]
		private readonly DateTimeFieldInfo _friStop;

		[DatabaseField("sat_start")]
		private readonly DateTimeFieldInfo _satStart;

		[DatabaseField("sat_stop")]
		private readonly DateTimeFieldInfo _satStop;

		[DatabaseField("sun_start")]
		private readonly DateTimeFieldInfo _sunStart;

		[DatabaseField("sun_stop")]
		private readonly DateTimeFieldInfo _sunStop;

		[DatabaseField("non_dates")]
		private readonly StringFieldInfo _nonDates;

		[DatabaseField("deadline")]
		private readonly Int32FieldInfo _deadline;

		[DatabaseField("sort_order")]
		private readonly Int32FieldInfo _sortOrder;

		/// <summary>
		/// Six columns, ticket_read through ticket_new, share the
		/// TicketPriorityEscalateEventFieldInfo type and are stored as UInt32.
		/// </summary>
		[DatabaseField("ticket_read")]
		private readonly TicketPriorityEscalateEventFieldInfo _ticketRead;

		[DatabaseField("changed_owner")]
		private readonly TicketPriorityEscalateEventFieldInfo _changedOwner;

		[DatabaseField("ticket_newinfo")]
		private readonly TicketPriorityEscalateEventFieldInfo _ticketNewinfo;

		[DatabaseField("ticket_closed")]
		private readonly TicketPriorityEscalateEventFieldInfo _ticketClosed;

		[DatabaseField("ticket_changed_priority")]
		private readonly TicketPriorityEscalateEventFieldInfo _ticketChangedPriority;

		[DatabaseField("ticket_new")]
		private readonly TicketPriorityEscalateEventFieldInfo _ticketNew;

		/// <summary>
		/// Cached on first read of Definition and never reset, so it keeps whatever dictionary
		/// QuadaDor.GetCurrent() gave the first time.
		/// </summary>
		private SoTable _definition;

		/// <summary>
		/// The DatabaseTable attribute, the base constructor and the dictionary lookup in
		/// Definition all use this single string, so it alone ties the class to its table.
		/// </summary>
		public const string DictionaryTableName = "ticket_priority";
		
		/// <summary>
		/// Reads Definition, so the first access here also performs and caches the dictionary
		/// lookup.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;

		/// <summary>
		/// Obsolete with error set to true, so any reference to it fails to compile. Unlike
		/// Definition, it looks the table up again on every read and caches nothing.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

		public override SoTable Definition 
		{ 
			get {
				// The null check runs outside the lock, so once the cache holds a value, reads
				// never take the lock. Threads that arrive while it is still null each run the
				// lookup in turn under the lock. If the dictionary yields null, the cache stays
				// empty and the next read looks up again.
				if(_definition == null) {
					lock(_defLock)
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
				}
				return _definition;
			} 
		}

		/// <summary>
		/// Instance field initializers run before the constructor body, so this lock object already
		/// exists whenever Definition is read.
		/// </summary>
		private object _defLock = new object();
		
		internal TicketPriorityTableInfo()
			: base(DictionaryTableName)
		{

			// Each field object receives this table as its owner, a FieldDataType and its column
			// name. For example, status is stored as UInt16 and flags as UInt32.
			_ticketPriorityId = new Int32FieldInfo(this, FieldDataType.Id, "id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_status = new TicketPriorityStatusFieldInfo(this, FieldDataType.UInt16, "status");
			_flags = new TicketPriorityFlagsFieldInfo(this, FieldDataType.UInt32, "flags");
			_monStart = new DateTimeFieldInfo(this, FieldDataType.Time, "mon_start");
			_monStop = new DateTimeFieldInfo(this, FieldDataType.Time, "mon_stop");
			_tueStart = new DateTimeFieldInfo(this, FieldDataType.Time, "tue_start");
			_tueStop = new DateTimeFieldInfo(this, FieldDataType.Time, "tue_stop");
			_wedStart = new DateTimeFieldInfo(this, FieldDataType.Time, "wed_start");
			_wedStop = new DateTimeFieldInfo(this, FieldDataType.Time, "wed_stop");
			_thuStart = new DateTimeFieldInfo(this, FieldDataType.Time, "thu_start");
			_thuStop = new DateTimeFieldInfo(this, FieldDataType.Time, "thu_stop");
			_friStart = new DateTimeFieldInfo(this, FieldDataType.Time, "fri_start");
			_friStop = new DateTimeFieldInfo(this, FieldDataType.Time, "fri_stop");
			_satStart = new DateTimeFieldInfo(this, FieldDataType.Time, "sat_start");
			_satStop = new DateTimeFieldInfo(this, FieldDataType.Time, "sat_stop");
			_sunStart = new DateTimeFieldInfo(this, FieldDataType.Time, "sun_start");
			_sunStop = new DateTimeFieldInfo(this, FieldDataType.Time, "sun_stop");
			_nonDates = new StringFieldInfo(this, FieldDataType.String, "non_dates");
			_deadline = new Int32FieldInfo(this, FieldDataType.Int32, "deadline");
			_sortOrder = new Int32FieldInfo(this, FieldDataType.Int32, "sort_order");
			_ticketRead = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "ticket_read");
			_changedOwner = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "changed_owner");
			_ticketNewinfo = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "ticket_newinfo");
			_ticketClosed = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "ticket_closed");
			_ticketChangedPriority = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "ticket_changed_priority");
			_ticketNew = new TicketPriorityEscalateEventFieldInfo(this, FieldDataType.UInt32, "ticket_new");
			
			// Registers all 27 field objects with the base class, in the same order in which they
			// are declared.
			RegisterFields(_ticketPriorityId,
				_name,
				_status,
				_flags,
				_monStart,
				_monStop,
				_tueStart,
				_tueStop,
				_wedStart,
				_wedStop,
				_thuStart,
				_thuStop,
				_friStart,
				_friStop,
				_satStart,
				_satStop,
				_sunStart,
				_sunStop,
				_nonDates,
				_deadline,
				_sortOrder,
				_ticketRead,
				_changedOwner,
				_ticketNewinfo,
				_ticketClosed,
				_ticketChangedPriority,
				_ticketNew);
		}

		/// <summary>
		/// Each property returns the field instance created in the constructor, so filters built
		/// from it refer to the object that was registered.
		/// </summary>
		public Int32FieldInfo TicketPriorityId
		{
			get {
				return _ticketPriorityId;
			}
		}

		public StringFieldInfo Name
		{
			get {
				return _name;
			}
		}

		public TicketPriorityStatusFieldInfo Status
		{
			get {
				return _status;
			}
		}

		public TicketPriorityFlagsFieldInfo Flags
		{
			get {
				return _flags;
			}
		}

		public DateTimeFieldInfo MonStart
		{
			get {
				return _monStart;
			}
		}

		public DateTimeFieldInfo MonStop
		{
			get {
				return _monStop;
			}
		}

		public DateTimeFieldInfo TueStart
		{
			get {
				return _tueStart;
			}
		}

		public DateTimeFieldInfo TueStop
		{
			get {
				return _tueStop;
			}
		}

		public DateTimeFieldInfo WedStart
		{
			get {
				return _wedStart;
			}
		}

		public DateTimeFieldInfo WedStop
		{
			get {
				return _wedStop;
			}
		}

		public DateTimeFieldInfo ThuStart
		{
			get {
				return _thuStart;
			}
		}

		public DateTimeFieldInfo ThuStop
		{
			get {
				return _thuStop;
			}
		}

		public DateTimeFieldInfo FriStart
		{
			get {
				return _friStart;
			}
		}

		public DateTimeFieldInfo FriStop
		{
			get {
				return _friStop;
			}
		}

		public DateTimeFieldInfo SatStart
		{
			get {
				return _satStart;
			}
		}

		public DateTimeFieldInfo SatStop
		{
			get {
				return _satStop;
			}
		}

		public DateTimeFieldInfo SunStart
		{
			get {
				return _sunStart;
			}
		}

		public DateTimeFieldInfo SunStop
		{
			get {
				return _sunStop;
			}
		}

		public StringFieldInfo NonDates
		{
			get {
				return _nonDates;
			}
		}

		public Int32FieldInfo Deadline
		{
			get {
				return _deadline;
			}
		}

		public Int32FieldInfo SortOrder
		{
			get {
				return _sortOrder;
			}
		}

		public TicketPriorityEscalateEventFieldInfo TicketRead
		{
			get {
				return _ticketRead;
			}
		}

		public TicketPriorityEscalateEventFieldInfo ChangedOwner
		{
			get {
				return _changedOwner;
			}
		}

		public TicketPriorityEscalateEventFieldInfo TicketNewinfo
		{
			get {
				return _ticketNewinfo;
			}
		}

		public TicketPriorityEscalateEventFieldInfo TicketClosed
		{
			get {
				return _ticketClosed;
			}
		}

		public TicketPriorityEscalateEventFieldInfo TicketChangedPriority
		{
			get {
				return _ticketChangedPriority;
			}
		}

		public TicketPriorityEscalateEventFieldInfo TicketNew
		{
			get {
				return _ticketNew;
			}
		}

		#region Relationships
		/// <summary>
		/// Each relationship property builds a new join on every read. It gets the target table's
		/// info from TablesInfo and compares this table's TicketPriorityId with one of the target's
		/// columns. Every join in this region is a TargetedLeftOuterJoin.
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_TicketPriorityId
		{
			get {
				ContactTableInfo targetTable = TablesInfo.GetContactTableInfo();
				return new TargetedLeftOuterJoin<ContactTableInfo>(TicketPriorityId.Equal(targetTable.TicketPriorityId));
			}
		}


		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_TicketPriorityId
		{
			get {
				PersonTableInfo targetTable = TablesInfo.GetPersonTableInfo();
				return new TargetedLeftOuterJoin<PersonTableInfo>(TicketPriorityId.Equal(targetTable.TicketPriorityId));
			}
		}


		/// <summary>
		/// Ticket is joined twice, through its Priority column here and its OrigPriority column
		/// next. Because these are different columns, picking one over the other changes which
		/// tickets match a given priority.
		/// </summary>
		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_Priority
		{
			get {
				TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(TicketPriorityId.Equal(targetTable.Priority));
			}
		}


		public TargetedLeftOuterJoin<TicketTableInfo> LeftOuterJoin_Ticket_OrigPriority
		{
			get {
				TicketTableInfo targetTable = TablesInfo.GetTicketTableInfo();
				return new TargetedLeftOuterJoin<TicketTableInfo>(TicketPriorityId.Equal(targetTable.OrigPriority));
			}
		}


		public TargetedLeftOuterJoin<MailInFilterTableInfo> LeftOuterJoin_MailInFilter_Priority
		{
			get {
				MailInFilterTableInfo targetTable = TablesInfo.GetMailInFilterTableInfo();
				return new TargetedLeftOuterJoin<MailInFilterTableInfo>(TicketPriorityId.Equal(targetTable.Priority));
			}
		}


		public TargetedLeftOuterJoin<TicketAlertTableInfo> LeftOuterJoin_TicketAlert_Priority
		{
			get {
				TicketAlertTableInfo targetTable = TablesInfo.GetTicketAlertTableInfo();
				return new TargetedLeftOuterJoin<TicketAlertTableInfo>(TicketPriorityId.Equal(targetTable.Priority));
			}
		}


		/// <summary>
		/// The compared column differs per target: MsFilter uses NewPriority, SLink uses
		/// TicketPriority and TicketType uses DefaultPriority.
		/// </summary>
		public TargetedLeftOuterJoin<MsFilterTableInfo> LeftOuterJoin_MsFilter_NewPriority
		{
			get {
				MsFilterTableInfo targetTable = TablesInfo.GetMsFilterTableInfo();
				return new TargetedLeftOuterJoin<MsFilterTableInfo>(TicketPriorityId.Equal(targetTable.NewPriority));
			}
		}


		public TargetedLeftOuterJoin<ChatTopicTableInfo> LeftOuterJoin_ChatTopic_PriorityId
		{
			get {
				ChatTopicTableInfo targetTable = TablesInfo.GetChatTopicTableInfo();
				return new TargetedLeftOuterJoin<ChatTopicTableInfo>(TicketPriorityId.Equal(targetTable.PriorityId));
			}
		}


		public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_TicketPriority
		{
			get {
				SLinkTableInfo targetTable = TablesInfo.GetSLinkTableInfo();
				return new TargetedLeftOuterJoin<SLinkTableInfo>(TicketPriorityId.Equal(targetTable.TicketPriority));
			}
		}


		public TargetedLeftOuterJoin<TicketTypeTableInfo> LeftOuterJoin_TicketType_DefaultPriority
		{
			get {
				TicketTypeTableInfo targetTable = TablesInfo.GetTicketTypeTableInfo();
				return new TargetedLeftOuterJoin<TicketTypeTableInfo>(TicketPriorityId.Equal(targetTable.DefaultPriority));
			}
		}


		public TargetedLeftOuterJoin<TicketTypePriorityTableInfo> LeftOuterJoin_TicketTypePriority_TicketPriorityId
		{
			get {
				TicketTypePriorityTableInfo targetTable = TablesInfo.GetTicketTypePriorityTableInfo();
				return new TargetedLeftOuterJoin<TicketTypePriorityTableInfo>(TicketPriorityId.Equal(targetTable.TicketPriorityId));
			}
		}
		#endregion
	}
}
