/*
 * Lists the CRM fields that could still be mapped to one ERP field. The ERP field id comes from
 * ExtraInfo, and a query on it yields its CRM actor type, its connection actor type id and its
 * field type. CRM fields of that actor type with a matching type are collected; a List ERP field
 * also accepts Text CRM fields. Keys already claimed by other ERP fields of the same connection
 * actor type are then removed. The remaining fields become list items with made-up ids.
 */
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.ErpSync
{
	[MDOProviderPlugin(ProviderName)]
	public class CrmFieldMdoProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "CrmFields";

		protected override void AddItems()
		{
			var erpField = TablesInfo.GetErpFieldTableInfo();
			var erpActor = TablesInfo.GetErpConnectionActorTypeTableInfo();

			// A zero value, whether missing or explicit, is rejected before any query runs.
			var requiredErpField = CollectionOps.GetNamedIntValue(ExtraInfo, erpField.ErpFieldId.Name);
			if (requiredErpField == 0)
				throw new SoIllegalOperationException(
					"The {0} provider requires {1}=<nonzero value> in ExtraInfo, to provide context for the list"
						.FormatWith(
							ProviderName,
							erpField.ErpFieldId.Name));

			Select select = S.NewSelect(ProviderName);
			select.ReturnFields.Add(erpActor.ActorTypeCrm, erpActor.ErpConnectionActorTypeId, erpField.FieldType);
			select.JoinRestriction.InnerJoin(erpField.ErpConnectionActorTypeId.Equal(erpActor.ErpConnectionActorTypeId));
			select.Restriction = erpField.ErpFieldId.Equal(S.Parameter(requiredErpField));
			// First throws when no ERP field row has the requested id, so a stale id fails here.
			var fieldContext = select.ExecuteReader().Select(r => 
				new { 
				  ActorType = r.GetEnum<CrmActorType>(erpActor.ActorTypeCrm),
					ConnActorTypeId = r.GetInt32(erpActor.ErpConnectionActorTypeId),
				  FieldType = r.GetEnum<FieldMetadataType>(erpField.FieldType) 
				}).First();

			var candidateFields = FieldKeysBase.GetFields(fieldContext.ActorType)
				.Where(f => f.FieldType.ConvertToFieldMetadataType() == fieldContext.FieldType ||
					(fieldContext.FieldType == FieldMetadataType.List && f.FieldType.ConvertToFieldMetadataType() == FieldMetadataType.Text))
				.ToDictionary(f => f.FieldKey.ToUpperInvariant());

			Select select2 = S.NewSelect(ProviderName);
			select2.ReturnFields.Add(erpField.CrmFieldKey);
			// Empty keys and rows flagged as missing in the ERP do not block a CRM field; the
			// requested ERP field is excluded so its own current mapping stays selectable.
			select2.Restriction =
					erpField.ErpConnectionActorTypeId.Equal(S.Parameter(fieldContext.ConnActorTypeId)).And(
					erpField.ErpFieldId.UnEqual(S.Parameter(requiredErpField))).And(
					erpField.CrmFieldKey.UnEqual(S.Parameter(string.Empty))).And(
					erpField.MissingInERP.Equal(S.Parameter(0)));

			foreach (var found in select2.ExecuteReader().Select(f => f.GetString(erpField.CrmFieldKey).ToUpperInvariant()))
				candidateFields.Remove(found);
			// Ids are sequential from 10000, e.g. three remaining fields get 10000, 10001 and
			// 10002; the FieldKey travels in ExtraInfo.
			int fakeId = 10000;
			RawRootItems.AddRange(candidateFields.Values.Select(i => (ISoListItem)new SoListItem() { Id = fakeId++, Name = i.DisplayName, Tooltip = i.DisplayDescription, ExtraInfo = i.FieldKey, Type = (i.FieldType == CRM.FieldMetadataTypeInfo.List ? "ListType" : "") }));
		}
	}
}
