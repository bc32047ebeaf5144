/*
 * Reads, updates and inserts sale stakeholder records and returns them as SaleStakeholder objects.
 * Both lookups go through GetStakeholders, which runs one distinct select joined to contact,
 * person and stakeholder role to get display names. UpdateSaleStakeholders and AddSaleStakeholders
 * first write through SaleStakeholderRows, collect the affected IDs and then call
 * GetSaleStakeholderList. Callers therefore get back the stored values with the joined names, not
 * the objects they passed in.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
	internal class SaleStakeholderListImplementation
	{
		/// <summary>
		/// These table descriptors are fetched once, when the class is first used, and every call
		/// shares them; their columns serve both as select fields and as reader keys in
		/// GetStakeholders.
		/// </summary>
		private static PersonTableInfo person = ZenreTix.Data.TablesInfo.GetPersonTableInfo();

		private static ContactTableInfo contact = ZenreTix.Data.TablesInfo.GetContactTableInfo();

		private static StakeholderRoleTableInfo role = ZenreTix.Data.TablesInfo.GetStakeholderRoleTableInfo();

		private static SaleStakeholderTableInfo saleStakeholder = ZenreTix.Data.TablesInfo.GetSaleStakeholderTableInfo();

		/// <summary>
		/// IDs that have no row in the database are simply missing from the result, and nothing
		/// here sorts the rows to match the order of the input.
		/// </summary>
		public static SaleStakeholder[] GetSaleStakeholderList(int[] saleStakeholderIds)
		{
			// A null or empty array returns an empty result without a query, which also keeps an
			// empty IN list out of the SQL.
			if (saleStakeholderIds.IsNullOrEmpty<int>())
			{
				return new SaleStakeholder[0];
			}

			// Set restrictions on who should be returned
			var parameters = Array.ConvertAll<int, ZenreTix.Data.SQL.Parameter>(
				saleStakeholderIds, 
				delegate(int integer)
				{
					return ZenreTix.Data.S.Parameter(integer);
				});
			// Each ID becomes its own bound parameter, so three IDs give an IN list of three
			// parameters.
			var restriction = saleStakeholder.SaleStakeholderId.In(parameters);

			return GetStakeholders(restriction);
		}

		public static SaleStakeholder[] GetSaleStakeholders(int saleId)
		{
			return GetStakeholders(saleStakeholder.SaleId.Equal(ZenreTix.Data.S.Parameter(saleId)));
		}

		private static SaleStakeholder[] GetStakeholders(ZenreTix.Data.SQL.Restriction restriction)
		{
			// Select sale stakeholder and needed person / contact / role info
			var sql = ZenreTix.Data.S.NewSelect();
			sql.IsDistinct = true; // there could possibly be duplicate records with same role
			sql.ReturnFields.AddRange(new ZenreTix.Data.SQL.Argument[] {
				saleStakeholder.Comment, 
				saleStakeholder.SaleStakeholderId, 
				saleStakeholder.SaleId, 
				saleStakeholder.ContactId, 
				saleStakeholder.PersonId, 
				saleStakeholder.StakeholderRoleId, 
				role.Name, 
				person.Firstname, 
				person.MiddleName, 
				person.Lastname,
				person.Mrmrs,
				contact.Name });
			// A null restriction would leave the select unfiltered.
			if (restriction != null) 
			{
				sql.Restriction = restriction;
			}
			// Left outer joins keep stakeholders that have no contact, person or role; for such a
			// row the joined name columns have no match.
			sql.JoinRestriction.LeftOuterJoin(saleStakeholder.ContactId.Equal(contact.ContactId));
			sql.JoinRestriction.LeftOuterJoin(saleStakeholder.PersonId.Equal(person.PersonId));
			sql.JoinRestriction.LeftOuterJoin(saleStakeholder.StakeholderRoleId.Equal(role.StakeholderRoleId));

			// Execute and build list of stakeholders
			var retVal = new List<SaleStakeholder>(10);
			using (var helper = new QueryExecutionHelper(sql))
			{
				while (helper.Reader.Read())
				{
					var item = new SaleStakeholder();
					item.SaleStakeholderId = helper.Reader.GetInt32(saleStakeholder.SaleStakeholderId);
					item.Comment = helper.Reader.GetString(saleStakeholder.Comment);
					item.SaleId = helper.Reader.GetInt32(saleStakeholder.SaleId);
					item.ContactId = helper.Reader.GetInt32(saleStakeholder.ContactId);
					item.ContactName = helper.Reader.GetString(contact.Name);
					item.PersonId = helper.Reader.GetInt32(saleStakeholder.PersonId);
					item.Firstname = helper.Reader.GetString(person.Firstname);
					item.MiddleName = helper.Reader.GetString(person.MiddleName);
					item.Lastname = helper.Reader.GetString(person.Lastname);
					item.StakeholderRoleId = helper.Reader.GetInt32(saleStakeholder.StakeholderRoleId);
					item.StakeholderRoleName = helper.Reader.GetString(role.Name);
					retVal.Add(item);
				}
			}

			return retVal.ToArray();
		}

		/// <summary>
		/// Overwrites comment, contact, person, role and rank on existing rows found by
		/// SaleStakeholderId and leaves SaleId alone. An input whose ID has no row is skipped,
		/// because the loop runs over the rows that were found.
		/// </summary>
		public static SaleStakeholder[] UpdateSaleStakeholders(SaleStakeholder[] stakeholders)
		{
			// Create struct and get db row
			var parameters = Array.ConvertAll<SaleStakeholder, ZenreTix.Data.SQL.Parameter>(
				stakeholders, 
				delegate(SaleStakeholder s)
				{
					return ZenreTix.Data.S.Parameter(s.SaleStakeholderId);
				});
			// Keyed by SaleStakeholderId so each loaded row can look up its new values.
			var saleStakeholderNewValues = ZenreTix.Util.CollectionOps.CreateDictionaryFromArray(stakeholders, (SaleStakeholder s) => s.SaleStakeholderId);
			var searcher = new SaleStakeholderRows.CustomSearch();
			searcher.Restriction = searcher.TableInfo.SaleStakeholderId.In(parameters);
			var sh = searcher.ToSaleStakeholderRows();
			// Sized to the rows found, not to the input, so it holds only IDs that exist.
			int[] ids = new int[sh.Count];
			int ctr = 0;

			// Update
			foreach (SaleStakeholderRow currentSaleStakeholder in sh)
			{
				// Find struct for row
				var newValue = saleStakeholderNewValues[currentSaleStakeholder.SaleStakeholderId];

				// Update
				currentSaleStakeholder.Comment = newValue.Comment;
				currentSaleStakeholder.ContactId = newValue.ContactId;
				currentSaleStakeholder.PersonId = newValue.PersonId;
				currentSaleStakeholder.StakeholderRoleId = newValue.StakeholderRoleId;
				currentSaleStakeholder.Rank = newValue.Rank;
				ids[ctr++] = currentSaleStakeholder.SaleStakeholderId;
			}
			sh.Save();

			// Reads the rows again so the result carries the joined contact, person and role
			// names.
			return GetSaleStakeholderList(ids);
		}

		/// <summary>
		/// Inserts one new row per input and saves them all together; any SaleStakeholderId set on
		/// the inputs is ignored.
		/// </summary>
		public static SaleStakeholder[] AddSaleStakeholders(SaleStakeholder[] stakeholders)
		{
			SaleStakeholderRows h = SaleStakeholderRows.CreateNew();
			foreach (SaleStakeholder s in stakeholders) {
				var row = h.AddNew();
				row.SaleId = s.SaleId;
				row.Rank = s.Rank;
				row.Comment = s.Comment;
				row.ContactId = s.ContactId;
				row.PersonId = s.PersonId;
				row.StakeholderRoleId = s.StakeholderRoleId;
			}
			h.Save();

			var res = new List<int>();
			// IDs are collected only after Save and are then used to read the new records back
			// with their joined names.
			foreach (SaleStakeholderRow row in h)
			{
				res.Add(row.SaleStakeholderId);
			}

			return GetSaleStakeholderList(res.ToArray());
		}

		/// <summary>
		/// Return a list of sales stakeholders based on their Ids
		/// </summary>
		/// <param name="saleStakeholderIds">List of sale stakeholder IDs to return</param>
		/// <returns>List of SaleStakeholders for requested IDs</returns>
		public static SaleStakeholder[] GetSaleStakeholderById(int[] saleStakeholderIds)
		{
			return SaleStakeholderListImplementation.GetSaleStakeholderList(saleStakeholderIds);
		}
	}
}
