using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Lists
{
public abstract partial class AssociateMDOProviderBase
{
	partial class FlatAssociateListSorter
	{
		/// <summary>
		/// Reads the associate id and type of a row. A null row, or one without these values, gives
		/// id 0 and type 0, which Compare treats as the null row.
		/// </summary>
		private void TryGetValues(ListTableRow row, out int associateId, out AssociateType type)
		{
			associateId = 0;
			type = 0;
			if (row == null)
				return;

			object id = row.GetValue(AssociateIdField);
			if (id != null && id != DBNull.Value)
				associateId = Convert.ToInt32(id);

			object associateType = row.GetValue(TypeField);
			if (associateType != null && associateType != DBNull.Value)
				type = (AssociateType)Convert.ToInt16(associateType);
		}
	}
}
}
