/*
 * Builds a list of the operators that RestrictionOperations supports for the restriction type held
 * in ExtraInfo, one item per operator in the order returned. Each item carries the operator's
 * display name, its internal name and its expanded value hint.
 */
using ZenreTix.CRM.Lists;
using ZenreTix.Data.Caching.Base;
using ZenreTix.Util;
using ZenreTix.Util.Text;

namespace ZenreTix.CRM.ArchiveLists
{
	[MDOProviderPlugin("restrictionOperators")]
	[MDOAdditionalInfo("RestrictionType for which we want the list of supported operators, and their value hints; use the ZenreTix.CRM.ArchiveLists.Constants.RestrictionTypes constant strings", "associate")]
	public class OperatorProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "restrictionOperators";

		protected override void AddItems()
		{
			RestrictionOperations.OperatorInfo[] operators = RestrictionOperations.GetOperatorsForType(ExtraInfo);
			// Serves as both id and rank, so the first operator gets 1 for each and the third gets
			// 3.
			int rank = 1;

			foreach (RestrictionOperations.OperatorInfo info in operators)
			{
				string hint = RestrictionOperations.GetExpandedValueHint(info);

				RawRootItems.Add(new SoListItem(
				rank,
				info._displayName,
				string.Empty,
				(short)rank,
				false,
				info._name,
				0,
				string.Empty,
				string.Empty,
				hint,
				""));

				rank++;
			}
		}
	}
}
