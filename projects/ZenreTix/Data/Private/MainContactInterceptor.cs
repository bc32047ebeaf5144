using System;
using System.Linq;
using System.Threading;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Private;

namespace ZenreTix.Data.Private
{
	/// <summary>
	/// Interceptor that manages the special-case field "contact.supportpersonid".
	/// Any time you insert, update or delete a person row, this interceptor is run. It will then
	/// update another table (contact) "under the hood" if necessary. When a contact is updated
	/// with an empty supportpersonid, a new main person is picked for it.
	/// </summary>
	internal class MainContactInterceptor : SimpleQueryUpdaterBase
	{
		public MainContactInterceptor()
			: base(SqlType.IsInsert, SqlType.IsUpdate, SqlType.IsDelete)
		{
		}

		// Nesting depth of this interceptor in the current async flow; updates issued by it are not intercepted again.
		internal static readonly AsyncLocal<int> _recursionCount = new AsyncLocal<int>();

		protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
		{
			// Updates issued by UpdateMainPersonId come back through this interceptor; skipping
			// nested calls stops them from being reprocessed endlessly. AsyncLocal keeps the count
			// per async flow, so concurrent saves do not block each other.
			if (_recursionCount.Value > 0)
				return;

			// The guard raises the depth here and lowers it when the method exits by any path,
			// including an exception.
			using var _ = new RecursionGuard();

			SoDictionary d = QuadaDor.GetCurrent().Dictionary;
			SoTable personDef = d["person"];
			SoField personIdField = personDef._fieldFromName["person_id"]; // Hardcoded name in to avoid all sorts of tangles.
			SoTable contactDef = d["contact"];
			SoField contactIdField = contactDef._fieldFromName["contact_id"]; // Hardcoded name in to avoid all sorts of tangles.

			// Check if the operation is contact.update or person.update, insert or delete and call the apprpriate methods
			bool isUpdateContactTable = singleSave.InternalPrimaryKey.Definition == contactIdField &&
				singleSave.SqlType == SqlType.IsUpdate;
			bool isManipulatingPerson = singleSave.InternalPrimaryKey.Definition == personIdField;

			if (!isUpdateContactTable && !isManipulatingPerson)
			{
				return;
			}

			// Retrieve the object for what's being updated now (orgSave), as well as the (future) values in singleSave
			// to get info on what's being inserted / updated and what's affected (typically is the contact id)
			if (isUpdateContactTable)
			{
				ProcessContactUpdate(singleSave, contactDef, contactIdField);
				return;
			}
			// The primary key value is cast straight to int, so a non-int key would throw.
			int personId = (int)(singleSave.InternalPrimaryKeyValue.Value);
			if (personId == 0)
			{
				// Turning this off, because in some special cases (Auto(f|u)Merge) it is called with personId == 0.
				return;
			}

			// Retrieve either value we want to update (ANY update might touch either of these)
			// Only non-delete "insert" and "update" SQL operations retain members in these fields
			// to work with. Otherwise, if we're just *deleting* a person, we don't need anything
			// here. We'll acquire that data from the stored SqlRow).
			FieldInfo personContactIdArg = null, personRetiredArg = null, personDeletedDateArg = null;
			ArgumentParameterCollection fvp = null;
			if (singleSave.SqlType != SqlType.IsDelete)
			{
				fvp = singleSave.InternalFieldValuePairs;
				// Reverse-lookup the dynamic instance of the three DataInformation objects with the values (for inserting/updating):
				personContactIdArg = fvp.GetEquivalentField(personDef._fieldFromName["contact_id"]);
				personRetiredArg = fvp.GetEquivalentField(personDef._fieldFromName["retired"]);
				personDeletedDateArg = fvp.GetEquivalentField(personDef._fieldFromName["deleteddate"]);
				// If none of contact_id, retired or deleteddate is in the statement, the main
				// person cannot change, so the rest of the checks are skipped.
				if (personContactIdArg == null && personRetiredArg == null && personDeletedDateArg == null)
				{
					// If person table is updated but we don't know anything about the three fields
					// we don't have any idea whether we need to change anything, so return and end checking.
					// Update to the contact table will pick a new main if necessary anyway.
					return;
				}
			}

			// Read and write the related rows without sentry checks and without soft-delete filtering.
			using var __ = orgSave.BeginIgnoreSentryCheck();
			using var ___ = singleSave.BeginIgnoreSentryCheck();
			// Soft-delete filtering is turned off so that the reads below also see soft-deleted
			// persons and contacts.
			using var ____ = SoftDeleteInterceptor.DisableSoftDelete();

			// Retrieve the person's "persisted" values, as opposed to the *new* values that are about to be in the person table
			int persistedContactId = 0, persistedRetired = 0;
			DateTime persistedDeletedDate = DateTime.MinValue;

			int personNewContactId = 0, personNewRetired = 0;
			var personNewDeletedDate = DateTime.MinValue;

			// A PersonRow keeps its persisted values, which avoids a query. The new deleted date
			// is not read from it and comes only from the field values below.
			if (orgSave is PersonRow p)
			{
				// The crm person object has persisted values memorized. We don't need the below query.
				persistedContactId = (int)(p.GetPersistedFieldValue(p.PersonTableInfo.ContactId)!);
				persistedRetired = Convert.ToInt16(p.GetPersistedFieldValue(p.PersonTableInfo.Retired)); // the row gives its short fields as int
				persistedDeletedDate = (DateTime)(p.GetPersistedFieldValue(p.PersonTableInfo.DeletedDate)!);

				personNewContactId = p.ContactId;
				personNewRetired = p.Retired;
			}
			else
			{
				// On insert there is nothing stored yet, so every persisted value stays at 0 or
				// MinValue.
				if (singleSave.SqlType != SqlType.IsInsert)
				{
					// Query for values for person being updated or deleted
					S.NewSelect<PersonTableInfo>(personId)
						.Records(t => new Argument[] { t.ContactId, t.Retired, t.DeletedDate })
						.Select(r =>
						{
							// Capture the needed values
							{
								persistedContactId = r.Table.ContactId[r];
								persistedRetired = r.Table.Retired[r];
								persistedDeletedDate = r.Table.DeletedDate[r];
								return 0;
							}
						}).FirstOrDefault();
				}

				// Fields left out of the statement keep their stored value. For example, an update
				// that sets only retired keeps persistedContactId as the new contact.
				if (fvp == null || !fvp.TryGetIntValue(personContactIdArg, out personNewContactId))
				{
					personNewContactId = persistedContactId;
				}
				if (fvp == null || !fvp.TryGetIntValue(personRetiredArg, out personNewRetired))
				{
					personNewRetired = persistedRetired;
				}
			}

			// Deleted date doesn't actually affect the above code at all. Let's find out if it was changed, anyway:
			if (fvp == null || !fvp.TryGetDateTimeValue(personDeletedDateArg, out personNewDeletedDate))
			{
				personNewDeletedDate = persistedDeletedDate;
			}

			// Retrieve any existing main person id for the PERSISTED contact (if any, otherwise zero)
			// and any *other* main person id there might be for the person's NEW contact. Since
			// supportpersonid is unique, there can be only one main for each contact.

			int contactMainPersonId = 0;
			if (persistedContactId != 0)
			{
				contactMainPersonId = S.NewSelect<ContactTableInfo>(persistedContactId)
					.Records(t => t.SupportPersonId)
					.Select(r => r.Table.SupportPersonId[r])
					.FirstOrDefault();
			}
			int newContactsMainPersonId = 0;
			// When the contact is unchanged, the main already read is reused, which saves a second
			// query.
			if (personNewContactId == persistedContactId) // Just a shortcut query, we already have the value just retrieved, in the above code section.
			{
				newContactsMainPersonId = contactMainPersonId;
			}
			else if (personNewContactId != 0) // A new value to be persisted for the person object:
			{
				newContactsMainPersonId = S.NewSelect<ContactTableInfo>(personNewContactId)
					.Records(t => t.SupportPersonId)
					.Select(r => r.Table.SupportPersonId[r])
					.FirstOrDefault();
			}

			// Retired means the flag goes 0 to 1 or the deleted date goes from unset to set;
			// either one takes the person out of the active set. DateTime.MinValue stands for "no
			// deleted date" throughout.
			bool isPersonBeingRetired = (persistedRetired == 0 && personNewRetired == 1) || (persistedDeletedDate == DateTime.MinValue && personNewDeletedDate > DateTime.MinValue);

			// Unretired needs both the flag and the deleted date to end up cleared, while at least
			// one of them was set before.
			bool isPersonBeingUnretired = (persistedRetired == 1 || persistedDeletedDate > DateTime.MinValue)
				&& personNewRetired == 0 && personNewDeletedDate == DateTime.MinValue;

			// True when the person is main of the stored contact, or when that contact has no main
			// (0 or -1) and the person is being reactivated.
			bool isPersonBeingTakenOutOfOriginalContact = persistedContactId != 0 &&
				(contactMainPersonId == personId || ((contactMainPersonId == 0 || contactMainPersonId == -1) && isPersonBeingUnretired));

			// True when the person is already main of the target contact, or when that contact has
			// no main (0 or -1) and the person is not being retired. On delete the target contact
			// equals the stored one, so this also covers deleting the current main.
			bool isPersonNewContactMain = personNewContactId != 0 &&
				(newContactsMainPersonId == personId || ((newContactsMainPersonId == 0 || newContactsMainPersonId == -1) && !isPersonBeingRetired));

			if (!isPersonBeingTakenOutOfOriginalContact && !isPersonNewContactMain && (singleSave.SqlType == SqlType.IsDelete ||
				singleSave.SqlType == SqlType.IsUpdate))
			{
				// Neither the original nor the new contact is affected by this person, there's nothing more to do:
				return;
			}

			// Insert person: if the contact has no main person yet, this one becomes main
			if (singleSave.SqlType == SqlType.IsInsert && personNewContactId != 0)
			{
				// Both 0 and -1 are treated as "no main person" here, the same as in the checks
				// below.
				if (newContactsMainPersonId == 0 || newContactsMainPersonId == -1)
				{
					UpdateMainPersonId(personNewContactId, personId);
					return;
				}
			}

			// In case, The main person is being deleted, choose a new main from remaining active persons in this contact
			if (singleSave.SqlType == SqlType.IsDelete && isPersonNewContactMain)
			{
				// Excluding the deleted person's id makes sure it is never chosen again. If no
				// active person is left, 0 is written.
				UpdateMainPersonId(personNewContactId, FindNewMainPersonId(personNewContactId, personId));
				return;
			}

			// In case, the main person is being retired or soft deleted choose a new main from remaining active persons, in this contact
			if (singleSave.SqlType == SqlType.IsUpdate && isPersonBeingTakenOutOfOriginalContact && isPersonBeingRetired)
			{
				// The successor is chosen in the stored contact the person was main of. A person
				// who is also moved continues to the move handling below.
				UpdateMainPersonId(persistedContactId, FindNewMainPersonId(persistedContactId, personId));
				if (persistedContactId == personNewContactId)
					return;
			}

			// In case, a main person is being unretired, place him first in line in the contact
			if (singleSave.SqlType == SqlType.IsUpdate && isPersonBeingTakenOutOfOriginalContact && isPersonBeingUnretired)
			{
				// No return follows, so a person who is reactivated and moved at the same time
				// also goes through the move handling below.
				UpdateMainPersonId(persistedContactId, personId);
			}

			// Update contact if person was moved if this personss contact has is currently without a main person (let contact be, otherwise)
			if (singleSave.SqlType == SqlType.IsUpdate && persistedContactId != personNewContactId)
			{
				// Need to reluate in case deleted with the above logic while retired:
				if (isPersonBeingTakenOutOfOriginalContact)
				{
					// The person leaves the stored contact, so a successor is chosen there,
					// skipping this person.
					UpdateMainPersonId(persistedContactId, FindNewMainPersonId(persistedContactId, personId));
				}

				// If new contact is not this person we don't need update, otherwise
				if (personNewContactId != 0 && personNewContactId != -1)
				{
					if (newContactsMainPersonId == 0 || newContactsMainPersonId == -1)
					{
						// A retired person moving into a contact without a main does not become
						// its main.
						if (personNewRetired == 0)
						{
							UpdateMainPersonId(personNewContactId, personId);
						}
					}
				}
			}
		} //OnBeforeGenerate

