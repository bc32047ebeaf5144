/*
 * Loads appointment rows into a typed collection and shapes any rows created inside it. Each
 * static GetFrom method builds one of the nested index classes from its arguments and awaits that
 * index's ToAppointmentRowsAsync. The index supplies InnerRestriction, an AND of equality tests on
 * its key columns, where any date key may instead be an inclusive range whose bounds come from
 * DateTimeUtil. The same index object later acts on new rows: CreateChild asks the collection's
 * _idx to copy its keys into each row through UpdateRow, with the row's sentries detached during
 * that step. CustomSearch replaces fixed keys with a caller-built restriction and ordering, and
 * copies nothing into rows. The remaining members are list helpers that walk _innerList in order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents a collection of AppointmentRow instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class AppointmentRows : TableRowsBase
	{
		/// <summary>
		/// The index passed here is stored by the base and later used by CreateChild to pre-fill
		/// new rows.
		/// </summary>
		internal AppointmentRows(AppointmentRow.AppointmentRowIdxBase idx)
			: base(idx)
		{
		}
		
		
		#region class helpers 
		/// <summary>
		/// Runs the action on each row in list order. The action should not add or remove rows
		/// here, because that changes the list being enumerated.
		/// </summary>
		public void ForEach(System.Action<AppointmentRow> whatToDo)
		{
			// Each element is cast to AppointmentRow as foreach reads it, and the action is called
			// once per row in list order. On an empty collection the action is never invoked, so
			// even a null action raises nothing there; with at least one row, a null action fails
			// on the first call.
			foreach(AppointmentRow row in _innerList)
				whatToDo(row);
		}
	
		/// <summary>
		/// Returns the first row in list order for which the condition holds, or null when none
		/// does or the collection is empty.
		/// </summary>
		public AppointmentRow Find(Predicate<AppointmentRow> condition)
		{
			// A linear scan: the condition runs on rows in order, and the loop stops at the first
			// true result, so later rows are never passed to it. Any side effects in the condition
			// therefore run only up to and including the matching row.
			foreach(AppointmentRow row in _innerList)
			{
				// The condition is called exactly once for each row examined. If it throws, the
				// exception leaves Find and no row is returned.
				if(condition(row))
					return row;
			}
			// Reached when the loop ends without a match. This covers both the empty collection
			// and a collection where every row failed the condition, and the caller cannot tell
			// those two cases apart from the result.
			return null;
		}
	
		/// <summary>
		/// Returns a new collection created through CreateNew with no index, holding the same row
		/// objects as this one. Nothing is copied, and an empty result is an empty collection, not
		/// null.
		/// </summary>
		public AppointmentRows FindAll(Predicate<AppointmentRow> condition)
		{
			// The result comes from CreateNew, so it carries no index. AddNew on the returned
			// collection therefore gives rows without this collection's key values, even when this
			// collection was loaded through an index.
			AppointmentRows matches = AppointmentRows.CreateNew();
			// Matching rows keep their relative order. For example, if rows 0, 2 and 5 match, they
			// sit at positions 0, 1 and 2 of the result.
			foreach(AppointmentRow row in _innerList)
			{
				if(condition(row))
					matches.Add(row);
			}
			// Returned whether or not anything matched, so callers test Count rather than checking
			// for null.
			return matches;
		}
		#endregion
	


		/// <summary>
		/// Collections are created through ClassFactory, not with new, so a registered subtype can
		/// be returned in place of AppointmentRows.
		/// </summary>
		public static AppointmentRows CreateNew()
		{
			// The cast requires the factory's result to be AppointmentRows or a type derived from
			// it; any other type throws InvalidCastException here, before the caller sees a
			// collection.
			return (AppointmentRows)ClassFactory.Create(typeof(AppointmentRows));
		}
		/// <summary>
		/// Runs a caller-built CustomSearch. If no restriction was ever set on the query, its
		/// restriction is null.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AppointmentRows> GetFromCustomSearchAsync(AppointmentRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// The query object does the loading itself; this wrapper only forwards the token and
			// returns the result. A null query throws NullReferenceException on this call. The
			// CreateSyncVersion attribute asks the Zomp source generator to emit a synchronous
			// counterpart of this method.
			return await query.ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The GetFromIdx methods below each build the matching index with an exact search on every
		/// date argument and load all matching rows. For a range search on a date, construct the
		/// index class directly with a DateTimeSearchType.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxContactIdAsync(int contactId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// A new IdxContactId is built on every call and not kept, so this method holds no
			// state between calls. The returned collection is whatever the index's
			// ToAppointmentRowsAsync produces for that single equality test.
			return await (new AppointmentRows.IdxContactId(contactId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Equality on PersonId only; no other column is filtered, so every appointment carrying
		/// that person id is loaded.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxPersonIdAsync(int personId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxPersonId(personId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Equality on GroupIdx only. The argument is an int, like the other id keys in this file.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxGroupIdxAsync(int groupIdx, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxGroupIdx(groupIdx)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Matches Done exactly, including the time of day. To match a whole day or another period,
		/// use the IdxDone constructor that takes a search type.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxDoneAsync(System.DateTime done, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxDone(done)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Exact match on DoBy, including time of day: a DoBy of 09:00:00 does not find a stored
		/// 09:00:30. To match a whole day or period, build IdxDoBy with a DateTimeSearchType
		/// instead.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxDoByAsync(System.DateTime doBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxDoBy(doBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose TextId equals the argument. AgendaTextId is a separate column with its
		/// own loader further down.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxTextIdAsync(int textId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxTextId(textId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Filters on ProjectId alone. To also require a type, use GetFromIdxProjectIdTypeAsync,
		/// which ANDs both keys.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdAsync(int projectId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectId(projectId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// This method and GetFromCustomSearchAsync are the only loaders in this file marked with
		/// CreateSyncVersion, so only these two get a generated synchronous form.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AppointmentRows> GetFromIdxMotherIdAsync(int motherId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherId(motherId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose DocumentId equals the argument.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxDocumentIdAsync(int documentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxDocumentId(documentId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Exact match on ActiveDate, time included. The index class also accepts a search type for
		/// ranges.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxActiveDateAsync(System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxActiveDate(activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The key is a short rather than an int. IdxSource hands it to S.Parameter with an extra
		/// argument, as noted in that class.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxSourceAsync(short source, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxSource(source)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Equality on UserdefId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxUserdefIdAsync(int userdefId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxUserdefId(userdefId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Equality on Userdef2Id, which is a different column from UserdefId; passing a UserdefId
		/// value here searches the wrong column without any error.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxUserdef2IdAsync(int userdef2Id, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxUserdef2Id(userdef2Id)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose SaleId equals the argument.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxSaleIdAsync(int saleId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxSaleId(saleId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose SuggestedAppointmentId equals the argument.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxSuggestedAppointmentIdAsync(int suggestedAppointmentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxSuggestedAppointmentId(suggestedAppointmentId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose SuggestedDocumentId equals the argument.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxSuggestedDocumentIdAsync(int suggestedDocumentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxSuggestedDocumentId(suggestedDocumentId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Both keys must match: a row with the right project but a different type is excluded. A
		/// row added later to the result gets both values through IdxProjectIdType.UpdateRow.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeAsync(int projectId, AppointmentType type, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdType(projectId, type)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Contact and type are ANDed, in the same way as the project and type variant above.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxContactIdTypeAsync(int contactId, AppointmentType type, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxContactIdType(contactId, type)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Filters on AssociateId only. The variants below narrow it with type, status and date
		/// keys.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdAsync(int associateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateId(associateId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId AND Type, both by equality.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeAsync(int associateId, AppointmentType type, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdType(associateId, type)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Three equality tests ANDed: AssociateId, Type and Status. A row differing in any one of
		/// them is left out.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeStatusAsync(int associateId, AppointmentType type, AppointmentStatus status, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeStatus(associateId, type, status)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// The Done argument is matched exactly, time included, because this wrapper uses the index
		/// constructor without a search type. A range on Done needs the five-argument
		/// IdxAssociateIdTypeStatusDone constructor.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeStatusDoneAsync(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime done, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeStatusDone(associateId, type, status, done)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// As above but on DoBy. A day or period search needs the IdxAssociateIdTypeStatusDoBy
		/// constructor that takes a DateTimeSearchType.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeStatusDoByAsync(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime doBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeStatusDoBy(associateId, type, status, doBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId, Type and an exact EndDate.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeEndDateAsync(int associateId, AppointmentType type, System.DateTime endDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeEndDate(associateId, type, endDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Both dates are matched exactly here. The index class accepts a separate search type for
		/// each date, so one can be exact while the other is a range.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeEndDateDoByAsync(int associateId, AppointmentType type, System.DateTime endDate, System.DateTime doBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeEndDateDoBy(associateId, type, endDate, doBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId, Type and Status by equality, and ActiveDate matched exactly.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdTypeStatusActiveDateAsync(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdTypeStatusActiveDate(associateId, type, status, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads every row sharing the given RecurrenceRuleId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxRecurrenceRuleIdAsync(int recurrenceRuleId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxRecurrenceRuleId(recurrenceRuleId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// RecurrenceRuleId AND an exact ActiveDate, so it returns the rows of that rule at that
		/// single instant.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxRecurrenceRuleIdActiveDateAsync(int recurrenceRuleId, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxRecurrenceRuleIdActiveDate(recurrenceRuleId, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Arguments pass to the index in the same order. The index's range constructor instead
		/// puts the search type directly after activeDate, before associateId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxRecurrenceRuleIdActiveDateAssociateIdAsync(int recurrenceRuleId, System.DateTime activeDate, int associateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxRecurrenceRuleIdActiveDateAssociateId(recurrenceRuleId, activeDate, associateId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Same shape as the associate variant just above, with MotherId as the last key.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxRecurrenceRuleIdActiveDateMotherIdAsync(int recurrenceRuleId, System.DateTime activeDate, int motherId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxRecurrenceRuleIdActiveDateMotherId(recurrenceRuleId, activeDate, motherId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId AND an exact ActiveDate.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdActiveDateAsync(int associateId, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdActiveDate(associateId, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId, an exact ActiveDate and MotherId, all ANDed.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdActiveDateMotherIdAsync(int associateId, System.DateTime activeDate, int motherId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdActiveDateMotherId(associateId, activeDate, motherId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// MotherId AND Status, both by equality.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusAsync(int motherId, AppointmentStatus status, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatus(motherId, status)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds an exact ActiveDate to the MotherId and Status test.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDate(motherId, status, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Four keys ANDed. RegisteredAssociateId is its own column and is distinct from
		/// AssociateId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateId(motherId, status, activeDate, registeredAssociateId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Two exact date tests here, on ActiveDate and on Registered, alongside MotherId, Status
		/// and RegisteredAssociateId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered(motherId, status, activeDate, registeredAssociateId, registered)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Six keys; AssignedBy is the last one and is an int equality test.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy(motherId, status, activeDate, registeredAssociateId, registered, assignedBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Seven keys, with GroupIdx appended after AssignedBy.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx(motherId, status, activeDate, registeredAssociateId, registered, assignedBy, groupIdx)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Eight keys. Type is appended last here, unlike the project-first indexes where it comes
		/// second; the order of ANDed tests does not change which rows match.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx, AppointmentType type, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType(motherId, status, activeDate, registeredAssociateId, registered, assignedBy, groupIdx, type)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Nine keys in one AND chain. Every argument must match, and both dates are matched
		/// exactly since no search type is passed.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateIdAsync(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx, AppointmentType type, int associateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId(motherId, status, activeDate, registeredAssociateId, registered, assignedBy, groupIdx, type, associateId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// ProjectId and Type by equality, and ActiveDate matched exactly.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateAsync(int projectId, AppointmentType type, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDate(projectId, type, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds DocumentId to the project, type and date test.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateDocumentIdAsync(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDateDocumentId(projectId, type, activeDate, documentId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds AssociateId after DocumentId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateDocumentIdAssociateIdAsync(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDateDocumentIdAssociateId(projectId, type, activeDate, documentId, associateId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds GroupIdx after AssociateId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxAsync(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx(projectId, type, activeDate, documentId, associateId, groupIdx)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds MotherId after GroupIdx.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAsync(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId(projectId, type, activeDate, documentId, associateId, groupIdx, motherId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Eight keys; AssignedBy is the last. ActiveDate stays exact because the range constructor
		/// is not used here.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedByAsync(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy(projectId, type, activeDate, documentId, associateId, groupIdx, motherId, assignedBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose AgendaTextId equals the argument, a different column from TextId.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAgendaTextIdAsync(int agendaTextId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAgendaTextId(agendaTextId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Type is the only filter; see the note on IdxType about result size.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxTypeAsync(AppointmentType type, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxType(type)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Type AND an exact ActiveDate.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxTypeActiveDateAsync(AppointmentType type, System.DateTime activeDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxTypeActiveDate(type, activeDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Loads rows whose CreatedByWorkflowId equals the argument.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxCreatedByWorkflowIdAsync(int createdByWorkflowId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxCreatedByWorkflowId(createdByWorkflowId)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// AssociateId AND Status, with no type filter.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdStatusAsync(int associateId, AppointmentStatus status, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdStatus(associateId, status)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Adds an exact DoBy to the associate and status test.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdStatusDoByAsync(int associateId, AppointmentStatus status, System.DateTime doBy, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdStatusDoBy(associateId, status, doBy)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// doBy comes before endDate here and in the index constructor. Both are DateTime, so
		/// passing them swapped still compiles but tests each value against the other column.
		/// </summary>
		public static async Task<AppointmentRows> GetFromIdxAssociateIdStatusDoByEndDateAsync(int associateId, AppointmentStatus status, System.DateTime doBy, System.DateTime endDate, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await (new AppointmentRows.IdxAssociateIdStatusDoByEndDate(associateId, status, doBy, endDate)).ToAppointmentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads every remaining record from the reader's current position into a new collection,
		/// one AppointmentRow per record. An empty reader gives an empty collection, not null. The
		/// collection has no index, so rows added to it later are not pre-filled.
		/// </summary>
		public static async Task<AppointmentRows> GetFromReaderAsync(SoDataReader reader, AppointmentTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Created through the factory like every collection in this file, so a registered
			// subtype may be returned.
			AppointmentRows rows = AppointmentRows.CreateNew();
			// Cancellation is checked by ReadAsync on each record, so a cancelled token stops the
			// loop between rows and raises from that call.
			while (await reader.ReadAsync(cancellationToken))
			{
				// Each record becomes a row through AppointmentRow.GetFromReader with the given
				// tableInfo, and rows are appended in the order the reader returns records.
				rows.Add(AppointmentRow.GetFromReader(reader, tableInfo));
			}
		
			// The reader is left past its last record; nothing here closes or disposes it, so that
			// stays with the caller.
			return rows;
		}
	
		#region Indexing
		/// <summary>
		/// Common base for every lookup in this file. Each subclass supplies the restriction used
		/// to load rows and the UpdateRow step that copies its keys into rows created inside a
		/// loaded collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class AppointmentRowsIdx : AppointmentRow.AppointmentRowIdxBase
		{
			/// <summary>
			/// Parameterless and protected, so only derived types call it. Each Idx class below
			/// calls it implicitly and then sets its own key fields.
			/// </summary>
			protected AppointmentRowsIdx()
			{
				
			}
		
		}

		/// <summary>
		/// Each single-key index matches one column by equality and writes that same value into new
		/// rows, so rows added to the collection match the query that loaded it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactId : AppointmentRowsIdx
		{
			/// <summary>
			/// Stores the key without any check: zero and negative ids are accepted and simply
			/// become part of the equality test.
			/// </summary>
			public IdxContactId(int contactId)
			{
				_contactId = contactId;
			}
	
			/// <summary>
			/// Backing field read by both UpdateRow and InnerRestriction, so a value set through
			/// ContactId affects whatever later reads the restriction or pre-fills a row.
			/// </summary>
			int _contactId;
			public int ContactId
			{
				get
				{
					return _contactId; 
				}

				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// The cast assumes an AppointmentRow. CreateChild in this file always passes one; any
			/// other row type would throw InvalidCastException.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).ContactId = _contactId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Equality test on the ContactId column, with the stored value wrapped by
				// S.Parameter.
				get { return TableInfo.ContactId.Equal(S.Parameter(_contactId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on PersonId, built and used the same way as IdxContactId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxPersonId : AppointmentRowsIdx
		{
			public IdxPersonId(int personId)
			{
				_personId = personId;
			}
	
			int _personId;
			public int PersonId
			{
				get
				{
					return _personId; 
				}

				set
				{
					_personId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes the index's PersonId over whatever PersonId the new row had.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).PersonId = _personId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on PersonId.
				get { return TableInfo.PersonId.Equal(S.Parameter(_personId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on GroupIdx.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxGroupIdx : AppointmentRowsIdx
		{
			public IdxGroupIdx(int groupIdx)
			{
				_groupIdx = groupIdx;
			}
	
			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Sets GroupIdx on each new row, so the row carries the same group value the
			/// collection was loaded for.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).GroupIdx = _groupIdx;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on GroupIdx.
				get { return TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)); }
			}

			#endregion
		}

		/// <summary>
		/// Index on Done, the first of the date indexes: its key is matched either exactly or as a
		/// range chosen by DateTimeSearchType.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDone : AppointmentRowsIdx
		{
			/// <summary>
			/// Leaves _doneSearchType at its Exact default, so this path needs no None check.
			/// </summary>
			public IdxDone(System.DateTime done)
			{
				_done = done;
			}
	
			/// <summary>
			/// DateTimeSearchType.None is rejected here because the restriction below treats every
			/// non-Exact type as a range, and None gives no range. The one-argument constructor
			/// keeps the default of Exact.
			/// </summary>
			public IdxDone(System.DateTime done, DateTimeSearchType doneSearchType)
			{
				// The check runs before any field is written, so a rejected call leaves no
				// half-set object behind.
				if (doneSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doneSearchType'.", typeof(DateTimeSearchType), doneSearchType, true);
	
				_done = done;
				_doneSearchType = doneSearchType;
			}
	
			/// <summary>
			/// No property exposes the search type, so it stays as chosen at construction; setting
			/// Done afterwards keeps the same exact or range mode.
			/// </summary>
			System.DateTime _done;
			/// <summary>
			/// Defaults to Exact so that the constructor without a search type gives an equality
			/// match.
			/// </summary>
			DateTimeSearchType _doneSearchType = DateTimeSearchType.Exact;
			public System.DateTime Done
			{
				get
				{
					return _done; 
				}

				set
				{
					// Every key setter calls OnIndexChanged after storing the value, so anything
					// that depends on the index sees the new key. A setter that skipped it would
					// leave that state stale.
					_done = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// A range search (any type other than Exact) has no single date to copy, so the row's
			/// Done field is only set for an exact search.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				if (_doneSearchType == DateTimeSearchType.Exact)
					row.Done = _done;
			}
			#region Index criterias
			/// <summary>
			/// An exact search matches the stored value precisely. Any other search type becomes an
			/// inclusive Between over the start and end times DateTimeUtil derives from the given
			/// date and search type.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					// Example: Exact with a Done of 14:30:00 matches only rows holding exactly
					// 14:30:00, and a row at 14:30:01 is left out. Any other search type switches
					// to the Between in the else branch.
					if (_doneSearchType == DateTimeSearchType.Exact)
						r = TableInfo.Done.Equal(S.Parameter(_done));
					else
						r = TableInfo.Done.Between(S.Parameter(DateTimeUtil.GetStartTime(_done, _doneSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_done, _doneSearchType)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Date index on DoBy, with the same exact-or-range rules as IdxDone.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDoBy : AppointmentRowsIdx
		{
			/// <summary>
			/// Uses the Exact default for the search type, so the restriction is a plain equality.
			/// </summary>
			public IdxDoBy(System.DateTime doBy)
			{
				_doBy = doBy;
			}
	
			/// <summary>
			/// Same rule as the other date indexes: None is refused, and every other non-Exact type
			/// is searched as a range.
			/// </summary>
			public IdxDoBy(System.DateTime doBy, DateTimeSearchType doBySearchType)
			{
				if (doBySearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doBySearchType'.", typeof(DateTimeSearchType), doBySearchType, true);
	
				_doBy = doBy;
				_doBySearchType = doBySearchType;
			}
	
			System.DateTime _doBy;
			/// <summary>
			/// Exact by default; only the two-argument constructor changes it, and only to a value
			/// other than None.
			/// </summary>
			DateTimeSearchType _doBySearchType = DateTimeSearchType.Exact;
			public System.DateTime DoBy
			{
				get
				{
					return _doBy; 
				}

				set
				{
					_doBy = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// DoBy is copied to the new row only for an exact search, since a range does not name
			/// one value.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				if (_doBySearchType == DateTimeSearchType.Exact)
					row.DoBy = _doBy;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					// Same branch as IdxDone: equality for Exact, otherwise an inclusive Between
					// whose bounds DateTimeUtil derives from the DoBy date and the chosen type.
					if (_doBySearchType == DateTimeSearchType.Exact)
						r = TableInfo.DoBy.Equal(S.Parameter(_doBy));
					else
						r = TableInfo.DoBy.Between(S.Parameter(DateTimeUtil.GetStartTime(_doBy, _doBySearchType)), S.Parameter(DateTimeUtil.GetEndTime(_doBy, _doBySearchType)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on TextId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTextId : AppointmentRowsIdx
		{
			public IdxTextId(int textId)
			{
				_textId = textId;
			}
	
			int _textId;
			public int TextId
			{
				get
				{
					return _textId; 
				}

				set
				{
					_textId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes TextId into each new row of a collection loaded by this index.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).TextId = _textId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on TextId.
				get { return TableInfo.TextId.Equal(S.Parameter(_textId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on ProjectId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectId : AppointmentRowsIdx
		{
			public IdxProjectId(int projectId)
			{
				_projectId = projectId;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes ProjectId into each new row, so rows added through AddNew belong to the same
			/// project.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).ProjectId = _projectId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ProjectId.Equal(S.Parameter(_projectId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on MotherId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherId : AppointmentRowsIdx
		{
			public IdxMotherId(int motherId)
			{
				_motherId = motherId;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes MotherId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).MotherId = _motherId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on MotherId.
				get { return TableInfo.MotherId.Equal(S.Parameter(_motherId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on DocumentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDocumentId : AppointmentRowsIdx
		{
			public IdxDocumentId(int documentId)
			{
				_documentId = documentId;
			}
	
			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes DocumentId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).DocumentId = _documentId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.DocumentId.Equal(S.Parameter(_documentId)); }
			}

			#endregion
		}

		/// <summary>
		/// Date index on ActiveDate, following the same exact-or-range pattern as IdxDone.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxActiveDate : AppointmentRowsIdx
		{
			/// <summary>
			/// Keeps the Exact default, so this constructor always gives an equality match on
			/// ActiveDate.
			/// </summary>
			public IdxActiveDate(System.DateTime activeDate)
			{
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// None is refused because the restriction has no range to build for it.
			/// </summary>
			public IdxActiveDate(System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			System.DateTime _activeDate;
			/// <summary>
			/// Defaults to Exact; only the two-argument constructor can change it.
			/// </summary>
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// ActiveDate is written to new rows only when the search is Exact. With a day or
			/// period search, the row keeps whatever ActiveDate it was created with.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					// Exact gives equality on ActiveDate; any other allowed type gives an
					// inclusive Between computed by DateTimeUtil from the same date.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = TableInfo.ActiveDate.Equal(S.Parameter(_activeDate));
					else
						r = TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on the Source column, whose key type is short.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSource : AppointmentRowsIdx
		{
			public IdxSource(short source)
			{
				// Stored as given; the short type limits it to the range -32768 through 32767.
				_source = source;
			}
	
			short _source;
			public short Source
			{
				get
				{
					return _source; 
				}

				set
				{
					_source = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes the short value back into the row unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).Source = _source;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// The source key is a short and is passed to S.Parameter with an extra true
				// argument, unlike the int keys elsewhere in this file.
				get { return TableInfo.Source.Equal(S.Parameter(_source, true)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on UserdefId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdefId : AppointmentRowsIdx
		{
			public IdxUserdefId(int userdefId)
			{
				_userdefId = userdefId;
			}
	
			int _userdefId;
			public int UserdefId
			{
				get
				{
					return _userdefId; 
				}

				set
				{
					_userdefId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes UserdefId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).UserdefId = _userdefId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.UserdefId.Equal(S.Parameter(_userdefId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on Userdef2Id.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxUserdef2Id : AppointmentRowsIdx
		{
			public IdxUserdef2Id(int userdef2Id)
			{
				_userdef2Id = userdef2Id;
			}
	
			int _userdef2Id;
			public int Userdef2Id
			{
				get
				{
					return _userdef2Id; 
				}

				set
				{
					_userdef2Id = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes Userdef2Id into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).Userdef2Id = _userdef2Id;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.Userdef2Id.Equal(S.Parameter(_userdef2Id)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on SaleId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSaleId : AppointmentRowsIdx
		{
			public IdxSaleId(int saleId)
			{
				_saleId = saleId;
			}
	
			int _saleId;
			public int SaleId
			{
				get
				{
					return _saleId; 
				}

				set
				{
					_saleId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes SaleId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).SaleId = _saleId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SaleId.Equal(S.Parameter(_saleId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on SuggestedAppointmentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSuggestedAppointmentId : AppointmentRowsIdx
		{
			public IdxSuggestedAppointmentId(int suggestedAppointmentId)
			{
				_suggestedAppointmentId = suggestedAppointmentId;
			}
	
			int _suggestedAppointmentId;
			public int SuggestedAppointmentId
			{
				get
				{
					return _suggestedAppointmentId; 
				}

				set
				{
					_suggestedAppointmentId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes SuggestedAppointmentId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).SuggestedAppointmentId = _suggestedAppointmentId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SuggestedAppointmentId.Equal(S.Parameter(_suggestedAppointmentId)); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on SuggestedDocumentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxSuggestedDocumentId : AppointmentRowsIdx
		{
			public IdxSuggestedDocumentId(int suggestedDocumentId)
			{
				_suggestedDocumentId = suggestedDocumentId;
			}
	
			int _suggestedDocumentId;
			public int SuggestedDocumentId
			{
				get
				{
					return _suggestedDocumentId; 
				}

				set
				{
					_suggestedDocumentId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes SuggestedDocumentId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).SuggestedDocumentId = _suggestedDocumentId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SuggestedDocumentId.Equal(S.Parameter(_suggestedDocumentId)); }
			}

			#endregion
		}

		/// <summary>
		/// A composite key: every column must match (AND), and UpdateRow writes all of them.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdType : AppointmentRowsIdx
		{
			/// <summary>
			/// Both keys are required; this class has no constructor taking only one of them.
			/// </summary>
			public IdxProjectIdType(int projectId, AppointmentType type)
			{
				_projectId = projectId;
				_type = type;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				// Both columns are written, so a new row satisfies both halves of the AND below.
				row.ProjectId = _projectId;
				row.Type = _type;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Example: projectId 7 with a given type loads only rows where ProjectId is 7 and
				// Type equals that type; a row with ProjectId 7 and another type is excluded.
				get { return TableInfo.ProjectId.Equal(S.Parameter(_projectId)).And(TableInfo.Type.Equal(S.Parameter(_type))); }
			}

			#endregion
		}

		/// <summary>
		/// Composite index on ContactId and Type; both must match and both are copied into new
		/// rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxContactIdType : AppointmentRowsIdx
		{
			public IdxContactIdType(int contactId, AppointmentType type)
			{
				_contactId = contactId;
				_type = type;
			}
	
			int _contactId;
			public int ContactId
			{
				get
				{
					return _contactId; 
				}

				set
				{
					_contactId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ContactId = _contactId;
				row.Type = _type;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// ContactId equality ANDed with Type equality.
				get { return TableInfo.ContactId.Equal(S.Parameter(_contactId)).And(TableInfo.Type.Equal(S.Parameter(_type))); }
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on AssociateId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateId : AppointmentRowsIdx
		{
			public IdxAssociateId(int associateId)
			{
				_associateId = associateId;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes AssociateId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).AssociateId = _associateId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on AssociateId.
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)); }
			}

			#endregion
		}

		/// <summary>
		/// Composite index on AssociateId and Type.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdType : AppointmentRowsIdx
		{
			public IdxAssociateIdType(int associateId, AppointmentType type)
			{
				_associateId = associateId;
				_type = type;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// AssociateId equality ANDed with Type equality.
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.Type.Equal(S.Parameter(_type))); }
			}

			#endregion
		}

		/// <summary>
		/// Composite index on AssociateId, Type and Status, all by equality and all copied into new
		/// rows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeStatus : AppointmentRowsIdx
		{
			public IdxAssociateIdTypeStatus(int associateId, AppointmentType type, AppointmentStatus status)
			{
				_associateId = associateId;
				_type = type;
				_status = status;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				// Status is written last; the order of the three assignments has no bearing on the
				// result.
				row.Status = _status;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Chained left to right as (AssociateId AND Type) AND Status; the grouping does
				// not change which rows match.
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.Type.Equal(S.Parameter(_type))).And(TableInfo.Status.Equal(S.Parameter(_status))); }
			}

			#endregion
		}

		/// <summary>
		/// Three equality keys plus a Done date that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeStatusDone : AppointmentRowsIdx
		{
			/// <summary>
			/// Done is matched exactly with this constructor, since the search type keeps its Exact
			/// default.
			/// </summary>
			public IdxAssociateIdTypeStatusDone(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime done)
			{
				_associateId = associateId;
				_type = type;
				_status = status;
				_done = done;
			}
	
			public IdxAssociateIdTypeStatusDone(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime done, DateTimeSearchType doneSearchType)
			{
				// Only the search type is validated; the id, type, status and date values are
				// stored as passed.
				if (doneSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doneSearchType'.", typeof(DateTimeSearchType), doneSearchType, true);
	
				_associateId = associateId;
				_type = type;
				_status = status;
				_done = done;
				_doneSearchType = doneSearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _done;
			/// <summary>
			/// Exact unless set otherwise by the five-argument constructor, and fixed after
			/// construction.
			/// </summary>
			DateTimeSearchType _doneSearchType = DateTimeSearchType.Exact;
			public System.DateTime Done
			{
				get
				{
					return _done; 
				}

				set
				{
					_done = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Id, type and status are always copied, but Done only for an exact search. A row
			/// added to a range-searched collection matches every key except the date.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				row.Status = _status;
				if (_doneSearchType == DateTimeSearchType.Exact)
					row.Done = _done;
			}
			#region Index criterias
			/// <summary>
			/// The restriction is built step by step with And. Every column named in the index must
			/// match, and the date part is either equality or an inclusive range.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Starts null and is replaced by the first Equal, so every later And is called
					// on a non-null restriction.
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					// Example: with a range type for Done, a new row gets AssociateId, Type and
					// Status but keeps its own Done, while the query still bounds Done between the
					// DateTimeUtil start and end.
					if (_doneSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Done.Equal(S.Parameter(_done)));
					else
						r = r.And(TableInfo.Done.Between(S.Parameter(DateTimeUtil.GetStartTime(_done, _doneSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_done, _doneSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Three equality keys plus a DoBy date that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeStatusDoBy : AppointmentRowsIdx
		{
			public IdxAssociateIdTypeStatusDoBy(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime doBy)
			{
				_associateId = associateId;
				_type = type;
				_status = status;
				_doBy = doBy;
			}
	
			public IdxAssociateIdTypeStatusDoBy(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime doBy, DateTimeSearchType doBySearchType)
			{
				// Rejects None before any field is set; every other value is accepted and, if not
				// Exact, treated as a range.
				if (doBySearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doBySearchType'.", typeof(DateTimeSearchType), doBySearchType, true);
	
				_associateId = associateId;
				_type = type;
				_status = status;
				_doBy = doBy;
				_doBySearchType = doBySearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _doBy;
			DateTimeSearchType _doBySearchType = DateTimeSearchType.Exact;
			public System.DateTime DoBy
			{
				get
				{
					return _doBy; 
				}

				set
				{
					_doBy = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				row.Status = _status;
				// DoBy is skipped for range searches, as in the other date indexes.
				if (_doBySearchType == DateTimeSearchType.Exact)
					row.DoBy = _doBy;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					// Equality on DoBy for Exact, otherwise an inclusive Between from
					// DateTimeUtil.
					if (_doBySearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.DoBy.Equal(S.Parameter(_doBy)));
					else
						r = r.And(TableInfo.DoBy.Between(S.Parameter(DateTimeUtil.GetStartTime(_doBy, _doBySearchType)), S.Parameter(DateTimeUtil.GetEndTime(_doBy, _doBySearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId and Type by equality plus an EndDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeEndDate : AppointmentRowsIdx
		{
			public IdxAssociateIdTypeEndDate(int associateId, AppointmentType type, System.DateTime endDate)
			{
				_associateId = associateId;
				_type = type;
				_endDate = endDate;
			}
	
			public IdxAssociateIdTypeEndDate(int associateId, AppointmentType type, System.DateTime endDate, DateTimeSearchType endDateSearchType)
			{
				// Rejects None for the EndDate search type before assigning anything.
				if (endDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'endDateSearchType'.", typeof(DateTimeSearchType), endDateSearchType, true);
	
				_associateId = associateId;
				_type = type;
				_endDate = endDate;
				_endDateSearchType = endDateSearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _endDate;
			DateTimeSearchType _endDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime EndDate
			{
				get
				{
					return _endDate; 
				}

				set
				{
					_endDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				// EndDate is only written when the search is Exact.
				if (_endDateSearchType == DateTimeSearchType.Exact)
					row.EndDate = _endDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					// Exact gives EndDate equality; other types give an inclusive Between on
					// EndDate.
					if (_endDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.EndDate.Equal(S.Parameter(_endDate)));
					else
						r = r.And(TableInfo.EndDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_endDate, _endDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_endDate, _endDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId and Type by equality plus two dates, EndDate and DoBy, each with its own
		/// exact-or-range mode.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeEndDateDoBy : AppointmentRowsIdx
		{
			/// <summary>
			/// Both dates keep the Exact default with this constructor.
			/// </summary>
			public IdxAssociateIdTypeEndDateDoBy(int associateId, AppointmentType type, System.DateTime endDate, System.DateTime doBy)
			{
				_associateId = associateId;
				_type = type;
				_endDate = endDate;
				_doBy = doBy;
			}
	
			/// <summary>
			/// Each date has its own search type, so one date can be exact while the other is a
			/// range. Both are checked for None before any field is assigned, so a bad second
			/// argument leaves no half-built index.
			/// </summary>
			public IdxAssociateIdTypeEndDateDoBy(int associateId, AppointmentType type, System.DateTime endDate, DateTimeSearchType endDateSearchType, System.DateTime doBy, DateTimeSearchType doBySearchType)
			{
				if (endDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'endDateSearchType'.", typeof(DateTimeSearchType), endDateSearchType, true);

				if (doBySearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doBySearchType'.", typeof(DateTimeSearchType), doBySearchType, true);
	
				_associateId = associateId;
				_type = type;
				_endDate = endDate;
				_endDateSearchType = endDateSearchType;
				_doBy = doBy;
				_doBySearchType = doBySearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _endDate;
			/// <summary>
			/// Each date has its own search type field, and neither can be changed after
			/// construction.
			/// </summary>
			DateTimeSearchType _endDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime EndDate
			{
				get
				{
					return _endDate; 
				}

				set
				{
					_endDate = value;
					OnIndexChanged();
				}
			}

			System.DateTime _doBy;
			DateTimeSearchType _doBySearchType = DateTimeSearchType.Exact;
			public System.DateTime DoBy
			{
				get
				{
					return _doBy; 
				}

				set
				{
					_doBy = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// EndDate and DoBy are each copied only if their own search is Exact, independently of
			/// each other.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				if (_endDateSearchType == DateTimeSearchType.Exact)
					row.EndDate = _endDate;
				// Checked separately from the EndDate branch, so a new row may receive one date,
				// both or neither.
				if (_doBySearchType == DateTimeSearchType.Exact)
					row.DoBy = _doBy;
			}
			#region Index criterias
			/// <summary>
			/// Two independent date conditions are ANDed. For example, an exact EndDate combined
			/// with a DoBy range yields EndDate = x AND DoBy BETWEEN start AND end.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_endDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.EndDate.Equal(S.Parameter(_endDate)));
					else
						r = r.And(TableInfo.EndDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_endDate, _endDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_endDate, _endDateSearchType))));

					// Evaluated independently of the EndDate branch, giving four combinations of
					// exact and range across the two dates.
					if (_doBySearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.DoBy.Equal(S.Parameter(_doBy)));
					else
						r = r.And(TableInfo.DoBy.Between(S.Parameter(DateTimeUtil.GetStartTime(_doBy, _doBySearchType)), S.Parameter(DateTimeUtil.GetEndTime(_doBy, _doBySearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId, Type and Status by equality plus an ActiveDate that may be exact or a
		/// range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdTypeStatusActiveDate : AppointmentRowsIdx
		{
			public IdxAssociateIdTypeStatusActiveDate(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime activeDate)
			{
				_associateId = associateId;
				_type = type;
				_status = status;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// The search type comes last in the argument list, after activeDate.
			/// </summary>
			public IdxAssociateIdTypeStatusActiveDate(int associateId, AppointmentType type, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_associateId = associateId;
				_type = type;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Type = _type;
				row.Status = _status;
				// ActiveDate is written only for an exact search; the other three keys are always
				// written.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between from
					// DateTimeUtil.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on RecurrenceRuleId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecurrenceRuleId : AppointmentRowsIdx
		{
			public IdxRecurrenceRuleId(int recurrenceRuleId)
			{
				_recurrenceRuleId = recurrenceRuleId;
			}
	
			int _recurrenceRuleId;
			public int RecurrenceRuleId
			{
				get
				{
					return _recurrenceRuleId; 
				}

				set
				{
					_recurrenceRuleId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes RecurrenceRuleId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).RecurrenceRuleId = _recurrenceRuleId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on RecurrenceRuleId.
				get { return TableInfo.RecurrenceRuleId.Equal(S.Parameter(_recurrenceRuleId)); }
			}

			#endregion
		}

		/// <summary>
		/// RecurrenceRuleId by equality plus an ActiveDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecurrenceRuleIdActiveDate : AppointmentRowsIdx
		{
			public IdxRecurrenceRuleIdActiveDate(int recurrenceRuleId, System.DateTime activeDate)
			{
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// Here the search type is the last argument.
			/// </summary>
			public IdxRecurrenceRuleIdActiveDate(int recurrenceRuleId, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			int _recurrenceRuleId;
			public int RecurrenceRuleId
			{
				get
				{
					return _recurrenceRuleId; 
				}

				set
				{
					_recurrenceRuleId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.RecurrenceRuleId = _recurrenceRuleId;
				// RecurrenceRuleId is always written; ActiveDate only when the search is Exact.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.RecurrenceRuleId.Equal(S.Parameter(_recurrenceRuleId));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// RecurrenceRuleId, ActiveDate and AssociateId; only ActiveDate can be a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecurrenceRuleIdActiveDateAssociateId : AppointmentRowsIdx
		{
			public IdxRecurrenceRuleIdActiveDateAssociateId(int recurrenceRuleId, System.DateTime activeDate, int associateId)
			{
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
				_associateId = associateId;
			}
	
			/// <summary>
			/// The search type sits between activeDate and associateId, not at the end, so
			/// positional calls must follow that order.
			/// </summary>
			public IdxRecurrenceRuleIdActiveDateAssociateId(int recurrenceRuleId, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int associateId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_associateId = associateId;
			}
	
			int _recurrenceRuleId;
			public int RecurrenceRuleId
			{
				get
				{
					return _recurrenceRuleId; 
				}

				set
				{
					_recurrenceRuleId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.RecurrenceRuleId = _recurrenceRuleId;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				// AssociateId is written whatever the date mode, after the conditional date step.
				row.AssociateId = _associateId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.RecurrenceRuleId.Equal(S.Parameter(_recurrenceRuleId));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					// Appended after the date part, so the chain reads RecurrenceRuleId AND date
					// test AND AssociateId.
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// RecurrenceRuleId, ActiveDate and MotherId; only ActiveDate can be a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxRecurrenceRuleIdActiveDateMotherId : AppointmentRowsIdx
		{
			public IdxRecurrenceRuleIdActiveDateMotherId(int recurrenceRuleId, System.DateTime activeDate, int motherId)
			{
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
				_motherId = motherId;
			}
	
			/// <summary>
			/// As in the associate variant, the search type follows activeDate and precedes
			/// motherId.
			/// </summary>
			public IdxRecurrenceRuleIdActiveDateMotherId(int recurrenceRuleId, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int motherId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_recurrenceRuleId = recurrenceRuleId;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_motherId = motherId;
			}
	
			int _recurrenceRuleId;
			public int RecurrenceRuleId
			{
				get
				{
					return _recurrenceRuleId; 
				}

				set
				{
					_recurrenceRuleId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.RecurrenceRuleId = _recurrenceRuleId;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				// MotherId is always written, whichever way ActiveDate was searched.
				row.MotherId = _motherId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.RecurrenceRuleId.Equal(S.Parameter(_recurrenceRuleId));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					// MotherId equality is the last term of the AND chain.
					r = r.And(TableInfo.MotherId.Equal(S.Parameter(_motherId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId by equality plus an ActiveDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdActiveDate : AppointmentRowsIdx
		{
			public IdxAssociateIdActiveDate(int associateId, System.DateTime activeDate)
			{
				_associateId = associateId;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// None is refused; any other search type is stored and decides both the restriction
			/// and whether UpdateRow writes ActiveDate.
			/// </summary>
			public IdxAssociateIdActiveDate(int associateId, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_associateId = associateId;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				// ActiveDate is written only for an exact search.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between from
					// DateTimeUtil.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId, ActiveDate and MotherId; only ActiveDate can be a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdActiveDateMotherId : AppointmentRowsIdx
		{
			public IdxAssociateIdActiveDateMotherId(int associateId, System.DateTime activeDate, int motherId)
			{
				_associateId = associateId;
				_activeDate = activeDate;
				_motherId = motherId;
			}
	
			/// <summary>
			/// The search type follows activeDate and precedes motherId.
			/// </summary>
			public IdxAssociateIdActiveDateMotherId(int associateId, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int motherId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_associateId = associateId;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_motherId = motherId;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				// MotherId is always written.
				row.MotherId = _motherId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					// MotherId equality closes the AND chain.
					r = r.And(TableInfo.MotherId.Equal(S.Parameter(_motherId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Composite index on MotherId and Status, both by equality.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatus : AppointmentRowsIdx
		{
			public IdxMotherIdStatus(int motherId, AppointmentStatus status)
			{
				_motherId = motherId;
				_status = status;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				// Both keys are written, so a new row matches the loading query.
				row.Status = _status;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// MotherId equality ANDed with Status equality.
				get { return TableInfo.MotherId.Equal(S.Parameter(_motherId)).And(TableInfo.Status.Equal(S.Parameter(_status))); }
			}

			#endregion
		}

		/// <summary>
		/// MotherId and Status by equality plus an ActiveDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDate : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDate(int motherId, AppointmentStatus status, System.DateTime activeDate)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// The search type is the last argument here.
			/// </summary>
			public IdxMotherIdStatusActiveDate(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				// ActiveDate is written only for an exact search.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// MotherId, Status, ActiveDate and RegisteredAssociateId; only ActiveDate can be a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateId : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateId(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
			}
	
			/// <summary>
			/// The search type follows activeDate and precedes registeredAssociateId.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateId(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				// RegisteredAssociateId is always written, after the conditional date step.
				row.RegisteredAssociateId = _registeredAssociateId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					// RegisteredAssociateId equality is appended after the date test.
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Extends the previous index with Registered, a second date that has its own
		/// exact-or-range mode.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
			}
	
			/// <summary>
			/// The search types sit right after the date they qualify. Both are validated before
			/// assignment, and either being None throws.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegistered(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId, System.DateTime registered, DateTimeSearchType registeredSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);

				if (registeredSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'registeredSearchType'.", typeof(DateTimeSearchType), registeredSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_registeredSearchType = registeredSearchType;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _registered;
			/// <summary>
			/// Registered keeps its own search type, independent of ActiveDate's, and neither can
			/// be changed after construction.
			/// </summary>
			DateTimeSearchType _registeredSearchType = DateTimeSearchType.Exact;
			public System.DateTime Registered
			{
				get
				{
					return _registered; 
				}

				set
				{
					_registered = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// ActiveDate and Registered are each written only when their own search is Exact. All
			/// the id, status and other keys are always written.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.RegisteredAssociateId = _registeredAssociateId;
				if (_registeredSearchType == DateTimeSearchType.Exact)
					row.Registered = _registered;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));

					// Example: ActiveDate Exact with Registered as a range gives MotherId = m AND
					// Status = s AND ActiveDate = a AND RegisteredAssociateId = r AND Registered
					// BETWEEN start AND end.
					if (_registeredSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Registered.Equal(S.Parameter(_registered)));
					else
						r = r.And(TableInfo.Registered.Between(S.Parameter(DateTimeUtil.GetStartTime(_registered, _registeredSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_registered, _registeredSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds AssignedBy to the previous index; ActiveDate and Registered each keep their own
		/// search mode.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_assignedBy = assignedBy;
			}
	
			/// <summary>
			/// Both search types are validated before any field is written, ActiveDate's first, so
			/// with both None the ActiveDate error is the one raised.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedBy(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId, System.DateTime registered, DateTimeSearchType registeredSearchType, int assignedBy)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);

				if (registeredSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'registeredSearchType'.", typeof(DateTimeSearchType), registeredSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_registeredSearchType = registeredSearchType;
				_assignedBy = assignedBy;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _registered;
			DateTimeSearchType _registeredSearchType = DateTimeSearchType.Exact;
			public System.DateTime Registered
			{
				get
				{
					return _registered; 
				}

				set
				{
					_registered = value;
					OnIndexChanged();
				}
			}

			int _assignedBy;
			public int AssignedBy
			{
				get
				{
					return _assignedBy; 
				}

				set
				{
					_assignedBy = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.RegisteredAssociateId = _registeredAssociateId;
				if (_registeredSearchType == DateTimeSearchType.Exact)
					row.Registered = _registered;
				// AssignedBy is always written.
				row.AssignedBy = _assignedBy;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));

					if (_registeredSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Registered.Equal(S.Parameter(_registered)));
					else
						r = r.And(TableInfo.Registered.Between(S.Parameter(DateTimeUtil.GetStartTime(_registered, _registeredSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_registered, _registeredSearchType))));
					// AssignedBy equality follows the Registered test in the AND chain.
					r = r.And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds GroupIdx to the previous index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
			}
	
			/// <summary>
			/// Same two None checks as the previous class, ActiveDate's first.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdx(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId, System.DateTime registered, DateTimeSearchType registeredSearchType, int assignedBy, int groupIdx)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);

				if (registeredSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'registeredSearchType'.", typeof(DateTimeSearchType), registeredSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_registeredSearchType = registeredSearchType;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _registered;
			DateTimeSearchType _registeredSearchType = DateTimeSearchType.Exact;
			public System.DateTime Registered
			{
				get
				{
					return _registered; 
				}

				set
				{
					_registered = value;
					OnIndexChanged();
				}
			}

			int _assignedBy;
			public int AssignedBy
			{
				get
				{
					return _assignedBy; 
				}

				set
				{
					_assignedBy = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.RegisteredAssociateId = _registeredAssociateId;
				if (_registeredSearchType == DateTimeSearchType.Exact)
					row.Registered = _registered;
				row.AssignedBy = _assignedBy;
				// GroupIdx is always written.
				row.GroupIdx = _groupIdx;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));

					if (_registeredSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Registered.Equal(S.Parameter(_registered)));
					else
						r = r.And(TableInfo.Registered.Between(S.Parameter(DateTimeUtil.GetStartTime(_registered, _registeredSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_registered, _registeredSearchType))));
					r = r.And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy)));
					// GroupIdx equality follows AssignedBy in the AND chain.
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds Type to the previous index, as the eighth key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx, AppointmentType type)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
				_type = type;
			}
	
			/// <summary>
			/// Same two None checks, then all fields are assigned in argument order.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxType(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId, System.DateTime registered, DateTimeSearchType registeredSearchType, int assignedBy, int groupIdx, AppointmentType type)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);

				if (registeredSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'registeredSearchType'.", typeof(DateTimeSearchType), registeredSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_registeredSearchType = registeredSearchType;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
				_type = type;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _registered;
			DateTimeSearchType _registeredSearchType = DateTimeSearchType.Exact;
			public System.DateTime Registered
			{
				get
				{
					return _registered; 
				}

				set
				{
					_registered = value;
					OnIndexChanged();
				}
			}

			int _assignedBy;
			public int AssignedBy
			{
				get
				{
					return _assignedBy; 
				}

				set
				{
					_assignedBy = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.RegisteredAssociateId = _registeredAssociateId;
				if (_registeredSearchType == DateTimeSearchType.Exact)
					row.Registered = _registered;
				row.AssignedBy = _assignedBy;
				row.GroupIdx = _groupIdx;
				// Type is always written.
				row.Type = _type;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));

					if (_registeredSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Registered.Equal(S.Parameter(_registered)));
					else
						r = r.And(TableInfo.Registered.Between(S.Parameter(DateTimeUtil.GetStartTime(_registered, _registeredSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_registered, _registeredSearchType))));
					r = r.And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy)));
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					// Type equality follows GroupIdx in the AND chain.
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds AssociateId as a ninth key; it is separate from RegisteredAssociateId, and both
		/// appear in this index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId : AppointmentRowsIdx
		{
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId(int motherId, AppointmentStatus status, System.DateTime activeDate, int registeredAssociateId, System.DateTime registered, int assignedBy, int groupIdx, AppointmentType type, int associateId)
			{
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
				_type = type;
				_associateId = associateId;
			}
	
			/// <summary>
			/// Same two None checks before any assignment.
			/// </summary>
			public IdxMotherIdStatusActiveDateRegisteredAssociateIdRegisteredAssignedByGroupIdxTypeAssociateId(int motherId, AppointmentStatus status, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int registeredAssociateId, System.DateTime registered, DateTimeSearchType registeredSearchType, int assignedBy, int groupIdx, AppointmentType type, int associateId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);

				if (registeredSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'registeredSearchType'.", typeof(DateTimeSearchType), registeredSearchType, true);
	
				_motherId = motherId;
				_status = status;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_registeredAssociateId = registeredAssociateId;
				_registered = registered;
				_registeredSearchType = registeredSearchType;
				_assignedBy = assignedBy;
				_groupIdx = groupIdx;
				_type = type;
				_associateId = associateId;
			}
	
			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _registeredAssociateId;
			public int RegisteredAssociateId
			{
				get
				{
					return _registeredAssociateId; 
				}

				set
				{
					_registeredAssociateId = value;
					OnIndexChanged();
				}
			}

			System.DateTime _registered;
			DateTimeSearchType _registeredSearchType = DateTimeSearchType.Exact;
			public System.DateTime Registered
			{
				get
				{
					return _registered; 
				}

				set
				{
					_registered = value;
					OnIndexChanged();
				}
			}

			int _assignedBy;
			public int AssignedBy
			{
				get
				{
					return _assignedBy; 
				}

				set
				{
					_assignedBy = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.MotherId = _motherId;
				row.Status = _status;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.RegisteredAssociateId = _registeredAssociateId;
				if (_registeredSearchType == DateTimeSearchType.Exact)
					row.Registered = _registered;
				row.AssignedBy = _assignedBy;
				row.GroupIdx = _groupIdx;
				row.Type = _type;
				// AssociateId is written last, after Type.
				row.AssociateId = _associateId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.MotherId.Equal(S.Parameter(_motherId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.RegisteredAssociateId.Equal(S.Parameter(_registeredAssociateId)));

					if (_registeredSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.Registered.Equal(S.Parameter(_registered)));
					else
						r = r.And(TableInfo.Registered.Between(S.Parameter(DateTimeUtil.GetStartTime(_registered, _registeredSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_registered, _registeredSearchType))));
					r = r.And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy)));
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));
					// AssociateId equality is the final term; RegisteredAssociateId was tested
					// earlier in the chain as its own column.
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// ProjectId and Type by equality plus an ActiveDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDate : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDate(int projectId, AppointmentType type, System.DateTime activeDate)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// The search type is the last argument.
			/// </summary>
			public IdxProjectIdTypeActiveDate(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				// ActiveDate is written only for an exact search.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds DocumentId to the previous index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDateDocumentId : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDateDocumentId(int projectId, AppointmentType type, System.DateTime activeDate, int documentId)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_documentId = documentId;
			}
	
			/// <summary>
			/// The search type follows activeDate and precedes documentId.
			/// </summary>
			public IdxProjectIdTypeActiveDateDocumentId(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int documentId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_documentId = documentId;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				// DocumentId is always written.
				row.DocumentId = _documentId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					// DocumentId equality follows the date test.
					r = r.And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds AssociateId after DocumentId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDateDocumentIdAssociateId : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDateDocumentIdAssociateId(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_documentId = documentId;
				_associateId = associateId;
			}
	
			/// <summary>
			/// The search type follows activeDate; documentId and associateId come after it.
			/// </summary>
			public IdxProjectIdTypeActiveDateDocumentIdAssociateId(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int documentId, int associateId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_documentId = documentId;
				_associateId = associateId;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.DocumentId = _documentId;
				// AssociateId is always written.
				row.AssociateId = _associateId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
					// AssociateId equality follows DocumentId in the chain.
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds GroupIdx after AssociateId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
			}
	
			/// <summary>
			/// The search type follows activeDate, and the remaining ids keep their order after it.
			/// </summary>
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdx(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int documentId, int associateId, int groupIdx)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.DocumentId = _documentId;
				row.AssociateId = _associateId;
				// GroupIdx is always written.
				row.GroupIdx = _groupIdx;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					// GroupIdx equality follows AssociateId.
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds MotherId after GroupIdx.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
				_motherId = motherId;
			}
	
			/// <summary>
			/// The search type follows activeDate; MotherId is the last argument.
			/// </summary>
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherId(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int documentId, int associateId, int groupIdx, int motherId)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
				_motherId = motherId;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.DocumentId = _documentId;
				row.AssociateId = _associateId;
				row.GroupIdx = _groupIdx;
				// MotherId is always written.
				row.MotherId = _motherId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					// MotherId equality follows GroupIdx.
					r = r.And(TableInfo.MotherId.Equal(S.Parameter(_motherId)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Adds AssignedBy after MotherId, giving eight keys with ActiveDate as the only possible
		/// range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy : AppointmentRowsIdx
		{
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy(int projectId, AppointmentType type, System.DateTime activeDate, int documentId, int associateId, int groupIdx, int motherId, int assignedBy)
			{
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
				_motherId = motherId;
				_assignedBy = assignedBy;
			}
	
			/// <summary>
			/// Only the ActiveDate search type is validated; the ids are stored as given.
			/// </summary>
			public IdxProjectIdTypeActiveDateDocumentIdAssociateIdGroupIdxMotherIdAssignedBy(int projectId, AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType, int documentId, int associateId, int groupIdx, int motherId, int assignedBy)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_projectId = projectId;
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
				_documentId = documentId;
				_associateId = associateId;
				_groupIdx = groupIdx;
				_motherId = motherId;
				_assignedBy = assignedBy;
			}
	
			int _projectId;
			public int ProjectId
			{
				get
				{
					return _projectId; 
				}

				set
				{
					_projectId = value;
					OnIndexChanged();
				}
			}

			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			int _documentId;
			public int DocumentId
			{
				get
				{
					return _documentId; 
				}

				set
				{
					_documentId = value;
					OnIndexChanged();
				}
			}

			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			int _groupIdx;
			public int GroupIdx
			{
				get
				{
					return _groupIdx; 
				}

				set
				{
					_groupIdx = value;
					OnIndexChanged();
				}
			}

			int _motherId;
			public int MotherId
			{
				get
				{
					return _motherId; 
				}

				set
				{
					_motherId = value;
					OnIndexChanged();
				}
			}

			int _assignedBy;
			public int AssignedBy
			{
				get
				{
					return _assignedBy; 
				}

				set
				{
					_assignedBy = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.ProjectId = _projectId;
				row.Type = _type;
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
				row.DocumentId = _documentId;
				row.AssociateId = _associateId;
				row.GroupIdx = _groupIdx;
				row.MotherId = _motherId;
				// AssignedBy is always written.
				row.AssignedBy = _assignedBy;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.ProjectId.Equal(S.Parameter(_projectId));
					r = r.And(TableInfo.Type.Equal(S.Parameter(_type)));

					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					r = r.And(TableInfo.DocumentId.Equal(S.Parameter(_documentId)));
					r = r.And(TableInfo.AssociateId.Equal(S.Parameter(_associateId)));
					r = r.And(TableInfo.GroupIdx.Equal(S.Parameter(_groupIdx)));
					r = r.And(TableInfo.MotherId.Equal(S.Parameter(_motherId)));
					// AssignedBy equality closes the AND chain.
					r = r.And(TableInfo.AssignedBy.Equal(S.Parameter(_assignedBy)));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on AgendaTextId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAgendaTextId : AppointmentRowsIdx
		{
			public IdxAgendaTextId(int agendaTextId)
			{
				_agendaTextId = agendaTextId;
			}
	
			int _agendaTextId;
			public int AgendaTextId
			{
				get
				{
					return _agendaTextId; 
				}

				set
				{
					_agendaTextId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes AgendaTextId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).AgendaTextId = _agendaTextId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on AgendaTextId.
				get { return TableInfo.AgendaTextId.Equal(S.Parameter(_agendaTextId)); }
			}

			#endregion
		}

		/// <summary>
		/// Filters only on type, so the loaded collection may be large.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxType : AppointmentRowsIdx
		{
			public IdxType(AppointmentType type)
			{
				_type = type;
			}
	
			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes Type into each new row, so rows added to a type-loaded collection share that
			/// type.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).Type = _type;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on Type.
				get { return TableInfo.Type.Equal(S.Parameter(_type)); }
			}

			#endregion
		}

		/// <summary>
		/// Type by equality plus an ActiveDate that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxTypeActiveDate : AppointmentRowsIdx
		{
			public IdxTypeActiveDate(AppointmentType type, System.DateTime activeDate)
			{
				_type = type;
				_activeDate = activeDate;
			}
	
			/// <summary>
			/// The search type is the last argument.
			/// </summary>
			public IdxTypeActiveDate(AppointmentType type, System.DateTime activeDate, DateTimeSearchType activeDateSearchType)
			{
				if (activeDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'activeDateSearchType'.", typeof(DateTimeSearchType), activeDateSearchType, true);
	
				_type = type;
				_activeDate = activeDate;
				_activeDateSearchType = activeDateSearchType;
			}
	
			AppointmentType _type;
			public AppointmentType Type
			{
				get
				{
					return _type; 
				}

				set
				{
					_type = value;
					OnIndexChanged();
				}
			}

			System.DateTime _activeDate;
			DateTimeSearchType _activeDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime ActiveDate
			{
				get
				{
					return _activeDate; 
				}

				set
				{
					_activeDate = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.Type = _type;
				// ActiveDate is written only for an exact search; Type always.
				if (_activeDateSearchType == DateTimeSearchType.Exact)
					row.ActiveDate = _activeDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.Type.Equal(S.Parameter(_type));

					// Equality on ActiveDate for Exact, otherwise an inclusive Between.
					if (_activeDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.ActiveDate.Equal(S.Parameter(_activeDate)));
					else
						r = r.And(TableInfo.ActiveDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_activeDate, _activeDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_activeDate, _activeDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// Single-key index on CreatedByWorkflowId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCreatedByWorkflowId : AppointmentRowsIdx
		{
			public IdxCreatedByWorkflowId(int createdByWorkflowId)
			{
				_createdByWorkflowId = createdByWorkflowId;
			}
	
			int _createdByWorkflowId;
			public int CreatedByWorkflowId
			{
				get
				{
					return _createdByWorkflowId; 
				}

				set
				{
					_createdByWorkflowId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Writes CreatedByWorkflowId into each new row.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((AppointmentRow)baseRow).CreatedByWorkflowId = _createdByWorkflowId;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// Single equality test on CreatedByWorkflowId.
				get { return TableInfo.CreatedByWorkflowId.Equal(S.Parameter(_createdByWorkflowId)); }
			}

			#endregion
		}

		/// <summary>
		/// Composite index on AssociateId and Status, both by equality.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdStatus : AppointmentRowsIdx
		{
			public IdxAssociateIdStatus(int associateId, AppointmentStatus status)
			{
				_associateId = associateId;
				_status = status;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				// Both keys are written into new rows.
				row.Status = _status;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				// AssociateId equality ANDed with Status equality.
				get { return TableInfo.AssociateId.Equal(S.Parameter(_associateId)).And(TableInfo.Status.Equal(S.Parameter(_status))); }
			}

			#endregion
		}

		/// <summary>
		/// AssociateId and Status by equality plus a DoBy that may be exact or a range.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdStatusDoBy : AppointmentRowsIdx
		{
			public IdxAssociateIdStatusDoBy(int associateId, AppointmentStatus status, System.DateTime doBy)
			{
				_associateId = associateId;
				_status = status;
				_doBy = doBy;
			}
	
			/// <summary>
			/// The search type is the last argument.
			/// </summary>
			public IdxAssociateIdStatusDoBy(int associateId, AppointmentStatus status, System.DateTime doBy, DateTimeSearchType doBySearchType)
			{
				if (doBySearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doBySearchType'.", typeof(DateTimeSearchType), doBySearchType, true);
	
				_associateId = associateId;
				_status = status;
				_doBy = doBy;
				_doBySearchType = doBySearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _doBy;
			DateTimeSearchType _doBySearchType = DateTimeSearchType.Exact;
			public System.DateTime DoBy
			{
				get
				{
					return _doBy; 
				}

				set
				{
					_doBy = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Status = _status;
				// DoBy is written only for an exact search.
				if (_doBySearchType == DateTimeSearchType.Exact)
					row.DoBy = _doBy;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					// Equality on DoBy for Exact, otherwise an inclusive Between.
					if (_doBySearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.DoBy.Equal(S.Parameter(_doBy)));
					else
						r = r.And(TableInfo.DoBy.Between(S.Parameter(DateTimeUtil.GetStartTime(_doBy, _doBySearchType)), S.Parameter(DateTimeUtil.GetEndTime(_doBy, _doBySearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// AssociateId and Status by equality plus two dates, DoBy and EndDate, each with its own
		/// search mode.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxAssociateIdStatusDoByEndDate : AppointmentRowsIdx
		{
			/// <summary>
			/// Both dates keep the Exact default with this constructor.
			/// </summary>
			public IdxAssociateIdStatusDoByEndDate(int associateId, AppointmentStatus status, System.DateTime doBy, System.DateTime endDate)
			{
				_associateId = associateId;
				_status = status;
				_doBy = doBy;
				_endDate = endDate;
			}
	
			/// <summary>
			/// The search type for each date follows that date in the argument list. Swapping the
			/// two dates without swapping their search types changes the query.
			/// </summary>
			public IdxAssociateIdStatusDoByEndDate(int associateId, AppointmentStatus status, System.DateTime doBy, DateTimeSearchType doBySearchType, System.DateTime endDate, DateTimeSearchType endDateSearchType)
			{
				if (doBySearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'doBySearchType'.", typeof(DateTimeSearchType), doBySearchType, true);

				if (endDateSearchType == DateTimeSearchType.None)
					throw new SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'endDateSearchType'.", typeof(DateTimeSearchType), endDateSearchType, true);
	
				_associateId = associateId;
				_status = status;
				_doBy = doBy;
				_doBySearchType = doBySearchType;
				_endDate = endDate;
				_endDateSearchType = endDateSearchType;
			}
	
			int _associateId;
			public int AssociateId
			{
				get
				{
					return _associateId; 
				}

				set
				{
					_associateId = value;
					OnIndexChanged();
				}
			}

			AppointmentStatus _status;
			public AppointmentStatus Status
			{
				get
				{
					return _status; 
				}

				set
				{
					_status = value;
					OnIndexChanged();
				}
			}

			System.DateTime _doBy;
			DateTimeSearchType _doBySearchType = DateTimeSearchType.Exact;
			public System.DateTime DoBy
			{
				get
				{
					return _doBy; 
				}

				set
				{
					_doBy = value;
					OnIndexChanged();
				}
			}

			System.DateTime _endDate;
			DateTimeSearchType _endDateSearchType = DateTimeSearchType.Exact;
			public System.DateTime EndDate
			{
				get
				{
					return _endDate; 
				}

				set
				{
					_endDate = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// DoBy and EndDate are set on new rows only for exact searches. Range searches leave
			/// those fields untouched.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				AppointmentRow row = (AppointmentRow)baseRow;
				row.AssociateId = _associateId;
				row.Status = _status;
				if (_doBySearchType == DateTimeSearchType.Exact)
					row.DoBy = _doBy;
				// Checked separately from DoBy, so a new row may receive one date, both or
				// neither.
				if (_endDateSearchType == DateTimeSearchType.Exact)
					row.EndDate = _endDate;
			}
			#region Index criterias
			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction r = null;
					r = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
					r = r.And(TableInfo.Status.Equal(S.Parameter(_status)));

					if (_doBySearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.DoBy.Equal(S.Parameter(_doBy)));
					else
						r = r.And(TableInfo.DoBy.Between(S.Parameter(DateTimeUtil.GetStartTime(_doBy, _doBySearchType)), S.Parameter(DateTimeUtil.GetEndTime(_doBy, _doBySearchType))));

					// Independent of the DoBy branch above; the two date tests are simply ANDed in
					// order.
					if (_endDateSearchType == DateTimeSearchType.Exact)
						r = r.And(TableInfo.EndDate.Equal(S.Parameter(_endDate)));
					else
						r = r.And(TableInfo.EndDate.Between(S.Parameter(DateTimeUtil.GetStartTime(_endDate, _endDateSearchType)), S.Parameter(DateTimeUtil.GetEndTime(_endDate, _endDateSearchType))));
					return r;
				}
			}

			#endregion
		}

		/// <summary>
		/// A free-form query whose restriction and ordering are supplied by the caller instead of
		/// fixed key columns.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AppointmentRowsIdx
		{
			/// <summary>
			/// Starts with an empty OrderBy object, so callers can add sort terms through the
			/// OrderBy property without creating one.
			/// </summary>
			public CustomSearch()
				:base()
			{
	        	// Created once per search and never replaced, so later changes always go into this
	        	// same OrderBy object.
	        	_orderBy = PrivateSelect.CreateOrderBy();
			}
	
			/// <summary>
			/// Shared by the Restriction property and both combine methods; any of them may replace
			/// it.
			/// </summary>
			Restriction _restriction;
			/// <summary>
			/// Never reassigned after the constructor, so it is not null once the constructor has
			/// run.
			/// </summary>
			OrderBy _orderBy;

			/// <summary>
			/// Left empty because a free-form restriction has no key values that could be copied
			/// into a new row.
			/// </summary>
			public override void UpdateRow (TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				// Null until the caller sets or combines a restriction.
				get { return _restriction; }
			}

			/// <summary>
			/// Only CustomSearch in this file overrides InnerOrderBy; the key-based indexes add no
			/// ordering of their own here.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Assigning replaces any restriction built so far with RestrictionAnd or
			/// RestrictionOr.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				// Unlike the key setters elsewhere in this file, this setter does not call
				// OnIndexChanged. Assigning null clears any restriction built so far.
				set { _restriction = value; }
			}

			/// <summary>
			/// No setter is provided: the OrderBy object created in the constructor is always the
			/// one used, and callers change it in place.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// When nothing is set yet, the first restriction is taken as it is, so a series of
			/// RestrictionAnd calls can start from null without a placeholder condition.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition is stored as it is; passing null on this first call leaves
				// the restriction null, and the next call again takes this branch.
				if(_restriction == null)
	            {
	                _restriction = rightHandSide;
	                return;
	            }
	            // And returns a new restriction that is stored back. For example,
	            // RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b).
	            _restriction = _restriction.And(rightHandSide);   
			}

			/// <summary>
			/// Behaves like RestrictionAnd for the first call. Later calls OR onto everything
			/// combined so far, so mixing And and Or calls groups strictly in call order: (a And b)
			/// Or c.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same first-call rule as RestrictionAnd: with nothing stored yet, the argument
				// becomes the whole restriction.
				if(_restriction == null)
	            {
	                _restriction = rightHandSide;
	                return;
	            }
	            // Or returns a new restriction that replaces the old one. RestrictionOr(a) then
	            // RestrictionOr(b) leaves a.Or(b).
	            _restriction = _restriction.Or(rightHandSide);   
			}
		}
		#endregion

		#region Member overrides
		/// <summary>
		/// Read-only accessor. An index outside the list range throws from the underlying list.
		/// </summary>
		public AppointmentRow this[int index]
		{
			get
			{
				// The stored item is cast on every read. There is no setter, so replacing a row
				// means Remove followed by Add.
				return (AppointmentRow)_innerList[index];
			}
		}

		/// <summary>
		/// Returns whatever index the base Add reports for the added row.
		/// </summary>
		public int Add(AppointmentRow row)
		{
			// Gives callers a typed Add; the returned index comes straight back from base.Add.
			return base.Add(row);
		}

		/// <summary>
		/// Adds each row through the base Add and returns this collection, so calls can be chained.
		/// A null sequence throws when it is enumerated.
		/// </summary>
		public AppointmentRows AddRange(IEnumerable<AppointmentRow> rows)
		{
		    foreach(var item in rows)
            {
		        // Goes straight to base.Add, the same call the typed Add makes; rows are appended
		        // in the order the sequence yields them.
		        base.Add(item);
            }

		    // Returning this lets calls be chained, as in
		    // AppointmentRows.CreateNew().AddRange(first).AddRange(second).
		    return this;
		}

		/// <summary>
		/// The new row comes from CreateChild, so it already carries this collection's index keys,
		/// and it is added before being returned.
		/// </summary>
		public AppointmentRow AddNew()
		{
			// Built through CreateChild rather than ClassFactory directly, so the index keys are
			// applied before the row joins the list.
			AppointmentRow row = (AppointmentRow)CreateChild();
			// Added only after pre-filling, so the row already carries its keys when it enters
			// _innerList.
			base.Add(row);
			return row;
		}

		public void Remove(AppointmentRow row)
		{
			// Delegates to the base Remove; what happens when the row is not in the list is
			// decided there.
			base.Remove(row);
		}

		/// <summary>
		/// Builds each new child row and, when the collection was loaded through an index,
		/// pre-fills the row with that index's key values. A new row added to a "by contact"
		/// collection therefore already carries that contact id.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// Factory creation allows a registered subtype of AppointmentRow; the cast throws for
			// any other type.
			AppointmentRow row = (AppointmentRow)ClassFactory.Create(typeof(AppointmentRow));
			// A collection from CreateNew or FindAll may have no index, and then the row is
			// returned with no fields pre-filled.
			if(_idx != null)
			{
				// The row's sentries are detached while the index writes its key fields and
				// reattached afterwards. The key assignments below therefore do not pass through
				// those sentries.
				SentryCollection oldSentries = RemoveSentriesFrom(row);
				// Runs the index's UpdateRow. For CustomSearch this writes nothing, and for date
				// indexes searched as a range the date field is skipped.
				_idx.UpdateRow(row);
				// Reattaches the sentries removed above. Keep this after UpdateRow so the restored
				// sentries only apply to changes made after the row is pre-filled.
				row.Sentries.Add(oldSentries);
			}
			// This method only builds the row and does not add it; AddNew is the caller here that
			// adds it to the list.
			return row;
		}

		/// <summary>
		/// Copies the current contents into a new typed array. Later changes to the collection do
		/// not affect the array.
		/// </summary>
		public AppointmentRow[] ToArray()
		{
			// A typed array copy of the list, with elements in list order.
			return (AppointmentRow[])_innerList.ToArray(typeof(AppointmentRow));
		}

		/// <summary>
		/// Shows the count and at most the first five rows. For example, a collection of 7 rows
		/// prints "7 :", five row lines and then a final "..." line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder output = new StringBuilder();
			// The count comes first, so an empty collection prints just "0 :".
			output.AppendFormat("{0} :", Count);
			// Math.Min caps the loop at five rows: a collection of 3 prints all three, and one of
			// 7 prints rows 0 to 4.
			for(int count = 0; count < Math.Min(5, Count); count++)
			{
				// Each row goes on its own line, through the indexer and the row's own ToString.
				output.AppendFormat("{0}{1}", Environment.NewLine, this[count].ToString());
			}
			// The ellipsis appears only when rows were left out, that is, when there are more than
			// five.
			if(Count > 5)
				output.AppendFormat("{0}...", Environment.NewLine);
		
			return output.ToString();
		}
		#endregion
	}
}
