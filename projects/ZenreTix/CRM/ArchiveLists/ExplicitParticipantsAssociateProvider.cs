/*
 * Restricts associate participants by either an explicit associate list or a group restriction,
 * never both at once. A single group value of -2 keeps every employee, and a single -1 keeps the
 * associates whose ids come from the "diaryowner" list provider's history items. Any other group
 * value filters by the primary group column or through the user group link table, depending on a
 * preference. When rows are populated, the seen column shows the current user's own row as
 * accepted and every other row as not seen.
 */
using ZenreTix.CRM.Arcshell;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SoDefinitions;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Cache;
using ZenreTix.Util;
using ZenreTix.Exceptions;


namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// This provider will handle Booking Pariticipants when of the 'associate' (or user) type.
	/// </summary>
	public sealed class ExplicitParticipantsAssociateProvider : ParticipantsAssociateProvider
	{
		/// <summary>
		/// Restriction holding the associate ids to list; it is used only when its value list is
		/// non-empty.
		/// </summary>
		private ArchiveColumnInfo _colAssociateRestriction = new ArchiveColumnInfo("associateRestrictionId", "[SR_RESTRICTION_BOOKINGASSOCIATE]", "[SR_RESTRICTION_BOOKINGASSOCIATE_TOOLTIP]", "int", false, false, "8c", "int");

		/// <summary>
		/// Restriction holding group ids, or one of the special values -2 and -1 handled in
		/// PostProcessQuery.
		/// </summary>
		private ArchiveColumnInfo _colGroupRestriction = new ArchiveColumnInfo("groupRestrictionId", "[SR_RESTRICTION_BOOKINGGROUP]", "[SR_RESTRICTION_BOOKINGGROUP_TOOLTIP]", "int", false, false, "8c", "int");

		private ExplicitParticipantsHelper _helper;

		public ExplicitParticipantsAssociateProvider() : base()
		{
		}

		public override void PostProcessQuery()
		{
			// check arguments
			ArchiveRestrictionInfo associateRestriction = ExtractRestriction(_colAssociateRestriction.Name);
			// Both restrictions are read up front so that the assertion and the mutual-exclusion
			// check can see them together.
			ArchiveRestrictionInfo groupRestriction = ExtractRestriction(_colGroupRestriction.Name);
			//
			Diagnostic.Diagnose(delegate(Diagnostic d)
			{
				// Only diagnoses the state; no restriction is added when both are missing.
				d.Assert((associateRestriction != null) || (groupRestriction != null), "Must have valid explicit restriction on associate or group");
			});
			//
			ZenreTix.CRM.Data.AssociateTableInfo associateTableInfo = _associateExtender.TableToExtend as ZenreTix.CRM.Data.AssociateTableInfo;
			//
			if (groupRestriction != null)
			{
				if (associateRestriction != null)
				{
					// Combining both restrictions is rejected before any query change is made.
					throw new SoIllegalOperationException("You cannot use " + _colAssociateRestriction.Name + " and " + _colGroupRestriction.Name + " at the same time");
				}
				//
				if (groupRestriction.NumValues == 1 && groupRestriction.GetIntValue(0) == -2)
				{
                    // Every associate
                    RootQuery.Query.RestrictionAnd(associateTableInfo.Type.Equal(S.Parameter((int)AssociateType.Employee)));
				}
				else if (groupRestriction.NumValues == 1 && groupRestriction.GetIntValue(0) == -1)
				{
					// Every diary user

					ISoListProvider diaryHist = SoListProviderFactory.Create("diaryowner", string.Empty, null, true, false);

					// Blocks synchronously on the async history call and maps each returned item
					// to its Id.
					int[] ids = CollectionOps.ConvertToArray<ISoListItem, int>(
						diaryHist.GetHistoryItemsAsync().GetAwaiter().GetResult(),
						delegate(ISoListItem item){ return item.Id; });

					if (ids.Length == 0)
					{
						// With no diary owners, the query filters on associate id -1 instead of
						// building an IN list with no values.
						RootQuery.Query.RestrictionAnd(associateTableInfo.AssociateId.Equal(S.Parameter(-1)));
					}
					else
					{
						// For example, ids {3, 7} produce associateId IN (3, 7).
						RootQuery.Query.RestrictionAnd(associateTableInfo.AssociateId.In(Argument.ToArgumentArray<int>(ids)));
					}
				}
				else
				{
					// From regular Associate Group

					UserGroupLinkTableInfo userGroupLinkTableInfo = TablesInfo.GetUserGroupLinkTableInfo();

					// When true, only the primary group index on the associate row is compared;
					// otherwise membership in any linked group counts.
					if (MDOPreferenceCache.GetCurrent().GetShowAssociatesInPrimaryGroupOnly())
					{
						RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(groupRestriction, associateTableInfo.GroupIdx));
					}
					else
					{
						// Inner join, so only associates that have a user group link with a
						// matching group id remain.
						RootQuery.Query.JoinRestriction.InnerJoin(associateTableInfo.AssociateId.Equal(userGroupLinkTableInfo.AssocId),
							RestrictionOperations.CreateSqlRestriction(groupRestriction, userGroupLinkTableInfo.UserGroupId));
					}
				}

			}
			else if (associateRestriction != null && !CollectionOps.IsNullOrEmpty(associateRestriction.Values))
			{
				// An associate restriction is ignored when its Values collection is null or empty,
				// and no filter is added.
				RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(associateRestriction, associateTableInfo.AssociateId));
			}

            // Created before base.PostProcessQuery so it exists when rows are read.
            _helper = new ExplicitParticipantsHelper();

			// Set default sort order
			base.PostProcessQuery();
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base fills the icon, id, email and link-hint columns first; the helper and the
			// seen column are added on top of them.
			base.InnerPopulateRowFromReader(reader, row);

			//
			// Extensions
			//
			_helper.InnerPopulateRowFromReader(reader, row);

			// now do the customization
			if (WantColumnForOutput(_colSeen))
			{
                // RowKey is compared with the logged-on associate's id.
                if (row.RowKey == SoContext.CurrentPrincipal.AssociateId)
                {
					// The current user's own row is shown as accepted, with no tooltip text.
					row.AddOverlappingColumn(_colSeen.Name, "Booking_Accepted", string.Empty);
                }
                else
                {
					row.AddOverlappingColumn(_colSeen.Name, "Booking_Not_Seen", "[SR_INVITE_NEW]");
                }
			}

		}
	}
}