		private void ProcessContactUpdate(PrivateSave singleSave, SoTable contactDef, SoField contactIdField)
		{
			ArgumentParameterCollection fvp = singleSave.InternalFieldValuePairs;
			FieldInfo supportPersonIdField = fvp.GetEquivalentField(contactDef._fieldFromName["supportpersonid"]);

			if (!fvp.TryGetIntValue(supportPersonIdField, out var specifiedSupportPersonId))
			{
				return;
			}
			// Only an explicit clear (0 or -1) is replaced; any real person id is kept as given.
			if (specifiedSupportPersonId != 0 && specifiedSupportPersonId != -1)
			{
				return;
			}

			int newContactId = (int)(singleSave.InternalPrimaryKeyValue.Value);

			// Find a new main person for the contact we're doing an update on
			// personId == 0 so its safe to call even in a deletion. Luckily, this query insertion is only for unsetting supportpersonid, not for
			// everything that happens when a contact is updated.
			int mainPersonId = FindNewMainPersonId(newContactId, 0);

			// The value is rewritten in the pending statement itself, so no extra update is issued
			// and this contact update is not intercepted again.
			foreach (System.Collections.DictionaryEntry entry in fvp)
			{
				if (entry.Key is FieldInfo fi && fi == supportPersonIdField)
				{
					if (entry.Value is Parameter param)
					{
						param.Value = mainPersonId;
						break;
					}
				}
			}
		}

