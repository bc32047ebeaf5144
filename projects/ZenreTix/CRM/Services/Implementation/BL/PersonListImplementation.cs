/*
 * Builds person lists for the CRM service layer. Each query builds a CustomSearch (a restriction,
 * plus inner joins to the project-member, associate or history tables where needed) and passes it
 * to PersonImplementation.PopulateFromRDB, which loads the persons. GetColleaguesBySource runs up
 * to three such queries, chosen by flag, and merges them through AddToPersonList, which drops
 * duplicate person ids and caps the total. The owner lookups find an associate id, either from the
 * current principal or by a raw select through an SoConnection, and then load that associate as a
 * person. The rank methods run PersonRankHelper's asynchronous operations and block until they
 * return a result.
 */
using System;
using System.Collections;

using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.Implementation.Util;
using CustomSearch = ZenreTix.CRM.Archives.PersonList.CustomSearch;


namespace ZenreTix.CRM.Services.Implementation.BL
{
	/// <summary>
	/// Summary description for PersonListImplementation.
	/// </summary>
	internal class PersonListImplementation
	{
		public static Person[] GetPersonList(int[] personIds)
		{
			// A null or empty id array returns an empty array without touching the database, so
			// the IN clause below always has at least one argument.
			if (CollectionOps.IsNullOrEmpty(personIds)) { return new Person[0]; }

			Argument[] personIdsArguments = Argument.ToArgumentArray(personIds);

			CustomSearch	cs		= new CustomSearch();
			// One IN restriction on PersonId loads every requested person in a single query; ids
			// that match no row are simply absent from the result.
			cs.Restriction				= Argument.New(cs.PersonTableInfo.PersonId).In(personIdsArguments);

			return PersonImplementation.PopulateFromRDB(cs);
		}


