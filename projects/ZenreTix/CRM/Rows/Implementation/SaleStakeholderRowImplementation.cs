/*
 * Lets a sale stakeholder row carry five columns of its sale (sale_id, associate_id, group_idx,
 * registered, registered_associate_id) read from a joined sale table. OnLoad scans the reader for
 * those columns, keyed by their FieldInfo, and copies the values from the sale alias whose sale_id
 * equals this row's persisted sale id. The four accessor overrides then answer for these columns
 * from the cached values, the same for current and persisted value, and report them as known and
 * not ghosted.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Rows.Implementation
{
	public class SaleStakeholderRowImplementation : SaleStakeholderRow
	{
		#region private fields

		/// <summary>
		/// Filled in OnLoad but not read by the accessors, which return _persistedSaleId for
		/// sale_id.
		/// </summary>
		private int _cachedSaleId;
		/// <summary>
		/// Associate, group and registration values of the matching sale, reset to 0 or
		/// DateTime.MinValue on every load.
		/// </summary>
		private int _cachedAssociateId;
		private int _cachedGroupId;
		private System.DateTime _cachedRegistered;
		private int _cachedRegisteredAssociateId;

		#endregion

		protected internal SaleStakeholderRowImplementation( SaleStakeholderRowIdxBase idx )
			: base( idx )
		{
		}

		// ghosted field accessors

		// "sale" field accessors
		public override object GetFieldValue( ZenreTix.Data.SQL.FieldInfo field )
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["sale_id"])
			{
				return _persistedSaleId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["associate_id"])
			{
				return _cachedAssociateId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["group_idx"])
			{
				return _cachedGroupId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered"])
			{
				return _cachedRegistered;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered_associate_id"])
			{
				return _cachedRegisteredAssociateId;
			}
			return base.GetFieldValue( field );
		}

		public override object GetPersistedFieldValue( ZenreTix.Data.SQL.FieldInfo field )
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["sale_id"])
			{
				return _persistedSaleId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["associate_id"])
			{
				return _cachedAssociateId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["group_idx"])
			{
				return _cachedGroupId;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered"])
			{
				return _cachedRegistered;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered_associate_id"])
			{
				return _cachedRegisteredAssociateId;
			}
			return base.GetPersistedFieldValue( field );
		}

		/// <summary>
		/// Always known, even when no matching sale alias was in the query and the defaults from
		/// OnLoad remain.
		/// </summary>
		public override bool IsPersistedFieldValueKnown( ZenreTix.Data.SQL.FieldInfo field )
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["sale_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["associate_id"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["group_idx"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered"])
			{
				return true;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered_associate_id"])
			{
				return true;
			}
			return base.IsPersistedFieldValueKnown( field );
		}

		public override bool IsGhostField( ZenreTix.Data.SQL.FieldInfo field )
		{
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["sale_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["associate_id"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["group_idx"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered"])
			{
				return false;
			}
			if (field.Definition == QuadaDor.GetCurrent().Dictionary["sale"]["registered_associate_id"])
			{
				return false;
			}
			return base.IsGhostField( field );
		}

		// make sure there are default values after the constructor finished
		protected override void OnLoad( SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo )
		{
			base.OnLoad( reader, tableInfo );

			// Reset before scanning so a reload from a query without the sale join doesn't keep
			// values from an earlier load.
			_cachedSaleId = 0;
			_cachedAssociateId = 0;
			_cachedGroupId = 0;
			_cachedRegistered = System.DateTime.MinValue;
			_cachedRegisteredAssociateId = 0;

			SaleTableInfo saleInfo = TablesInfo.GetSaleTableInfo();

			SoField saleTable = saleInfo.SaleId.Definition;
			SoField associateIdTable = saleInfo.AssociateId.Definition;
			SoField groupIdxTable = saleInfo.GroupIdx.Definition;
			SoField registeredTable = saleInfo.Registered.Definition;
			SoField registeredAssociateIdTable = saleInfo.RegisteredAssociateId.Definition;

			// loop over all fields in the query result and store aggregate fields with their values
			System.Collections.Generic.Dictionary<ZenreTix.Data.SQL.FieldInfo, object> aggregates = new System.Collections.Generic.Dictionary<ZenreTix.Data.SQL.FieldInfo, object>();
			for (int idx = 0; idx < reader.FieldCount; idx++)
			{
				ZenreTix.Data.SQL.FieldInfo field = reader.GetFieldInfo( idx );

				// Each column is matched by definition, so every sale alias in the query adds its
				// own FieldInfo keys.
				if (field != null && field.Definition == saleTable)
				{
					aggregates.Add( field, (int)reader[field] );
				}
				if (field != null && field.Definition == associateIdTable)
				{
					aggregates.Add( field, (int)reader[field] );
				}
				if (field != null && field.Definition == groupIdxTable)
				{
					aggregates.Add( field, (int)reader[field] );
				}
				if (field != null && field.Definition == registeredTable)
				{
					aggregates.Add( field, (System.DateTime)reader[field] );
				}
				if (field != null && field.Definition == registeredAssociateIdTable)
				{
					aggregates.Add( field, (int)reader[field] );
				}
			}

			// Unlike the quote lookup in the sale row, there is no break, so when several aliases
			// match this sale id the last one read in dictionary order sets the values.
			foreach (System.Collections.Generic.KeyValuePair<ZenreTix.Data.SQL.FieldInfo, object> kvp in aggregates)
			{
				// find the master row aggregates and load that value (the value from the detail row is always null)
				if (kvp.Key.Definition == saleTable && (int)kvp.Value == _persistedSaleId)
				{
					object obj;
					// Parent is the alias the matching sale_id came from, so all five values come
					// from the same joined row.
					if (aggregates.TryGetValue( ((SaleTableInfo)kvp.Key.Parent).SaleId, out obj ))
					{
						_cachedSaleId = (int)obj;
					}
					if (aggregates.TryGetValue( ((SaleTableInfo)kvp.Key.Parent).AssociateId, out obj ))
					{
						_cachedAssociateId = (int)obj;
					}
					if (aggregates.TryGetValue( ((SaleTableInfo)kvp.Key.Parent).GroupIdx, out obj ))
					{
						_cachedGroupId = (int)obj;
					}
					if (aggregates.TryGetValue( ((SaleTableInfo)kvp.Key.Parent).Registered, out obj ))
					{
						_cachedRegistered = (System.DateTime)obj;
					}
					if (aggregates.TryGetValue( ((SaleTableInfo)kvp.Key.Parent).RegisteredAssociateId, out obj ))
					{
						_cachedRegisteredAssociateId = (int)obj;
					}
				}
			}
		}
	}
}
