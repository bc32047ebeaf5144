using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Security {
	/// <summary>
	/// Computes the rights for an item covered by a sentry based on
	/// the roles assigned to the context's associate.
	/// </summary>
	/// <remarks>
	/// Implements section(s) 7.3-7.8 of document SD00481
	/// </remarks>
	public abstract class RoleRightsSentry<TMainTable> : Sentry<TMainTable>
		where TMainTable : TableInfo {
		/// <summary>
		/// creates a  RoleRightsSentry
		/// </summary>
		/// <param name="coveredTables">coveredTables</param>
		protected RoleRightsSentry(SentryQueryInfo<TMainTable> coveredTables) : base(coveredTables) {}

		/// <summary>
		/// The rights as computed from roles.
		/// </summary>
		protected virtual ETableRight RoleTableRights {
			get {
				return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<Sentry.DataRightCache>().GetTableRight(MainTable.Definition.TableNumber, GetRecordOwnershipIndex());
			}
		}

		/// <summary>
		/// Gets the VisibleFor rights.
		/// </summary>
		protected virtual ETableRight VisibleForRights {
			get {
				if (SentryQueryInfo.HasVisibleFor) {
					// The simplified implementation of VisibleFor checks have these semantics
					//  - A table offers a VisibleForAll alternative to name a list of "visible for people" items
					//  - A set of rows has "visible for" if any of them is unlocked
					//  - Not given any VF specification, visibility is on

					var forAll = GetIntField(SentryQueryInfo.VisibleForTableInfo.ForAll);
					// The ForAll flag opens the row to everyone before any person or group is
					// checked.
					if (forAll > 0) return ETableRight.AllRights;

					var forRow = GetIntField(SentryQueryInfo.VisibleForTableInfo.ForAssocId);
					// A row tied to the current associate is visible.
					if (forRow == SoContext.CurrentPrincipal.GetAssociateId()) return ETableRight.AllRights;

					var forGroup = GetIntField(SentryQueryInfo.VisibleForTableInfo.ForGroupId);
					// A row tied to a group the current associate belongs to is visible.
					if (ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<UserGroupCache>().IsAssociateInGroup(forGroup)) return ETableRight.AllRights;

					// A row with no visible-for settings at all stays visible; any setting that
					// did not match above hides it.
					if (forAll == 0 && forRow == 0 && forGroup == 0) return ETableRight.AllRights;
					return ETableRight.None;
				}
				else // Not handled by this sentry: no restrictions
					return ETableRight.AllRights;
			}
		}

		///<inheritdoc/>
		public override ETableRight GetMainRight() {
			// With no read right on the owner field, every right is denied before roles are looked
			// at.
			if ((GetOwnerFieldRight() & EFieldRight.Read) == 0) return ETableRight.None;

			// Roles and visible-for are combined with AND, so either one alone can withhold a
			// right.
			return TableRight.And(RoleTableRights, VisibleForRights);
		}
	}
}
