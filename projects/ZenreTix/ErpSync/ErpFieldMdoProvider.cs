/*
 * Lists the ERP fields of one ERP connection and ERP actor type, both read from ExtraInfo. When
 * asked, it also leaves out read-only fields and puts a blank entry first.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;


namespace ZenreTix.ErpSync
{
	[MDOProviderPlugin(ProviderName)]
	public class ErpFieldMdoProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "ErpFields";

		protected override void AddItems()
		{
			// The blank entry has id 0 and is added before any database row, so it always heads
			// the list.
			if (ExtraInfo.Contains("addblankstring") == true)
			{
				RawRootItems.Add(new SoListItem(0, "", String.Empty, String.Empty));
			}

			var erpField = TablesInfo.GetErpFieldTableInfo();
			var erpActor = TablesInfo.GetErpConnectionActorTypeTableInfo();

			int erpConnectionId = CollectionOps.GetNamedIntValue(ExtraInfo, "erpConnectionId");
			int erpActorType = CollectionOps.GetNamedIntValue(ExtraInfo, "erpActorType");
			bool excludeReadOnlyFields = CollectionOps.GetNamedBoolValue(ExtraInfo, "excludeReadOnlyFields");

			Select select = S.NewSelect(ProviderName);
			select.ReturnFields.Add(erpField.ErpFieldId, erpField.DisplayName, erpField.DisplayDescription,
				erpField.ErpFieldKey, erpField.Access);
			select.JoinRestriction.InnerJoin(erpField.ErpConnectionActorTypeId.Equal(erpActor.ErpConnectionActorTypeId));
			// Both restrictions apply to the joined actor-type table, so only fields whose actor
			// type row has this connection and ERP actor type are returned.
			select.Restriction = erpActor.ErpConnectionId.Equal(S.Parameter(erpConnectionId));
			select.RestrictionAnd(erpActor.ActorTypeErp.Equal(S.Parameter(erpActorType)));

			foreach (var row in select.ExecuteReader())
			{
				// Access is read as an int and narrowed to short before the enum cast.
				var access = (FieldAccess) (short) row.GetInt32(erpField.Access);

				// exclude read-only fields when asked to
				if (!excludeReadOnlyFields || (access != FieldAccess.ReadOnly))
				{
					RawRootItems.Add(new SoListItem()
					{
						Id = row.GetInt32(erpField.ErpFieldId),
						Name = row.GetString(erpField.DisplayName),
						Tooltip = row.GetString(erpField.DisplayDescription),
						ExtraInfo = row.GetString(erpField.ErpFieldKey)
					});
				}
			}
		}
	}
}
