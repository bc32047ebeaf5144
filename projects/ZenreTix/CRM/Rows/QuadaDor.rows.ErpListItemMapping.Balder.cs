/*
 * Gives name-based access to the nine mapping columns of ErpListItemMappingRow. It also declares
 * the persisted and current field pairs that the rest of the class uses. Field names are matched
 * without regard to case and with underscores removed, then sent to the typed properties or to the
 * persisted fields. Reads of persisted values are filtered by the field's read right from
 * _sentries and by whether the field belongs to this row's table.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Data;


namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
	#region Normal Idx, TableRow & TableRows
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class ErpListItemMappingRow : TableRowBase
	{
		#region Private fields
		/// <summary>
		/// Table metadata used to look up field descriptors; it is assigned in the constructor and
		/// replaced on every OnLoad.
		/// </summary>
		private ZenreTix.CRM.Data.ErpListItemMappingTableInfo _tableInfo;
		/// <summary>
		/// Each column has a persisted copy holding the value last loaded or saved, and a current
		/// copy below holding edits. IsDirty compares the pairs, and a persisted id of zero makes
		/// the row new.
		/// </summary>
		protected Int32 _persistedErpListItemMappingId;
		protected Int32 _persistedErpFieldId;
		protected String _persistedErpItemKey = String.Empty;
		protected Int32 _persistedCrmItemKey;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected Int32 _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected Int32 _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;
		/// <summary>
		/// Current values, returned and changed by the public properties; Reset copies the
		/// persisted values back over them.
		/// </summary>
		protected Int32 _currentErpListItemMappingId;
		protected Int32 _currentErpFieldId;
		protected String _currentErpItemKey = String.Empty;
		protected Int32 _currentCrmItemKey;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected Int32 _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected Int32 _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		#endregion
		/// <summary>
		/// Always returns persisted value.
		/// </summary>
		/// <param name="fieldName"></param>
		public override object this[string fieldName]
		{
			get
			{
				// Normalises the name so that, for example, "ErpItemKey", "erp_item_key" and
				// "ERPITEMKEY" all reach the "erpitemkey" case. Reads go through the public
				// properties, so they return current values, including unsaved edits.
				switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
				{
					case "erplistitemmappingid": return ErpListItemMappingId;
					case "erpfieldid": return ErpFieldId;
					case "erpitemkey": return ErpItemKey;
					case "crmitemkey": return CrmItemKey;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: throw new ArgumentException ("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The casts unbox the value as it is, so a value of another type, such as a long
				// for an Int32 column, throws InvalidCastException. The primary key can't be set
				// by name.
				switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
				{
					case "erplistitemmappingid": throw new Exceptions.SoException ("It is not possible assign a value to the primary key.", true);
					case "erpfieldid": ErpFieldId = (Int32)value; return;
					case "erpitemkey": ErpItemKey = (String)value; return;
					case "crmitemkey": CrmItemKey = (Int32)value; return;
					case "registered": Registered = (DateTime)value; return;
					case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
					case "updated": Updated = (DateTime)value; return;
					case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
					case "updatedcount": UpdatedCount = (Int16)value; return;
					default: throw new ArgumentException ("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name matching and casts as the indexer setter, giving the base class a way to
		/// assign fields by name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant ().Replace ("_", ""))
			{
				case "erplistitemmappingid": throw new Exceptions.SoException ("It is not possible assign a value to the primary key.", true);
				case "erpfieldid": ErpFieldId = (Int32)value; return;
				case "erpitemkey": ErpItemKey = (String)value; return;
				case "crmitemkey": CrmItemKey = (Int32)value; return;
				case "registered": Registered = (DateTime)value; return;
				case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
				case "updated": Updated = (DateTime)value; return;
				case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
				case "updatedcount": UpdatedCount = (Int16)value; return;
				default: throw new ArgumentException ("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Always returns persisted value on a known field - otherwise DBNull.Value.
		/// Throws exception on unknown field.
		/// </summary>
		/// <param name="field"></param>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a loaded row the field must belong to this row's own TableInfo; for a new row
			// any field of the same table is accepted. A field from another table falls through to
			// null rather than throwing.
			if (((field.Parent == TableInfo) && IsNew == false) || (field.Parent.IsSameTable (TableInfo) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant ().Replace ("_", ""))
				{
					// Without read right on the field, the type's default (0, empty string or
					// DateTime.MinValue) is returned instead of the stored value, so a hidden
					// value looks like a real zero; IsPersistedFieldValueKnown tells the two
					// apart.
					case "erplistitemmappingid": return _sentries.FieldRight (_tableInfo.ErpListItemMappingId).CanDo (EFieldRight.Read) ? _persistedErpListItemMappingId : 0;
					case "erpfieldid": return _sentries.FieldRight (_tableInfo.ErpFieldId).CanDo (EFieldRight.Read) ? _persistedErpFieldId : 0;
					case "erpitemkey": return _sentries.FieldRight (_tableInfo.ErpItemKey).CanDo (EFieldRight.Read) ? _persistedErpItemKey : String.Empty;
					case "crmitemkey": return _sentries.FieldRight (_tableInfo.CrmItemKey).CanDo (EFieldRight.Read) ? _persistedCrmItemKey : 0;
					case "registered": return _sentries.FieldRight (_tableInfo.Registered).CanDo (EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight (_tableInfo.RegisteredAssociateId).CanDo (EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight (_tableInfo.Updated).CanDo (EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight (_tableInfo.UpdatedAssociateId).CanDo (EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight (_tableInfo.UpdatedCount).CanDo (EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
					default: throw new ArgumentException ("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same table check as GetPersistedFieldValue, but an unknown name yields
			// false instead of an exception.
			if (((field.Parent == TableInfo) && IsNew == false) || (field.Parent.IsSameTable (TableInfo) && IsNew == true))
			{
				switch (field.Name.ToLowerInvariant ().Replace ("_", ""))
				{
					case "erplistitemmappingid": return _sentries.FieldRight (_tableInfo.ErpListItemMappingId).CanDo (EFieldRight.Read);
					case "erpfieldid": return _sentries.FieldRight (_tableInfo.ErpFieldId).CanDo (EFieldRight.Read);
					case "erpitemkey": return _sentries.FieldRight (_tableInfo.ErpItemKey).CanDo (EFieldRight.Read);
					case "crmitemkey": return _sentries.FieldRight (_tableInfo.CrmItemKey).CanDo (EFieldRight.Read);
					case "registered": return _sentries.FieldRight (_tableInfo.Registered).CanDo (EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight (_tableInfo.RegisteredAssociateId).CanDo (EFieldRight.Read);
					case "updated": return _sentries.FieldRight (_tableInfo.Updated).CanDo (EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight (_tableInfo.UpdatedAssociateId).CanDo (EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight (_tableInfo.UpdatedCount).CanDo (EFieldRight.Read);
				}
			}
			return false;
		}
	}
	#endregion

}
