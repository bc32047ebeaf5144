/*
 * Picks the user id that should own a ticket. An owner already set on the ticket is returned as
 * is. Otherwise, for a principal holding the escalate license, the code tries these in order: the
 * recent owner of the same customer's tickets in the category, the person's support associate, the
 * company's support associate, and finally the category's delegation method. That method is either
 * a weighted rotation or the member with the fewest active tickets. Without the license, a saved
 * ticket keeps its stored owner, and user id 1 is the final fallback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Extensions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Ticket;

public static class TicketOwnerResolver
{
	/// <summary>
	/// Loads the stored ticket and overwrites its category, owner and customer in memory only,
	/// without saving, then resolves through the row overload.
	/// </summary>
	public static async Task<int> ResolveOwnerAsync(int ticketId, int ejCategoryId, int personId, int ownedBy, CancellationToken cancellationToken = default)
	{
		var ticketRow = await TicketRow.GetFromIdxTicketIdAsync(ticketId, cancellationToken);
		ticketRow.Category = ejCategoryId;
		ticketRow.OwnedBy = ownedBy;
		ticketRow.CustId = personId;
		return await ResolveOwnerAsync(ticketRow, cancellationToken);
	}

	public static async Task<int> ResolveOwnerAsync(TicketRow ticketRow, CancellationToken cancellationToken = default)
	{
		// 1 is the fallback owner whenever no rule yields a user; GetLastTicketOwner excludes it
		// and the later check requires an id above 1, so it never counts as a real previous owner.
		int ownerId = 1;
		if (ticketRow.OwnedBy > 0)
			return ticketRow.OwnedBy;

		if (SoContext.CurrentPrincipal.HasLicense("zenretix.escalate")) // just extra protection.
		{
			var category = await EjCategoryRow.GetFromIdxEjCategoryIdAsync(ticketRow.Category, cancellationToken);

			//last person from same customer and same category
			if (ticketRow.CustId > 0 && category.AssignmentLag > 0)
			{
				// AssignmentLag is used as minutes: with a lag of 30, only the customer's tickets
				// created in the last 30 minutes count, and the current ticket is excluded.
				int lastTicketOwnerId = GetLastTicketOwner(ticketRow.CustId, category.EjCategoryId, category.AssignmentLag, ticketRow.TicketId);
				if (lastTicketOwnerId > 1)
				{
					var lastTicketOwner = await EjuserRow.GetFromIdxEjuserIdAsync(lastTicketOwnerId, cancellationToken);
					var ejCategoryCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<EjCategoryCache>(cancellationToken);
					// The earlier owner is reused only while still of normal status and still a
					// member or master of the category; otherwise resolution falls through to the
					// next rule.
					if (lastTicketOwner.Status == (short)EjUserStatus.StatusNormal &&
						ejCategoryCache.IsMemberOrMasterOfCategory(category.EjCategoryId, lastTicketOwnerId))
						return lastTicketOwnerId;
				}
			}

			//if customer has the flag is there any local customer support
			if (ticketRow.CustId > 0 && category.Flags.HasFlag(TicketCategoryFlags.DelegateToOurContact))
			{
				// The person's own support associate takes precedence over the company's; a result
				// of 0 or less moves on to the next lookup.
				int id = await GetCustomerSupportEjUserIdAsync(ticketRow.CustId, cancellationToken);
				if (id > 0)
					return id;

				id = await GetCompanySupportEjUserIdAsync(ticketRow.CustId, cancellationToken);
				if (id > 0)
					return id;
			}

			// Even and Weighted share one routine that differs only in how members are weighted;
			// Not and any unlisted method return the fallback 1.
			switch (category.DelegateMethod)
			{
				case TicketCategoryDelegateMethod.Even:
				case TicketCategoryDelegateMethod.Weighted:
					// OwnedBy is passed as the user to exclude; here it is always 0 or less,
					// because a positive owner returned at the top.
					return await DelegateWeightedAsync(category, ticketRow.OwnedBy, ticketRow.TicketId, cancellationToken);
				case TicketCategoryDelegateMethod.Unfair:
					return await DelegateUnfairAsync(category, ticketRow.OwnedBy, cancellationToken);
				case TicketCategoryDelegateMethod.Not:
					return ownerId;
				default:
					return ownerId;
			}
		}
		else if (!ticketRow.IsNew)
		{
			//people without escalate can only change forward since
			//the category membership query checks for escalate

			int categoryOwned = await S.NewSelect<TicketTableInfo>(ticketRow.TicketId)
								.ExecuteScalarAsync<int>(t => t.OwnedBy, cancellationToken);
			// Reads the owner stored in the database rather than the in-memory row, so a user
			// without escalate keeps the ticket's saved owner.
			if (categoryOwned > 0)
				return categoryOwned;
		}

		//default to OwnerEjId
		return ownerId;
	}

	#region
	/// <summary>
	/// Returns the owner of the newest ticket (highest ticket id) for this customer, filed
	/// originally in this category and created within maxMinutes of local time; returns 0 when
	/// there is none.
	/// </summary>
	private static int GetLastTicketOwner(int customerId, int categoryId, int maxMinutes, int currentTicketId)
	{
		DateTime date = DateTime.Now.AddMinutes(-maxMinutes);

		var qry = S.NewSelect<TicketTableInfo>();
		qry.ReturnFields.Add(qry.Table.OwnedBy);
		qry.RestrictionAnd(qry.Table.CustId.Equal(customerId)
			.And(qry.Table.OrigCategory.Equal(categoryId))
			.And(qry.Table.TicketId.UnEqual(currentTicketId))
			.And(qry.Table.OwnedBy.UnEqual(1))
			.And(qry.Table.CreatedAt.GreaterThanOrEqual(date)));
		qry.OrderBy.Add(qry.Table.TicketId, OrderBySortType.Descending);

		// Only the first row of the descending order is read, which is the newest matching ticket.
		int ret = qry.ExecuteScalar<int>();
		if (ret > 0)
			return ret;

		return 0;
	}

	/// <summary>
	/// Follows person to support associate to user and returns that user only if its status is 1.
	/// </summary>
	private static async Task<int> GetCustomerSupportEjUserIdAsync(int personId, CancellationToken cancellationToken)
	{
		var qry = S.NewSelect<PersonTableInfo>(personId);
		AssociateTableInfo associateTableInfo = qry.JoinRestriction.AddJoin(qry.Table.SupportAssociateId_InnerJoin_Associate);
		EjuserTableInfo ejuserTableInfo = qry.JoinRestriction.AddJoin(associateTableInfo.EjUserId_InnerJoin_Ejuser);
		qry.ReturnFields.Add(ejuserTableInfo.EjuserId);
		qry.RestrictionAnd(ejuserTableInfo.Status.Equal(1));
		return await qry.ExecuteScalarAsync<int>(cancellationToken);
	}

	/// <summary>
	/// Same chain as the person lookup, but through the support associate of the person's company
	/// (contact).
	/// </summary>
	private static async Task<int> GetCompanySupportEjUserIdAsync(int personId, CancellationToken cancellationToken)
	{
		var qry = S.NewSelect<PersonTableInfo>(personId);
		ContactTableInfo contactTableInfo = qry.JoinRestriction.AddJoin(qry.Table.ContactId_InnerJoin_Contact);
		AssociateTableInfo associateTableInfo = qry.JoinRestriction.AddJoin(contactTableInfo.SupportAssociateId_InnerJoin_Associate);
		EjuserTableInfo ejuserTableInfo = qry.JoinRestriction.AddJoin(associateTableInfo.EjUserId_InnerJoin_Ejuser);
		qry.ReturnFields.Add(ejuserTableInfo.EjuserId);
		qry.RestrictionAnd(ejuserTableInfo.Status.Equal(1));
		return await qry.ExecuteScalarAsync<int>(cancellationToken);
	}

	/// <summary>
	/// Each eligible member appears Weight times in a list, once each under Even, and the list is
	/// indexed by catTicks modulo its length. Example: A with weight 2 and B with weight 1 give [A,
	/// A, B]; catTicks 4 selects 4 % 3 = 1, which is A.
	/// </summary>
	private static async Task<int> DelegateWeightedAsync(EjCategoryRow category, int notUser, int ticketId, CancellationToken cancellationToken)
	{
		//get limit_ticket_delegation
		string limitTicketDelegationStr = (await RegistryExtensions.GetRegistryRowAsync(Registry.DelegateAlgorithm, null, cancellationToken)).RegValue;
		var delegateMethod = category.DelegateMethod;

		int catTicks = 0;
		// A registry value that is not numeric leaves catTicks at 0, so the first list entry is
		// chosen.
		if (int.TryParse(limitTicketDelegationStr, out int delegateAlgorithm))
		{
			catTicks = await GetCategoryItemsCountAsync(category, ticketId, delegateAlgorithm, cancellationToken);
		}

		var users = await GetCategoryMembershipUsersAsync(category, notUser, cancellationToken);
		// Members with a weight of 0 or less add no entries and so are never picked.
		List<int> delegationList = new(users.Count);
		foreach (var (UserId, Weight) in users)
		{
			int userId = UserId;
			short weight = Weight;
			if (delegateMethod == TicketCategoryDelegateMethod.Even)
				weight = 1;
			for (int i = 0; i < weight; ++i)
				delegationList.Add(userId);
		}

		//something went wrong, revert to owner user ID
		if (!delegationList.Any())
		{
			// If excluding a user left nobody, the routine retries once with no exclusion (-1)
			// before falling back.
			if (notUser > 0)
				return await DelegateWeightedAsync(category, -1, ticketId, cancellationToken);

			// When the list stays empty, the category master is used if the flag is set; otherwise
			// the result is 1.
			if (category.Flags.HasFlag(TicketCategoryFlags.DefaultToCategoryMaster))
			{
				return category.CategoryMaster;
			}

			return 1;
		}

		return delegationList[catTicks % delegationList.Count];
	}

	/// <summary>
	/// Picks the member with the fewest active tickets, running one count query per member; on a
	/// tie the earlier member in query order wins.
	/// </summary>
	private static async Task<int> DelegateUnfairAsync(EjCategoryRow category, int notUser, CancellationToken cancellationToken)
	{
		int currentUserId = -1;
		int currentCount = -1;
		var users = await GetCategoryMembershipUsersAsync(category, notUser, cancellationToken);
		var userList = users.Select(x => x.UserId).ToList();
		foreach (int id in userList)
		{
			int count = await GetUserActiveTicketsCountAsync(id, cancellationToken);

			// currentUserId of -1 means no candidate yet, so the first member always seeds the
			// comparison.
			if (currentUserId == -1 || currentCount > count)
			{
				currentUserId = id;
				currentCount = count;
			}
		}

		if (currentUserId != -1)
			return currentUserId;

		if (notUser > 0)
			return await DelegateUnfairAsync(category, -1, cancellationToken);

		// The category master is used only when it is positive.
		if (category.Flags.HasFlag(TicketCategoryFlags.DefaultToCategoryMaster) && category.CategoryMaster > 0)
			return category.CategoryMaster;

		return 1;
	}

	/// <summary>
	/// Gives the rotation position. Algorithm 0 counts the category's tickets with a lower id than
	/// this one, or all of them when ticketId is 0 or less. Algorithm 1 returns and advances the
	/// stored per-category counter. Any other value gives 0.
	/// </summary>
	private static async Task<int> GetCategoryItemsCountAsync(EjCategoryRow ejCategoryRow, int ticketId, int delegateAlgorithm, CancellationToken cancellationToken)
	{
		if (delegateAlgorithm == 0)
		{
			var qry = S.NewSelect<TicketTableInfo>();
			qry.RestrictionAnd(qry.Table.Category.Equal(ejCategoryRow.EjCategoryId));
			if (ticketId > 0)
				qry.RestrictionAnd(qry.Table.TicketId.LessThan(ticketId));

			return await qry.RecordsAsync(r => S.FieldExpression.CountAll(r.PrimaryKeyField), cancellationToken)
					.Select(r => r.Reader.GetInt32(0))
					.FirstOrDefaultAsync(cancellationToken);
		}
		else if (delegateAlgorithm == 1)
		{
			return await IncrementDelegateCounterAsync(ejCategoryRow, cancellationToken);
		}

		return 0;
	}

	/// <summary>
	/// Returns distinct (user, weight) pairs for normal-status members of the category, leaving out
	/// notUser. With OnlyLoggedInUsers, only users with a web-page login in logged-in state that is
	/// recent enough are kept.
	/// </summary>
	private static async Task<List<(int UserId, short Weight)>> GetCategoryMembershipUsersAsync(
		EjCategoryRow category, int notUser, CancellationToken cancellationToken)
	{
		var qryCategoryMembership = S.NewSelect<CategoryMembershipTableInfo>();

		var ejUserTableInfo = TablesInfo.GetEjuserTableInfo();
		qryCategoryMembership.JoinRestriction.InnerJoin(ejUserTableInfo.EjuserId.Equal(qryCategoryMembership.Table.UserId));

		qryCategoryMembership.ReturnFields.Add(qryCategoryMembership.Table.UserId);
		qryCategoryMembership.ReturnFields.Add(qryCategoryMembership.Table.Weight);

		qryCategoryMembership.RestrictionAnd(qryCategoryMembership.Table.CategoryId.Equal(category.EjCategoryId));
		qryCategoryMembership.RestrictionAnd(ejUserTableInfo.Status.Equal((int)Convert.ToInt16(EjUserStatus.StatusNormal)));

		//don't choose the previous user
		qryCategoryMembership.RestrictionAnd(qryCategoryMembership.Table.UserId.UnEqual(notUser));

		//idle status
		if (category.Flags.HasFlag(TicketCategoryFlags.OnlyLoggedInUsers))
		{
			LoginTableInfo loginTableInfo = TablesInfo.GetLoginTableInfo();
			var idleThreshold = DateTime.Now;
			// The threshold is in hours and defaults to 2: a login is kept when its Idle time is
			// at or after now minus 2 hours.
			int idleThresholdHours = await SoPreference.GetIntAsync("serviceSettings", "idleThreshold", 2, cancellationToken);
			idleThreshold = idleThreshold.AddHours(-idleThresholdHours);

			qryCategoryMembership.JoinRestriction.InnerJoin(
				ejUserTableInfo.EjuserId.Equal(loginTableInfo.UserId));

			qryCategoryMembership.RestrictionAnd(loginTableInfo.Status.Equal(Convert.ToInt32(CsLoginStatus.LoginStatusLogIn)));
			qryCategoryMembership.RestrictionAnd(loginTableInfo.LoginOrigin.Equal(Convert.ToInt32(CsLoginOrigin.OriginWebPages)));
			qryCategoryMembership.RestrictionAnd(loginTableInfo.Idle.GreaterThanOrEqual(idleThreshold));
		}

		// Distinct drops repeated pairs, such as those the login join yields when a user has
		// several matching login rows.
		return await qryCategoryMembership.RecordsAsync(a => new Argument[] { a.UserId, a.Weight }, cancellationToken)
			.Select(r => (r.Table.UserId[r], r.Table.Weight[r]))
			.Distinct()
			.ToListAsync(cancellationToken);
	}

	/// <summary>
	/// Counts active tickets owned by the user across all categories.
	/// </summary>
	private static async Task<int> GetUserActiveTicketsCountAsync(int userId, CancellationToken cancellationToken)
	{
		var qry = S.NewSelect<TicketTableInfo>();
		qry.RestrictionAnd(qry.Table.OwnedBy.Equal(userId));
		qry.RestrictionAnd(qry.Table.Status.Equal(TicketBaseStatus.Active));

		//Ignore the sentry here as it is only a problem when it comes
		//to the reports where one might not be able to see the tickets
		//that are open as a result.
		qry.SetIgnoreSentry(true);

		return await qry.RecordsAsync(r => S.FieldExpression.CountAll(r.PrimaryKeyField), cancellationToken)
				.Select(r => r.Reader.GetInt32(0))
				.FirstOrDefaultAsync(cancellationToken);
	}

	/// <summary>
	/// Returns the counter value from before the increment and saves the increased value, so
	/// successive calls yield 0, 1, 2 and so on.
	/// </summary>
	private static async Task<int> IncrementDelegateCounterAsync(EjCategoryRow ejCategoryRow, CancellationToken cancellationToken)
	{
		int count = ejCategoryRow.DelegateCounter;
		++ejCategoryRow.DelegateCounter;
		await ejCategoryRow.SaveAsync();
		return count;
	}
	#endregion
}