		public static Person[] GetPersonsFromContact(int contactId)
		{
			CustomSearch	cs		= new CustomSearch();
			cs.Restriction				= Argument.New(cs.PersonTableInfo.ContactId).Equal(S.Parameter(contactId))
											.And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1)));		// don't return retired persons.

			return PersonImplementation.PopulateFromRDB(cs);
		}


		public static Person[] GetPersonsFromProject(int projectId)
		{
			ProjectMemberTableInfo	tiProjectMember	= TablesInfo.GetProjectMemberTableInfo();

			CustomSearch	cs		= new CustomSearch();
			// The inner join limits persons to those with a project-member row. Unlike the contact
			// and colleague queries, this one has no Retired filter.
			cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiProjectMember.PersonId));
			cs.Restriction				= Argument.New(tiProjectMember.ProjectId).Equal(S.Parameter(projectId));

			return PersonImplementation.PopulateFromRDB(cs);
		}

		/// <summary>
		/// Gets all active persons that represent  a colleague
		///  (type=0(person), deleted=0, department>0, person.retired != 1) 
		/// </summary>
		public static Person[] GetColleagues()
		{
			AssociateTableInfo	tiAssociate	= TablesInfo.GetAssociateTableInfo();

			CustomSearch	cs		= new CustomSearch();
			cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiAssociate.PersonId));
			cs.Restriction				= Argument.New(tiAssociate.Type).Equal(S.Parameter(0))
											.And(Argument.New(tiAssociate.Deleted).Equal(S.Parameter(0)))
											.And(Argument.New(tiAssociate.GroupIdx).GreaterThan(S.Parameter(0)))
											.And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1)));	// don't return retired persons.

			return PersonImplementation.PopulateFromRDB(cs);
		}


		public static Person[] GetColleaguesByDepartment(int departmentId)
		{
			AssociateTableInfo	tiAssociate	= TablesInfo.GetAssociateTableInfo();

			CustomSearch	cs		= new CustomSearch();
			cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiAssociate.PersonId));
			// This matches the exact GroupIdx against departmentId, where GetColleagues only
			// requires GroupIdx to be greater than 0.
			cs.Restriction				= Argument.New(tiAssociate.Type).Equal(S.Parameter(0))
											.And(Argument.New(tiAssociate.Deleted).Equal(S.Parameter(0)))
											.And(Argument.New(tiAssociate.GroupIdx).Equal(S.Parameter(departmentId)))
											.And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1)));		// don't return retired persons.

			return PersonImplementation.PopulateFromRDB(cs);
		}


		public static Person[] GetColleaguesBySource(AssociateSourceType sourceType, int count)
		{
			// result variable
			Person[] results = new Person[0];

			// The current user's associate id is used by both the history query and the preference
			// query below.
			int		uid		= SoContext.CurrentPrincipal.AssociateId;



			// Get recently used list; one person for each history entry.
			if ((sourceType & AssociateSourceType.RecentList) > 0)
			{
				HistoryTableInfo		tiHistory		= TablesInfo.GetHistoryTableInfo();
				AssociateTableInfo		tiAssociate		= TablesInfo.GetAssociateTableInfo();

				CustomSearch			cs		= new CustomSearch();
				// Two joins run person to associate to history, so each matching history entry
				// yields the person behind the associate it refers to.
				cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiAssociate.PersonId));
				cs.JoinRestriction.InnerJoin(Argument.New(tiAssociate.AssociateId).Equal(tiHistory.RecordId));
				// The filters keep history rows owned by the current user that point at associate
				// records (TableId and ExtraId both equal the associate table number). They skip
				// the user's own associate, and keep only type 0 associates who are not retired.
				cs.Restriction				= Argument.New(tiHistory.AssociateId).Equal(S.Parameter(uid))
												.And(Argument.New(tiHistory.TableId).Equal(S.Parameter(tiAssociate.DictionaryTableNumber)))
												.And(Argument.New(tiHistory.ExtraId).Equal(S.Parameter(tiAssociate.DictionaryTableNumber)))
												.And(Argument.New(tiHistory.RecordId).UnEqual(S.Parameter(uid)))
												.And(Argument.New(tiAssociate.Type).Equal(S.Parameter(0)))
                                                .And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1)));		// don't return retired persons.

				// The same person can appear in several history entries. AddToPersonList collapses
				// them by PersonId and stops adding once count is reached.
				results		= AddToPersonList(results, cs, count);
			}

			// add to query, if past max or we want all, extract UserPreference for RecentAssociates.
			if ((sourceType & AssociateSourceType.Grouplist) > 0)
			{
				// A count of -1 means no limit. Otherwise this source is queried only while the
				// list is short: with count 10 and 4 recent persons, up to 6 more can come from
				// here.
				if (count == -1 || results.Length < count)
				{
					UserPreferenceRows.CustomSearch csUserPreference = new UserPreferenceRows.CustomSearch();
					// This reads the current user's individual DiaryView preference, whose key is
					// "DiaryViewAssociates" followed by the principal's Associate value. Like is
					// given no wildcard, so the pattern must match the whole value.
					csUserPreference.Restriction = Argument.New(csUserPreference.TableInfo.Prefsection).Like(S.Parameter("DiaryView"))
						.And(Argument.New(csUserPreference.TableInfo.Prefkey).Like(S.Parameter("DiaryViewAssociates" + SoContext.CurrentPrincipal.Associate)))
						.And(Argument.New(csUserPreference.TableInfo.Deflevel).Equal(S.Parameter((int)PreferenceLevel.Individual)))
						.And(Argument.New(csUserPreference.TableInfo.OwnerId).Equal(S.Parameter(uid)));
					// The cast runs the search. Only the first matching row is used.
					UserPreferenceRows rows = (UserPreferenceRows)csUserPreference;
					if (rows.Count > 0)
					{
						#region splitting behaviour

						char[]			seps		= { ',' };
						// The preference value is a comma-separated list of associate ids. A part
						// that is not an integer makes Convert.ToInt32 throw.
						string[]		parts		= rows[0].Prefvalue.Split(seps);

						// The last split element is always skipped. For example, "5,7," splits
						// into "5", "7" and "", which gives the arguments 5 and 7.
						Argument[] AssociateIdArgs = new Argument[parts.Length - 1];

						for (int i = 0; i < parts.Length - 1; i++)
							AssociateIdArgs[i]      = S.Parameter(Convert.ToInt32(parts[i]));

						AssociateTableInfo	tiAssociate	= TablesInfo.GetAssociateTableInfo();
						CustomSearch	cs			= new CustomSearch();
						cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiAssociate.PersonId));
						// The listed associates are kept only if they are type 0 and their persons
						// are not retired. Deleted and GroupIdx are not checked here.
						cs.Restriction				= (Argument.New(tiAssociate.AssociateId).In(AssociateIdArgs)
							.And(Argument.New(tiAssociate.Type).Equal(S.Parameter(0)))
							.And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1))));		// don't return retired persons.
	
						results = AddToPersonList(results, cs, count);

						#endregion
					}
				}
			}

			// add to query, if past max or we want all, extract rest.
			if ((sourceType & AssociateSourceType.Others) > 0)
			{
				// This fills the remaining slots with every active colleague, using the same
				// criteria as GetColleagues. It runs only while under count, or always when count
				// is -1.
				if (count == -1 || results.Length < count)
				{
					AssociateTableInfo	tiAssociate	= TablesInfo.GetAssociateTableInfo();
					
					CustomSearch	cs		= new CustomSearch();
					cs.JoinRestriction.InnerJoin(Argument.New(cs.PersonTableInfo.PersonId).Equal(tiAssociate.PersonId));
					cs.Restriction				= Argument.New(tiAssociate.Type).Equal(S.Parameter(0))
													.And(Argument.New(tiAssociate.Deleted).Equal(S.Parameter(0)))
													.And(Argument.New(tiAssociate.GroupIdx).GreaterThan(S.Parameter(0)))
													.And(Argument.New(cs.PersonTableInfo.Retired).UnEqual(S.Parameter(1)));	// don't return retired persons.

					results		= AddToPersonList(results, cs, count);
				}
			}

			// return!
			return results;
		}


		private static Person[] AddToPersonList(Person[] persons, CustomSearch select, int count)
		{
			// This query runs in full every time. The cap is applied only while merging.
			Person[]	newList	= PersonImplementation.PopulateFromRDB(select);

			// add object to hast, for fast lookup calue extraction!
			Hashtable	list	= new Hashtable();
			// Persons already collected are kept first and never trimmed, even if there are
			// already more than count of them.
			if (persons != null)
				foreach (Person person in persons)
					list.Add(person.PersonId, person);

			// add, with throw-away, if over count and -1 isn't used.
			foreach (Person person in newList)
			{
				// Person ids already in the list are skipped, so duplicates neither count toward
				// the limit nor replace the earlier object.
				if (!list.ContainsKey(person.PersonId))
				{
					// New persons stop being added once the table holds count entries. With count
					// 10 and 8 existing persons, at most 2 new ones are added. A count of -1 never
					// breaks.
					if (list.Count >= count && count != -1) { break; }
					list.Add(person.PersonId, person);
				}
			}


			// create new array and ship!
			Person[]	results	= new Person [list.Count];
			// The array follows the Hashtable's enumeration order, not the order in which the
			// queries returned the persons.
			list.Values.CopyTo(results, 0);
			return results;
		}


		/// <summary>
		/// Returns my owner, the returned Person object will be null if no owner is defined for the person (typically the boss)
		/// </summary>
		public static Person GetMyOwner()
		{
			CustomSearch cs = new CustomSearch();
			// The current principal's ContactOwnerId is matched against AssociateId. If no
			// associate matches, the method returns null.
			cs.Restriction = Argument.New(cs.AssociateTableInfo.AssociateId).Equal(S.Parameter(SoContext.CurrentPrincipal.ContactOwnerId));
			Person[] persons = PersonImplementation.PopulateFromRDB(cs);
			if (persons == null || persons.Length == 0) { return null; }

			return persons[0];
		}


		/// <summary>
		/// Returns the owner of the person's contact, the returned Person object will be null if no owner is defined
		/// </summary>
		public static Person GetOwnerOnPersonId(int personId)
		{
			// get the contact owner's associateId from personId
			PersonTableInfo tiPerson = TablesInfo.GetPersonTableInfo();
			ContactTableInfo tiContact = TablesInfo.GetContactTableInfo();
			Select select = S.NewSelect();
			select.ReturnFields.Add(tiContact.AssociateId);
			// The join from person to contact reads the owning associate id of the contact that
			// the person belongs to.
			select.JoinRestriction.InnerJoin(Argument.New(tiPerson.ContactId).Equal(tiContact.ContactId));
			select.Restriction = Argument.New(tiPerson.PersonId).Equal(S.Parameter(personId));

			int ownerId = 0;
			using (SoConnection conn = ConnectionFactory.GetConnection())
			{
				SoCommand cmd = conn.CreateCommand();
				cmd.SqlCommand = select;
				conn.Open();
				using (SoDataReader reader = cmd.ExecuteReader())
				{
					// Only the first row is read. With no row, ownerId stays 0.
					if (reader.Read())
						ownerId = reader.GetInt32(0);
				}
				conn.Close();
			}

			// An ownerId of 0 covers both an unknown person and a contact with no owner, and both
			// return null without a second query.
			if (ownerId == 0)
				return null;

			// get person from associate
			CustomSearch cs = new CustomSearch();
			// This is an IN restriction with a single argument, so it acts as an equality test on
			// the owner's associate id.
			cs.Restriction = Argument.New(cs.AssociateTableInfo.AssociateId).In(S.Parameter(ownerId));
			Person[] persons = PersonImplementation.PopulateFromRDB(cs);
			if (persons == null || persons.Length == 0) { return null; }

			return persons[0];
		}


		public static int ChangePersonRank(int personId, bool moveUp)
		{
			PersonRankHelper helper = new PersonRankHelper();
			// The async helper is run through SafeBlock, whose result is returned synchronously.
			// CancellationToken.None means a caller of this method cannot cancel the operation.
			return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => helper.ChangePersonRankAsync(personId, moveUp, System.Threading.CancellationToken.None));
		}

		/// <summary>
		/// Sets the rank of a person to a particular value
		/// </summary>
		/// <param name="personId">Id of the person to change</param>
		/// <param name="desiredRank">New rank for the person</param>
		/// <returns>true if the person's rank actually changed</returns>
		public static bool SetPersonRank(int personId, short desiredRank)
		{
			PersonRankHelper helper = new PersonRankHelper();
			// This blocks on the async rank change in the same way as ChangePersonRank and returns
			// its bool result.
			return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => helper.SetPersonRankAsync(personId, desiredRank, System.Threading.CancellationToken.None));
		}

		public static bool NormalizeRanks(int contactId)
		{
			PersonRankHelper helper = new PersonRankHelper();
			// This blocks on the async normalisation of the rank values for all persons of the
			// given contact.
			return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => helper.NormalizeRanksAsync(contactId, System.Threading.CancellationToken.None));
		}
	}
}