		/// <devdoc>
		/// Find a new primary Person, used when deleting or retiring primary
		/// </devdoc>
		/// <param name="notThisPersonId">The person id is being deleted or retired</param>
		/// <param name="newContactId">The Contact Id of the person in question</param>
		private int FindNewMainPersonId(int newContactId, int notThisPersonId)
		{
			// Only active persons qualify: not retired and with no deleted date (null or
			// MinValue). The candidates are sorted by rank, then by id, so ties resolve the same
			// way every time. With no match, FirstOrDefault yields 0.
			var query = S.NewSelect<PersonTableInfo>(t =>
					t.ContactId.Equal(newContactId).And(t.PersonId.UnEqual(notThisPersonId))
					.And(t.Retired.Equal(0)).And(t.DeletedDate.IsNull().Or(t.DeletedDate.Equal(DateTime.MinValue))));
			query.OrderBy.Add(query.Table.Rank);
			query.OrderBy.Add(query.Table.PersonId);
			return query
				.Records(t => t.PersonId)
				.Select(r => r.Table.PersonId[r])
				.FirstOrDefault();
		} // FindNewMainPersonId

		private void UpdateMainPersonId(int contactId, int personId)
		{
			ContactTableInfo t = TablesInfo.GetContactTableInfo();
			// This update goes through the interceptor pipeline again; the depth guard makes the
			// nested call return at once.
			var query = S.NewUpdate("Auto-manage supportPersonId");
			query.SetPrimaryKey(t.ContactId);
			query.SetPrimaryKeyValue(S.Parameter(contactId));
			query.FieldValuePairs.Add(t.SupportPersonId, S.Parameter(personId));
			query.ExecuteNonQuery();
		}

		private class RecursionGuard : IDisposable
		{
			internal RecursionGuard()
			{
				_recursionCount.Value++;
			}

			public void Dispose()
			{
				_recursionCount.Value--;
			}
		}
	} //class
}
