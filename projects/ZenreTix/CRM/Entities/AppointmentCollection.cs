/*
 * Holds a list of Appointment entities alongside an AppointmentRows store, plus a family of nested
 * query objects that load such lists. Each nested Idx class wraps a matching AppointmentRows index
 * object and forwards its key properties to it. ToAppointmentCollectionAsync first builds an empty
 * collection tied to the query, then fills its rows by letting the row index load with that
 * collection passed in. The static GetFrom methods are shortcuts that build one query and await
 * it. Add, AddNew and Remove change both the entity list in the base class and the row store,
 * which keeps the two in step as long as changes go through them.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;


namespace ZenreTix.CRM.Entities
{
	public class AppointmentCollection : EntityCollectionBase
	{
		/// <summary>
		/// Row store behind the entities. The private constructor creates a fresh one, while the
		/// protected constructor leaves it null until ToAppointmentCollectionAsync assigns the
		/// loaded rows.
		/// </summary>
		protected AppointmentRows _rows;
		/// <summary>
		/// Query that produced this collection, or null for a collection from CreateNew. It is
		/// handed to every Appointment built by AddNew or CreateChild.
		/// </summary>
		protected AppointmentCollectionIdx _idx;

		/// <summary>
		/// Writes the count and then at most the first five entries, each on its own line, with
		/// "..." appended when there are more. For example, 7 items give "7 :", five entry lines
		/// and a "..." line, while 0 items give just "0 :".
		/// </summary>
		public override string ToString()
		{
			var b = new StringBuilder();
			b.AppendFormat("{0} :", this.Count);
			for (int i=0; i < Math.Min(5,this.Count); i++)
			{
				b.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (this.Count > 5)
			{
				b.AppendFormat("{0}...", Environment.NewLine);
			}
			return b.ToString();
		}
		
		/// <summary>
		/// Used by ToAppointmentCollectionAsync, which assigns _rows right after construction.
		/// Until then the row store is null, so Add, Remove, Rows and Sentries have nothing to work
		/// on.
		/// </summary>
		protected  AppointmentCollection (AppointmentCollectionIdx idx)
		{
			_idx = idx;
		}
		/// <summary>
		/// Empty collection with its own new row store and no query; only reachable through
		/// CreateNew.
		/// </summary>
		private AppointmentCollection ()
		{
			_idx = null;
			_rows = AppointmentRows.CreateNew();
		}
		public static AppointmentCollection CreateNew()
		{
			return new AppointmentCollection();
		}

		/// <summary>
		/// Runs a CustomSearch the caller has prepared, so its Restriction and OrderBy must be set
		/// before this call.
		/// </summary>
		public static async Task<AppointmentCollection> GetFromCustomSearchAsync (CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToAppointmentCollectionAsync (cancellationToken);
		}
		/// <summary>
		/// Each GetFrom method builds one query object from its arguments and awaits its load. The
		/// parameter order follows the query class name here, while the row index receives them as
		/// associateId, type, status, activeDate.
		/// </summary>
		public static async Task<AppointmentCollection> GetFromIdxActiveDateStatusTypeAssociateIdAsync (DateTime activeDate, AppointmentStatus status, AppointmentType type, int associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxActiveDateStatusTypeAssociateId(activeDate, status, type, associateId).ToAppointmentCollectionAsync (cancellationToken);
		}
		/// <summary>
		/// Unlike most of the shortcuts, this one and the next have no default for
		/// cancellationToken, so callers must pass one.
		/// </summary>
		public static async Task<AppointmentCollection> GetFromIdxContactIdTypeAsync (int contactId, AppointmentType type, CancellationToken cancellationToken)
		{
			return await new IdxContactIdType(contactId, type).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxProjectIdTypeAsync (int projectId, AppointmentType type, CancellationToken cancellationToken)
		{
			return await new IdxProjectIdType(projectId, type).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxMotherIdAsync (int motherId, CancellationToken cancellationToken = default)
		{
			return await new IdxMotherId(motherId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxDoByTypeEndDateAssociateIdAsync (DateTime doBy, AppointmentType type, DateTime endDate, int associateId, CancellationToken cancellationToken = default)
		{
			return await new IdxDoByTypeEndDateAssociateId(doBy, type, endDate, associateId).ToAppointmentCollectionAsync (cancellationToken);
		}
		/// <summary>
		/// From here on the names drop the Async suffix, but these still return tasks and must be
		/// awaited.
		/// </summary>
		public static async Task<AppointmentCollection> GetFromIdxActiveDate(DateTime activeDate, CancellationToken cancellationToken = default)
		{
			return await new IdxActiveDate(activeDate).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxAssociateIdDoByStatusType(int associateId, DateTime doBy, AppointmentStatus status, AppointmentType type, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateIdDoByStatusType(associateId, doBy, status, type).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxActiveDateMotherIdRecurrenceRuleId(DateTime activeDate, int motherId, int recurrenceRuleId, CancellationToken cancellationToken = default)
		{
			return await new IdxActiveDateMotherIdRecurrenceRuleId(activeDate, motherId, recurrenceRuleId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxSource(Int16 source, CancellationToken cancellationToken = default)
		{
			return await new IdxSource(source).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxContactId(int contactId, CancellationToken cancellationToken = default)
		{
			return await new IdxContactId(contactId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxProjectId(int projectId, CancellationToken cancellationToken = default)
		{
			return await new IdxProjectId(projectId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxDocumentId(int documentId, CancellationToken cancellationToken = default)
		{
			return await new IdxDocumentId(documentId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxAssociateIdStatusDoneType(int associateId, AppointmentStatus status, DateTime done, AppointmentType type, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateIdStatusDoneType(associateId, status, done, type).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxPersonId(int personId, CancellationToken cancellationToken = default)
		{
			return await new IdxPersonId(personId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxAssociateIdRecurrenceRuleIdActiveDate(int associateId, int recurrenceRuleId, DateTime activeDate, CancellationToken cancellationToken = default)
		{
			return await new IdxAssociateIdRecurrenceRuleIdActiveDate(associateId, recurrenceRuleId, activeDate).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxGroupIdx(int groupIdx, CancellationToken cancellationToken = default)
		{
			return await new IdxGroupIdx(groupIdx).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxUserdefId(int userdefId, CancellationToken cancellationToken = default)
		{
			return await new IdxUserdefId(userdefId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxDoBy(DateTime doBy, CancellationToken cancellationToken = default)
		{
			return await new IdxDoBy(doBy).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxTextId(int textId, CancellationToken cancellationToken = default)
		{
			return await new IdxTextId(textId).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxUserdef2Id(int userdef2Id, CancellationToken cancellationToken = default)
		{
			return await new IdxUserdef2Id(userdef2Id).ToAppointmentCollectionAsync (cancellationToken);
		}
		public static async Task<AppointmentCollection> GetFromIdxDone(DateTime done, CancellationToken cancellationToken = default)
		{
			return await new IdxDone(done).ToAppointmentCollectionAsync (cancellationToken);
		}
		
		/// <summary>
		/// Hides the base indexer and casts the stored entry to Appointment. Entries added in this
		/// file are always Appointment instances.
		/// </summary>
		new public Appointment this[int index]
		{
			get { return (Appointment)_innerList[index]; }
		}
		
		
		/// <summary>
		/// Returns the query that loaded the collection, or null for one made by CreateNew.
		/// </summary>
		new public	AppointmentCollectionIdx Index
		{
			get { return _idx; }
		}
		
		/// <summary>
		/// Appends the entity's row to the row store before adding the entity itself, so both grow
		/// together. The return value is whatever base.Add yields.
		/// </summary>
		public int Add (Appointment appointment)
		{
			_rows.Add (appointment.Row);
			return base.Add (appointment);
		}
		/// <summary>
		/// Creates the row inside the row store and wraps it in an Appointment bound to this
		/// collection's query. It then appends that entity and returns it to the caller.
		/// </summary>
		public Appointment AddNew ()
		{
			Appointment appointment = Appointment.FromAppointmentRow (_rows.AddNew(), _idx);
			base.Add (appointment);
			return appointment;
		}
		/// <summary>
		/// Removes the row first and then the entity, mirroring Add.
		/// </summary>
		public void Remove (Appointment appointment)
		{
			_rows.Remove (appointment.Row);
			base.Remove (appointment);
		}
		
		/// <summary>
		/// Hook for the base class to create a child entity bound to this collection's query.
		/// Nothing here adds the entity or a row to the collection.
		/// </summary>
		protected override EntityBase CreateChild ()
		{
			return Appointment.CreateNew (_idx);
		}
		
		/// <summary>
		/// Exposes the backing row store directly. Rows added or removed through it bypass the
		/// entity list, so the two can drift apart.
		/// </summary>
		new public AppointmentRows Rows
		{
			get { return _rows; }
		}
		/// <summary>
		/// The cast to Appointment[] relies on the inner list producing an array of that element
		/// type, as requested by the typeof argument.
		/// </summary>
		public Appointment[] ToArray()
		{
			return (Appointment[])_innerList.ToArray (typeof(Appointment));
		}
		
		/// <summary>
		/// Delegates entirely to the row store.
		/// </summary>
		public override SentryCollection Sentries
		{
			get { return _rows.Sentries; }
		}
		
		
		/// <summary>
		/// Abstract base of every query object. The row index passed to the constructor goes to the
		/// base class, and subclasses set their search keys on it.
		/// </summary>
		public abstract class AppointmentCollectionIdx : Appointment.AppointmentIdxBase
		{
			private void OnModifyQuery ()
			{
			}
			
			protected AppointmentCollectionIdx (AppointmentRows.AppointmentRowsIdx idx) : base (idx)
			{
			}
			
			/// <summary>
			/// Forwards to the row index, so the flag is applied on the next load.
			/// </summary>
			public virtual bool IsDistinct
			{
				get { return RowIdx.IsDistinct; }
				set { RowIdx.IsDistinct = value; }
			}
			
			/// <summary>
			/// Blocks the calling thread until the load finishes and passes no cancellation token.
			/// GetAwaiter().GetResult() rethrows the original exception rather than an
			/// AggregateException.
			/// </summary>
			public AppointmentCollection ToAppointmentCollection() => ToAppointmentCollectionAsync().GetAwaiter().GetResult();

			/// <summary>
			/// The implicit operator that converts an Idx to an AppointmentCollection.
			/// Calling this operator is the same as calling ToAppointmentCollection()
			/// </summary>
			public static implicit operator AppointmentCollection(AppointmentCollectionIdx pThis)
			{
				// Because this blocks, assigning a query object to an AppointmentCollection
				// variable performs a synchronous database load. A null query throws here.
				return pThis.ToAppointmentCollection();
			}

			/// <summary>
			/// The collection is created before loading so the row index receives it as the owner
			/// of the rows it builds. _rows is set only after the await completes, so on failure or
			/// cancellation no collection is returned. Each call runs the query again and yields a
			/// new collection.
			/// </summary>
			public async Task<AppointmentCollection> ToAppointmentCollectionAsync (CancellationToken cancellationToken = default)
			{
				var retVal = new AppointmentCollection(this);
				retVal._rows = await RowIdx.ToAppointmentRowsAsync(retVal, cancellationToken);
				return retVal;
			}
		}
		
		
		/// <summary>
		/// Keeps a strongly typed reference to the same row index given to the base class. This
		/// lets each concrete query expose that index's specific key properties.
		/// </summary>
		public abstract class AppointmentCollectionIdx<TIdx> : AppointmentCollectionIdx
			where TIdx : AppointmentRows.AppointmentRowsIdx
		{
			private readonly TIdx _idx;
			
			protected AppointmentCollectionIdx (TIdx idx) : base (idx)
			{
				_idx = idx;
			}
			/// <summary>
			/// Typed view of the row index; the key properties of each subclass read and write
			/// through it.
			/// </summary>
			public TIdx RowIdx
			{
				get { return _idx; }
			}
		}
		
		
		/// <summary>
		/// Property setters write straight into the row index, so changing them after construction
		/// changes what the next load returns. The constructor arguments are passed to the row
		/// index in reverse order.
		/// </summary>
		public sealed class IdxActiveDateStatusTypeAssociateId : AppointmentCollectionIdx<AppointmentRows.IdxAssociateIdTypeStatusActiveDate>
		{
			public IdxActiveDateStatusTypeAssociateId(DateTime activeDate, AppointmentStatus status, AppointmentType type, int associateId) : base (new AppointmentRows.IdxAssociateIdTypeStatusActiveDate(associateId, type, status, activeDate))
			{
			}
			/// <summary>
			/// The DateTimeSearchType overload controls how activeDate is compared. The first
			/// overload leaves that choice to the row index's own constructor.
			/// </summary>
			public IdxActiveDateStatusTypeAssociateId(DateTime activeDate, DateTimeSearchType activeDateSearchType, AppointmentStatus status, AppointmentType type, int associateId) : base (new AppointmentRows.IdxAssociateIdTypeStatusActiveDate(associateId, type, status, activeDate, activeDateSearchType))
			{
			}
			public DateTime ActiveDate
			{
				get { return RowIdx.ActiveDate; }
				set { RowIdx.ActiveDate = value; }
			}
			public AppointmentStatus Status
			{
				get { return RowIdx.Status; }
				set { RowIdx.Status = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
			public int AssociateId
			{
				get { return RowIdx.AssociateId; }
				set { RowIdx.AssociateId = value; }
			}
		}
		
		
		/// <summary>
		/// Keys on contact and appointment type; the arguments keep the same order in the row
		/// index.
		/// </summary>
		public sealed class IdxContactIdType : AppointmentCollectionIdx<AppointmentRows.IdxContactIdType>
		{
			public IdxContactIdType(int contactId, AppointmentType type) : base (new AppointmentRows.IdxContactIdType(contactId, type))
			{
			}
			public int ContactId
			{
				get { return RowIdx.ContactId; }
				set { RowIdx.ContactId = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
		}
		
		
		public sealed class IdxProjectIdType : AppointmentCollectionIdx<AppointmentRows.IdxProjectIdType>
		{
			public IdxProjectIdType(int projectId, AppointmentType type) : base (new AppointmentRows.IdxProjectIdType(projectId, type))
			{
			}
			public int ProjectId
			{
				get { return RowIdx.ProjectId; }
				set { RowIdx.ProjectId = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
		}
		
		
		/// <summary>
		/// Selects by a single MotherId key; changing MotherId before a load changes the result.
		/// </summary>
		public sealed class IdxMotherId : AppointmentCollectionIdx<AppointmentRows.IdxMotherId>
		{
			public IdxMotherId(int motherId) : base (new AppointmentRows.IdxMotherId(motherId))
			{
			}
			public int MotherId
			{
				get { return RowIdx.MotherId; }
				set { RowIdx.MotherId = value; }
			}
		}
		
		
		/// <summary>
		/// Arguments are reordered for the row index, which takes associateId, type, endDate and
		/// then doBy.
		/// </summary>
		public sealed class IdxDoByTypeEndDateAssociateId : AppointmentCollectionIdx<AppointmentRows.IdxAssociateIdTypeEndDateDoBy>
		{
			public IdxDoByTypeEndDateAssociateId(DateTime doBy, AppointmentType type, DateTime endDate, int associateId) : base (new AppointmentRows.IdxAssociateIdTypeEndDateDoBy (associateId, type, endDate, doBy))
			{
			}
			/// <summary>
			/// Each DateTimeSearchType is passed immediately after the date it applies to, so doBy
			/// and endDate can be compared differently.
			/// </summary>
			public IdxDoByTypeEndDateAssociateId(DateTime doBy, DateTimeSearchType doBySearchType, AppointmentType type, DateTime endDate, DateTimeSearchType endDateSearchType, int associateId) : base (new AppointmentRows.IdxAssociateIdTypeEndDateDoBy(associateId, type, endDate, endDateSearchType, doBy, doBySearchType))
			{
			}
			public DateTime DoBy
			{
				get { return RowIdx.DoBy; }
				set { RowIdx.DoBy = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
			public DateTime EndDate
			{
				get { return RowIdx.EndDate; }
				set { RowIdx.EndDate = value; }
			}
			public int AssociateId
			{
				get { return RowIdx.AssociateId; }
				set { RowIdx.AssociateId = value; }
			}
		}
		
		
		/// <summary>
		/// Single date key; the two-argument constructor adds a comparison mode for it.
		/// </summary>
		public sealed class IdxActiveDate : AppointmentCollectionIdx<AppointmentRows.IdxActiveDate>
		{
			public IdxActiveDate(DateTime activeDate) : base (new AppointmentRows.IdxActiveDate(activeDate))
			{
			}
			
			public IdxActiveDate(DateTime activeDate, DateTimeSearchType activeDateSearchType) : base (new AppointmentRows.IdxActiveDate(activeDate, activeDateSearchType))
			{
			}
			public DateTime ActiveDate
			{
				get { return RowIdx.ActiveDate; }
				set { RowIdx.ActiveDate = value; }
			}
		}
		
		
		/// <summary>
		/// The row index receives type before status, although this class takes status first.
		/// </summary>
		public sealed class IdxAssociateIdDoByStatusType : AppointmentCollectionIdx<AppointmentRows.IdxAssociateIdTypeStatusDoBy>
		{
			public IdxAssociateIdDoByStatusType(int associateId, DateTime doBy, AppointmentStatus status, AppointmentType type) : base (new AppointmentRows.IdxAssociateIdTypeStatusDoBy(associateId, type, status, doBy))
			{
			}
			public IdxAssociateIdDoByStatusType(int associateId, DateTime doBy, DateTimeSearchType doBySearchType, AppointmentStatus status, AppointmentType type) : base (new AppointmentRows.IdxAssociateIdTypeStatusDoBy(associateId, type, status, doBy, doBySearchType))
			{
			}
			public int AssociateId
			{
				get { return RowIdx.AssociateId; }
				set { RowIdx.AssociateId = value; }
			}
			public DateTime DoBy
			{
				get { return RowIdx.DoBy; }
				set { RowIdx.DoBy = value; }
			}
			public AppointmentStatus Status
			{
				get { return RowIdx.Status; }
				set { RowIdx.Status = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
		}
		
		
		/// <summary>
		/// The row index takes recurrenceRuleId first, then activeDate and motherId, which is the
		/// reverse of this constructor.
		/// </summary>
		public sealed class IdxActiveDateMotherIdRecurrenceRuleId : AppointmentCollectionIdx<AppointmentRows.IdxRecurrenceRuleIdActiveDateMotherId>
		{
			public IdxActiveDateMotherIdRecurrenceRuleId(DateTime activeDate, int motherId, int recurrenceRuleId) : base (new AppointmentRows.IdxRecurrenceRuleIdActiveDateMotherId(recurrenceRuleId, activeDate, motherId))
			{
			}
			public IdxActiveDateMotherIdRecurrenceRuleId(DateTime activeDate, DateTimeSearchType activeDateSearchType, int motherId, int recurrenceRuleId) : base (new AppointmentRows.IdxRecurrenceRuleIdActiveDateMotherId(recurrenceRuleId, activeDate, activeDateSearchType, motherId))
			{
			}
			public DateTime ActiveDate
			{
				get { return RowIdx.ActiveDate; }
				set { RowIdx.ActiveDate = value; }
			}
			public int MotherId
			{
				get { return RowIdx.MotherId; }
				set { RowIdx.MotherId = value; }
			}
			public int RecurrenceRuleId
			{
				get { return RowIdx.RecurrenceRuleId; }
				set { RowIdx.RecurrenceRuleId = value; }
			}
		}
		
		
		/// <summary>
		/// The key is an Int16, matching the row index's Source property type.
		/// </summary>
		public sealed class IdxSource : AppointmentCollectionIdx<AppointmentRows.IdxSource>
		{
			public IdxSource(Int16 source) : base (new AppointmentRows.IdxSource(source))
			{
			}
			public Int16 Source
			{
				get { return RowIdx.Source; }
				set { RowIdx.Source = value; }
			}
		}
		
		
		public sealed class IdxContactId : AppointmentCollectionIdx<AppointmentRows.IdxContactId>
		{
			public IdxContactId(int contactId) : base (new AppointmentRows.IdxContactId(contactId))
			{
			}
			public int ContactId
			{
				get { return RowIdx.ContactId; }
				set { RowIdx.ContactId = value; }
			}
		}
		
		
		public sealed class IdxProjectId : AppointmentCollectionIdx<AppointmentRows.IdxProjectId>
		{
			public IdxProjectId(int projectId) : base (new AppointmentRows.IdxProjectId(projectId))
			{
			}
			public int ProjectId
			{
				get { return RowIdx.ProjectId; }
				set { RowIdx.ProjectId = value; }
			}
		}
		
		
		public sealed class IdxDocumentId : AppointmentCollectionIdx<AppointmentRows.IdxDocumentId>
		{
			public IdxDocumentId(int documentId) : base (new AppointmentRows.IdxDocumentId(documentId))
			{
			}
			public int DocumentId
			{
				get { return RowIdx.DocumentId; }
				set { RowIdx.DocumentId = value; }
			}
		}
		
		
		/// <summary>
		/// Status and type swap places when passed on; the row index takes associateId, type,
		/// status and then done.
		/// </summary>
		public sealed class IdxAssociateIdStatusDoneType : AppointmentCollectionIdx<AppointmentRows.IdxAssociateIdTypeStatusDone>
		{
			public IdxAssociateIdStatusDoneType(int associateId, AppointmentStatus status, DateTime done, AppointmentType type) : base (new AppointmentRows.IdxAssociateIdTypeStatusDone(associateId, type, status, done))
			{
			}
			/// <summary>
			/// Adds a comparison mode for the done date only.
			/// </summary>
			public IdxAssociateIdStatusDoneType(int associateId, AppointmentStatus status, DateTime done, DateTimeSearchType doneSearchType, AppointmentType type) : base (new AppointmentRows.IdxAssociateIdTypeStatusDone(associateId, type, status, done, doneSearchType))
			{
			}
			public int AssociateId
			{
				get { return RowIdx.AssociateId; }
				set { RowIdx.AssociateId = value; }
			}
			public AppointmentStatus Status
			{
				get { return RowIdx.Status; }
				set { RowIdx.Status = value; }
			}
			public DateTime Done
			{
				get { return RowIdx.Done; }
				set { RowIdx.Done = value; }
			}
			public AppointmentType Type
			{
				get { return RowIdx.Type; }
				set { RowIdx.Type = value; }
			}
		}
		
		
		public sealed class IdxPersonId : AppointmentCollectionIdx<AppointmentRows.IdxPersonId>
		{
			public IdxPersonId(int personId) : base (new AppointmentRows.IdxPersonId(personId))
			{
			}
			public int PersonId
			{
				get { return RowIdx.PersonId; }
				set { RowIdx.PersonId = value; }
			}
		}
		
		
		/// <summary>
		/// The row index receives recurrenceRuleId, activeDate, associateId, which differs from
		/// this constructor's order.
		/// </summary>
		public sealed class IdxAssociateIdRecurrenceRuleIdActiveDate : AppointmentCollectionIdx<AppointmentRows.IdxRecurrenceRuleIdActiveDateAssociateId>
		{
			public IdxAssociateIdRecurrenceRuleIdActiveDate(int associateId, int recurrenceRuleId, DateTime activeDate) : base (new AppointmentRows.IdxRecurrenceRuleIdActiveDateAssociateId(recurrenceRuleId, activeDate, associateId))
			{
			}
			public IdxAssociateIdRecurrenceRuleIdActiveDate(int associateId, int recurrenceRuleId, DateTime activeDate, DateTimeSearchType activeDateSearchType) : base (new AppointmentRows.IdxRecurrenceRuleIdActiveDateAssociateId(recurrenceRuleId, activeDate, activeDateSearchType, associateId))
			{
			}
			public int AssociateId
			{
				get { return RowIdx.AssociateId; }
				set { RowIdx.AssociateId = value; }
			}
			public int RecurrenceRuleId
			{
				get { return RowIdx.RecurrenceRuleId; }
				set { RowIdx.RecurrenceRuleId = value; }
			}
			public DateTime ActiveDate
			{
				get { return RowIdx.ActiveDate; }
				set { RowIdx.ActiveDate = value; }
			}
		}
		
		
		/// <summary>
		/// Single integer key, forwarded unchanged to the row index.
		/// </summary>
		public sealed class IdxGroupIdx : AppointmentCollectionIdx<AppointmentRows.IdxGroupIdx>
		{
			public IdxGroupIdx(int groupIdx) : base (new AppointmentRows.IdxGroupIdx(groupIdx))
			{
			}
			public int GroupIdx
			{
				get { return RowIdx.GroupIdx; }
				set { RowIdx.GroupIdx = value; }
			}
		}
		
		
		public sealed class IdxUserdefId : AppointmentCollectionIdx<AppointmentRows.IdxUserdefId>
		{
			public IdxUserdefId(int userdefId) : base (new AppointmentRows.IdxUserdefId(userdefId))
			{
			}
			public int UserdefId
			{
				get { return RowIdx.UserdefId; }
				set { RowIdx.UserdefId = value; }
			}
		}
		
		
		/// <summary>
		/// Single doBy date, optionally with its own comparison mode.
		/// </summary>
		public sealed class IdxDoBy : AppointmentCollectionIdx<AppointmentRows.IdxDoBy>
		{
			public IdxDoBy(DateTime doBy) : base (new AppointmentRows.IdxDoBy(doBy))
			{
			}
			
			public IdxDoBy(DateTime doBy, DateTimeSearchType doBySearchType) : base (new AppointmentRows.IdxDoBy(doBy, doBySearchType))
			{
			}
			public DateTime DoBy
			{
				get { return RowIdx.DoBy; }
				set { RowIdx.DoBy = value; }
			}
		}
		
		
		public sealed class IdxTextId : AppointmentCollectionIdx<AppointmentRows.IdxTextId>
		{
			public IdxTextId(int textId) : base (new AppointmentRows.IdxTextId(textId))
			{
			}
			public int TextId
			{
				get { return RowIdx.TextId; }
				set { RowIdx.TextId = value; }
			}
		}
		
		
		public sealed class IdxUserdef2Id : AppointmentCollectionIdx<AppointmentRows.IdxUserdef2Id>
		{
			public IdxUserdef2Id(int userdef2Id) : base (new AppointmentRows.IdxUserdef2Id(userdef2Id))
			{
			}
			public int Userdef2Id
			{
				get { return RowIdx.Userdef2Id; }
				set { RowIdx.Userdef2Id = value; }
			}
		}
		
		
		/// <summary>
		/// Single done date, optionally with its own comparison mode.
		/// </summary>
		public sealed class IdxDone : AppointmentCollectionIdx<AppointmentRows.IdxDone>
		{
			public IdxDone(DateTime done) : base (new AppointmentRows.IdxDone(done))
			{
			}
			
			public IdxDone(DateTime done, DateTimeSearchType doneSearchType) : base (new AppointmentRows.IdxDone(done, doneSearchType))
			{
			}
			public DateTime Done
			{
				get { return RowIdx.Done; }
				set { RowIdx.Done = value; }
			}
		}
		
		
		/// <summary>
		/// Free-form query whose filter is a Restriction built by the caller. OrderBy has no setter
		/// here and can only be read from the row query.
		/// </summary>
		public sealed class CustomSearch : AppointmentCollectionIdx<AppointmentRows.CustomSearch>
		{
			public CustomSearch () : base (new AppointmentRows.CustomSearch())
			{
			}
			public Restriction Restriction
			{
				get { return RowIdx.Restriction; }
				set { RowIdx.Restriction = value; }
			}
			public OrderBy OrderBy
			{
				get { return RowIdx.OrderBy; }
			}
			
			/// <summary>
			/// With no current restriction the argument is taken as-is; otherwise the current one
			/// is replaced by its And with the argument. For example, starting empty,
			/// RestrictionAnd(a) gives a, and then RestrictionAnd(b) gives a.And(b).
			/// </summary>
			public void RestrictionAnd (Restriction rightHandSide)
			{
				if (this.Restriction == null)
				{
					this.Restriction = rightHandSide;
					return;
				}
				this.Restriction = this.Restriction.And (rightHandSide);
			}
			
			/// <summary>
			/// Works like RestrictionAnd but combines with Or. Mixed calls apply left to right, so
			/// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields a.Or(b).And(c).
			/// </summary>
			public void RestrictionOr (Restriction rightHandSide)
			{
				if (this.Restriction == null)
				{
					this.Restriction = rightHandSide;
					return;
				}
				this.Restriction = this.Restriction.Or (rightHandSide);
			}
		}
		
	}
}
