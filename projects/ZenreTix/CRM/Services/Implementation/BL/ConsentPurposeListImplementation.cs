/*
 * Reads consent purposes straight from a select on the purpose table, without going through the
 * row class. The two public methods differ only in the restriction they add before the private
 * method runs the query. Each record becomes a ConsentPurpose, with its associate looked up
 * separately.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	public static class ConsentPurposeListImplementation
	{
		public static ConsentPurpose[] GetConsentPurposes()
		{
			// Leaves out rows whose Deleted value is 1.
			return GetConsentPurposes(x => x.RestrictionAnd(x.Table.Deleted.UnEqual((short)1)));
		}

		public static ConsentPurpose[] GetConsentPurposeList(int[] consentPurposeIds)
		{
			// Ids with no matching row are simply absent from the result.
			return GetConsentPurposes(x => x.RestrictionAnd(x.Table.ConsentPurposeId.In(consentPurposeIds)));
		}
		
		private static ConsentPurpose[] GetConsentPurposes(Action<TargetedSelect<ConsentPurposeTableInfo>> restrictAction)
		{
			var select = S.NewSelect<ConsentPurposeTableInfo>();
			// A null action leaves the select without any restriction.
			restrictAction?.Invoke(select);

			// The rows are mapped here rather than through
			// ConsentPurposeImplementation.PopulateFromHDB, so built-in keys get no read-only Key
			// property. A Deleted value of 0 maps to false and any other value to true.
			return select.Records(t => t.All)
						.Select(r => new ConsentPurpose
						{
							ConsentPurposeId = r.Table.ConsentPurposeId[r],
							ConsentText = r.Table.ConsentText[r],
							Tooltip = r.Table.Tooltip[r],
							Key = r.Table.Key[r],
							Name = r.Table.Name[r],
							Rank = Convert.ToInt16(r.Table.Rank[r]),
							Deleted = r.Table.Deleted[r] != 0,
							PrivacyStatementUrl = r.Table.PrivacyStatementUrl[r],
							PrivacyStatementDesc = r.Table.PrivacyStatementDesc[r],
							Active = Convert.ToInt16(r.Table.Active[r]),
							FormText = r.Table.FormText[r],
							UpdatedBy = AssociateImplementation.GetAssociate(r.Table.UpdatedAssociateId[r]),
							UpdatedDate = r.Table.Updated[r]
						}).ToArray();
		}
	}
}
